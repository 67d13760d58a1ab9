/*
 * A screen-scaled button swaps Truck1 for Truck2 and Information1 for Information2 by deactivating
 * the first of each pair and activating the second.
 */
using UnityEngine;

public class Trucks1 : MonoBehaviour {
	
	public Rect btnPosition1;
	public GUIStyle styleBtn1;
	
	public GameObject Truck1;
	public GameObject Truck2;
	
	public GameObject Information1;
	public GameObject Information2;
	
	void OnGUI ()  
	{
		
		if (GUI.Button(new Rect(btnPosition1.x * Screen.width, btnPosition1.y * Screen.height, btnPosition1.width * Screen.width, btnPosition1.height * Screen.width), string.Empty, styleBtn1)) 
		{	
			Truck1.active = false;
			Truck2.active = true;
			Information1.active = false;
			Information2.active = true;
		}
		
	}
	
}
