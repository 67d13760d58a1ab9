using UnityEngine;

public class Rotate : MonoBehaviour {
	
	/// <summary>
	/// Degrees per second about each axis, in local space.
	/// </summary>
	public Vector3 speed;

	void Start () {
		// Start with a random rotation along the specified axis.
		transform.Rotate (speed*Random.Range(0.0f,1.0f));
	}
	
	void Update () {
		// Apply a constant rotation.. Takes frame rate into account
		transform.Rotate (speed * Time.deltaTime);
	}
}
