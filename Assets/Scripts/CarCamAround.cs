using UnityEngine;

public class CarCamAround : MonoBehaviour
{
	public Transform target;
	private float distance = 5.0f;
	private float heightDamping = 2.0f;
	private float rotationDamping = 3.0f;

	private Vector3 lastPos = Vector3.zero;
	private Vector3 currentVelocity = Vector3.zero;

	private float wantedRotationAngle;

	public float rot;
	
	void LateUpdate()
	{
		if (!target) return;
		
		Vector3 velocity = (target.position - lastPos) / Time.deltaTime;
		velocity.y = 0;
		
		lastPos = target.position;
		
		// Calculate the current rotation angles
		rot += Time.deltaTime;
		// Yaw falls 30 degrees per second from -45. After 3 s it is -135, and one full orbit takes
		// 12 s.
		wantedRotationAngle = -45 - rot * 30;
		
		float wantedHeight = 1.25f;
		
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		
		// Yaw is taken as wanted each frame, with no damping.
		currentRotationAngle = wantedRotationAngle;
		
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		Vector3 pos = target.position;
		pos -= currentRotation * Vector3.forward * distance;
		// Set the height of the camera
		pos.y = currentHeight;
		// At 60 fps this closes about a sixth of the remaining gap per frame.
		transform.position = Vector3.Lerp(transform.position, pos, Time.deltaTime * 10);
		
		// Always look at the target
		Vector3 lookPos = target.position;
		// The camera aims at ground level below the target, not at its pivot height.
		lookPos.y = 0;
		transform.LookAt(lookPos);
		
		
	}
}
