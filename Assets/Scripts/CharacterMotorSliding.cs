/// <summary>
/// Sliding tuning values, serializable so they can be edited as a nested Inspector field.
/// </summary>
[System.Serializable]
public class CharacterMotorSliding {
	// Does this character sustain sliding?
	public bool enabled = true;
	
	// How fast does the character slide on steep surfaces?
	public float slidingSpeed = 15;

	// How much can the player control the sliding direction?
	// If the value is 0.5 the player can slide sideways with half the speed of the downwards sliding speed.
	public float sidewaysControl = 1f;

	// How much can the player influence the sliding speed?
	// If the value is 0.5 the player can speed up and slow down the slide by up to half the sliding speed.
    public float speedControl = 0.4f;
}
