/*
 * Loads the scene named in Level as soon as Start runs, and Update does nothing.
 */
using UnityEngine;

public class NextLevel1 : MonoBehaviour
{
	
	public string Level;
	
	void Start()
	{
		Application.LoadLevel(Level);
	}
	
	void Update () 
	{
		
		
	}
}
