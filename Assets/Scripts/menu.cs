/*
 * A screen-scaled button activates MainMenuPanel and deactivates the object held in exit.
 */
using UnityEngine;

public class menu : MonoBehaviour {
	
	public Rect btnPosition2;
	public GUIStyle styleBtn2;
	
	public GameObject exit;
	public GameObject MainMenuPanel;
	
	void OnGUI ()  
	{
		
		if (GUI.Button(new Rect(btnPosition2.x * Screen.width, btnPosition2.y * Screen.height, btnPosition2.width * Screen.width, btnPosition2.height * Screen.width), string.Empty, styleBtn2)) 
		{	
			MainMenuPanel.active = true;
			// this.exit names the GameObject field, not the exit class of the same name.
			this.exit.active = false;
		}
		
	}
	
	
	
}
