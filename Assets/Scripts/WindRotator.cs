/*
 * Turns the object to a random 0–180° yaw, then spins it about its local Y axis at windspeed
 * degrees per second.
 */
using UnityEngine;

public class WindRotator : MonoBehaviour {

	public float windspeed = 60.0f;
	
	
	// Use this for initialization
 	void Awake() 
	{
		transform.Rotate(0, Random.Range(0,180.0f), 0, Space.Self);
		
	}
	
	void Update() {
		
		transform.Rotate(0, windspeed * Time.deltaTime, 0, Space.Self);
	}
}
