/*
 * Draws a screen-scaled image button that loads the scene named in scene when clicked.
 */
using UnityEngine;

public class Button : MonoBehaviour {
	
	/// <summary>
	/// Holds fractions of the screen size, not pixels.
	/// </summary>
	public Rect btnPosition;
	public GUIStyle styleBtn;
	
	public string scene;
	
	void OnGUI ()  
	{
		
		if (GUI.Button(new Rect(btnPosition.x * Screen.width, btnPosition.y * Screen.height, btnPosition.width * Screen.width, btnPosition.height * Screen.width), string.Empty, styleBtn)) 
		{	
			Application.LoadLevel (scene);
		}
		
	}
	
}
