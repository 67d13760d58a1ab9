/*
 * Draws one screen-scaled GUI button that switches on the menu object; nothing in this script
 * switches it off again.
 */
using UnityEngine;

[System.Serializable]
public class menu1 : MonoBehaviour 
{
#region Menu1
	public Rect btnPosition2;	
	public GUIStyle styleBtn2;	
	public GameObject menu;
#endregion
	
	public virtual void OnGUI() {
		if (GUI.Button(new Rect(btnPosition2.x*Screen.width, btnPosition2.y*Screen.height, btnPosition2.width*Screen.width, btnPosition2.height*Screen.width), string.Empty, styleBtn2))
		this.menu.active=true;
	}
}
