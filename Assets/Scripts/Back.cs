/*
 * On Escape, hides the Settings object and shows the exit object.
 */
using UnityEngine;


public class Back : MonoBehaviour {
	
	public GameObject Settings;
	public GameObject exit;
	
	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			
			Settings.active = false;
			this.exit.active = true;
		}
		
		
	}
}
