/*
 * Draws a screen-scaled image button whose click branch is empty, so clicking it changes nothing.
 */
using UnityEngine;

public class actvornot: MonoBehaviour 
{
	
	public Rect btnPosition;
	public GUIStyle styleBtn;
	
	void OnGUI () 
	{
		if (GUI.Button(new Rect ( btnPosition.x * Screen.width, btnPosition.y * Screen.height, btnPosition.width * Screen.width, btnPosition.height * Screen.width), string.Empty, styleBtn))
		{
			
		}
	}
}
