[System.Serializable]
[UnityEngine.RequireComponent(typeof(CharacterMotor))]
[UnityEngine.AddComponentMenu("Character/FPS Input Controller")]
public class FPSInputController : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Cached once in Awake. RequireComponent ensures a CharacterMotor sits on this object.
	/// </summary>
	private CharacterMotor motor;

	public virtual void Awake() {
		this.motor = (CharacterMotor)GetComponent(typeof(CharacterMotor));
	}
	
	// Update is called once per frame
	public virtual void Update() {
		// Get the input vector from keyboard or analog stick
		UnityEngine.Vector3 directionVector = new UnityEngine.Vector3(UnityEngine.Input.GetAxis("Horizontal"), 0, UnityEngine.Input.GetAxis("Vertical"));
		
		// Zero input is skipped, which avoids dividing by a zero length below.
		if (directionVector != UnityEngine.Vector3.zero) {
			// Get the length of the directon vector and then normalize it
			// Dividing by the length is cheaper than normalizing when we already have the length anyway
			float directionLength = directionVector.magnitude;
			// Example: stick (0.5, 0, 0) has length 0.5, which squares to 0.25, giving (0.25, 0,
			// 0). Diagonal keys (1, 0, 1) have length 1.41, which clamps to 1.
			directionVector = directionVector / directionLength;
			
			// Make sure the length is no bigger than 1
			directionLength = UnityEngine.Mathf.Min(1, directionLength);
			
			// Make the input vector more sensitive towards the extremes and less sensitive in the middle
			// This makes it easier to control slow speeds when using analog sticks
			directionLength = directionLength * directionLength;
			
			// Multiply the normalized direction vector by the modified length
			directionVector = directionVector * directionLength;
		}
		
		// Apply the direction to the CharacterMotor
		this.motor.inputMoveDirection = transform.rotation * directionVector;
		// True on every frame the button is held, not only on the press.
		this.motor.inputJump = UnityEngine.Input.GetButton("Jump");
	}
}
