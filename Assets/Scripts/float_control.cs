using UnityEngine;

public class float_control : MonoBehaviour {

	public bool NormalizeFrequency = true;
	public Vector2 hRange  = new Vector2(5,50);
	public Vector2 hOffset = new Vector2(-150, 300);
	public Vector2 hFrequencyRange  = new Vector2(0.2f,1.0f);
	public Vector2 sRange  = new Vector2(0.5f,4.0f);
	
	/// <summary>
	/// When left empty, objects orbit the world origin.
	/// </summary>
	public Transform RotationCentre;
	
	private float startH;
	
	private float hRFrequency;
	private float sRandom;
	private float hRRange;
	private Vector3 rCentre = Vector3.zero;
	private float hROffset;
	
	private float OrbRadious;		//distances between selected object pivot and rotational centre in XZ surface
	private float RotationAngle;
	private float phaseShift;
	private int rDirection;
 private Vector3 StartRotation;
 
 void Start () {
	 //Some null checks etc. just in case	 
	 if(RotationCentre != null)
		 rCentre = RotationCentre.position;
	 
		StartRotation = transform.eulerAngles;
	 
		startH = transform.position.y;	 
	 
	 // A bad range is fixed by lowering x to y, so Random.Range gets min <= max.
	 if(sRange.x > sRange.y) {
		sRange.x = sRange.y;
		Debug.Log("sRange - x must be lower than y");
	 }
	if(hRange.x > hRange.y) {
		hRange.x = hRange.y;
		Debug.Log("hRange - x must be lower than y");
	}
	if(hOffset.x > hOffset.y) {
		hOffset.x = hOffset.y;
		Debug.Log("hOffset - x must be lower than y");
	}
	if(hFrequencyRange.x > hFrequencyRange.y) {
		hFrequencyRange.x = hFrequencyRange.y;
		Debug.Log("hFrequencyRange - x must be lower than y");
	}
	 
	rekal();
	
 }
 

 
 void Update () {
	//Rotation Math 
	//add the random startposition to the animated value
	
	transform.RotateAround(rCentre, Vector3.up, RotationAngle * Time.deltaTime);
	
	// y is set outright each frame, so height set by other code is overwritten.
	float newH = (Mathf.Sin(Time.time * hRFrequency + phaseShift) * hRRange) + hROffset;
	Vector3 temp = transform.position;
	temp.y = newH;
	transform.position = temp;
		
	// Resetting the angles stops RotateAround from turning the object, so only its position
	// orbits.
	transform.eulerAngles = StartRotation;
	
	// R re-rolls all values and also jumps the object to a new orbit angle.
	if(Input.GetKeyDown("r"))
		rekal();
	
 }
 
 public void rekal()
 {
	sRandom = Random.Range(sRange.x, sRange.y); 
	hROffset = startH + Random.Range(hOffset.x, hOffset.y);
	hRRange = Random.Range(hRange.x, hRange.y);
	hRFrequency = Random.Range(hFrequencyRange.x, hFrequencyRange.y);

	
	// The int overload gives a start angle from 0 to 358 degrees.
	transform.RotateAround(rCentre, Vector3.up, Random.Range(0, 359) );
	//calculate orbit distance by measuring length between pivot and centre, [y difference not needed] 
	OrbRadious = Vector2.Distance(new Vector2(transform.position.x, transform.position.z),new Vector2(rCentre.x, rCentre.z));
	//Length of orbit divided by speed and 360 degrees for one full rotation
	RotationAngle = 360 / (OrbRadious / sRandom);  
	//jump around randomly a bit when rotating
	//make the direction random as well
	//rotate speed times a random direction (1 or -1) 
	
	phaseShift = Random.value;
	rDirection = myRandomInt();
	// One orbit takes radius/sRandom seconds. Radius 100 at speed 2 gives 7.2 degrees per second.
	// Radius 0 makes the angle infinite.
	RotationAngle *= rDirection;
	
	// Caps bob frequency at half the speed value.
	if(NormalizeFrequency)
		if(hRFrequency > sRandom * 0.5f)
		hRFrequency = sRandom * 0.5f;
		
 }

 
 public int myRandomInt()
 {
		int result;
		
		// Equal chance of -1 or 1.
		if(Random.value < 0.5f)
			result = -1;
		else
			result = 1;
			
		return result;
 }
}
