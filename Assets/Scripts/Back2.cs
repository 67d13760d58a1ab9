/*
 * Draws one screen-scaled image button that deactivates the deactivate object when clicked.
 */
using UnityEngine;

public class Back2 : MonoBehaviour {
	public bool isPaused;
	
	public Rect btnPosition;
	public GUIStyle styleBtn;
	
	public GameObject deactivate;
	
	void OnGUI ()  
	{

		// The Rect fields are fractions of the screen: x and width scale by Screen.width, y by
		// Screen.height, and height also by Screen.width.
		if (GUI.Button(new Rect(btnPosition.x * Screen.width, btnPosition.y * Screen.height, btnPosition.width * Screen.width, btnPosition.height * Screen.width), string.Empty, styleBtn)) 
		{	
			deactivate.active = false;
			
		}

	}



}
