/*
 * Start gives the object a random uniform scale and lowers the upper bound for objects near the
 * world origin.
 */
using UnityEngine;

public class RandomScale : MonoBehaviour {
	public Vector2 Random_range = new Vector2(1,10); //Variable to define the random scale range
	private float rScale;
	
	private float cDistance;
	
	void Start () {
		cDistance = Vector3.Distance(transform.position, Vector3.zero);
		
		if(cDistance < 1500) {
			// For example, at a distance of 750 the y value 10 becomes 10 × 0.5 × 0.5 = 2.5.
			Random_range.y *= (cDistance/1500) * 0.5f;
		}
		
		rScale = Random.Range(Random_range.x,Random_range.y);
		transform.localScale = new Vector3(rScale,rScale,rScale);
		
		
	}
	
}
