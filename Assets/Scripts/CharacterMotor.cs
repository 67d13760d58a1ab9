using UnityEngine;

/// <summary>
/// Moves its object from what FPSInputController writes each frame: it walks along
/// inputMoveDirection, jumps from the ground, falls back under gravity, and slides down ground
/// steeper than slopeLimit.
/// </summary>
[AddComponentMenu("Character/Character Motor")]
public class CharacterMotor : MonoBehaviour {
	// The direction to walk in and whether the jump button is held, set by the input controller.
	public Vector3 inputMoveDirection = Vector3.zero;
	public bool inputJump = false;

	public float walkingSpeed = 6.0f;
	public float gravity = 20.0f;
	public float jumpSpeed = 8.0f;
	// Ground steeper than this many degrees makes the character slide.
	public float slopeLimit = 45.0f;

	// The ground under the character. With no terrain, the ground is the height it started at.
	public Terrain terrain;

	public CharacterMotorSliding sliding = new CharacterMotorSliding();

	private float startHeight;
	private float verticalSpeed;
	private bool grounded = true;

	void Start () {
		startHeight = transform.position.y;
	}

	void Update () {
		Vector3 position = transform.position;
		Vector3 velocity = inputMoveDirection * walkingSpeed;
		Vector3 normal = GroundNormal(position);

		if (grounded && sliding.enabled && Vector3.Angle(normal, Vector3.up) > slopeLimit)
		{
			// Downhill is where the ground's normal leans; the input steers across the slope and
			// speeds or slows the slide, each by its share of the sliding speed.
			Vector3 downhill = new Vector3(normal.x, 0, normal.z).normalized;
			Vector3 across = new Vector3(downhill.z, 0, -downhill.x);
			float speed = sliding.slidingSpeed;
			velocity = downhill * (speed + Vector3.Dot(inputMoveDirection, downhill) * sliding.speedControl * speed)
				+ across * (Vector3.Dot(inputMoveDirection, across) * sliding.sidewaysControl * speed);
		}

		if (grounded && inputJump)
		{
			verticalSpeed = jumpSpeed;
			grounded = false;
		}

		position += velocity * Time.deltaTime;
		float ground = GroundHeight(position);
		if (!grounded)
		{
			verticalSpeed -= gravity * Time.deltaTime;
			position.y += verticalSpeed * Time.deltaTime;
			grounded = position.y <= ground;
		}
		if (grounded)
		{
			position.y = ground;
			verticalSpeed = 0;
		}
		transform.position = position;
	}

	float GroundHeight (Vector3 position) {
		if (!terrain)
			return startHeight;
		Vector3 origin = terrain.transform.position;
		Vector3 size = terrain.terrainData.size;
		return origin.y + terrain.terrainData.GetInterpolatedHeight((position.x - origin.x) / size.x, (position.z - origin.z) / size.z);
	}

	Vector3 GroundNormal (Vector3 position) {
		if (!terrain)
			return Vector3.up;
		Vector3 origin = terrain.transform.position;
		Vector3 size = terrain.terrainData.size;
		return terrain.terrainData.GetInterpolatedNormal((position.x - origin.x) / size.x, (position.z - origin.z) / size.z);
	}
}
