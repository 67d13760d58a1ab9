/*
 * Runs one route-selection screen drawn with immediate-mode GUI. Start shows the background and
 * current panel, hides two other panels and disables the truck's Trucks1 script. OnGUI then offers
 * a button that swaps current for next, and three buttons that load the scenes named in Level1 to
 * Level3. Truck7 and Truck8 overwrite those names whenever a molecule is picked.
 */
using UnityEngine;

[System.Serializable]
public class StageSelectorFive : MonoBehaviour 
{
	public GameObject current;
	public GameObject next;
	public GameObject Background;
	public GameObject Informations;
	public GameObject GcaPanel;
	public GameObject Truck;
	
#region Loading
	public Rect btnPosition1;	
	public GUIStyle styleBtn1;
	public string Level1;
	public string Level2;
	public string Level3;
	public Rect btnPosition8;	
	public GUIStyle styleBtn8;	
	public Rect btnPosition9;	
	public GUIStyle styleBtn9;
	public GameObject loading;	
	public Rect btnPosition10;	
	public GUIStyle styleBtn10;
#endregion
	




	/// <summary>
	/// Truck must carry a Trucks1 component, because the cast result is used with no null check.
	/// </summary>
	public virtual void Start ()
	{
		Background.active=true;
		((Trucks1)Truck.GetComponent(typeof(Trucks1))).enabled = false;
		Informations.active=false;
		GcaPanel.active=false;
		current.active=true;
	}

	public virtual void OnGUI() {
		// Rect fields hold screen fractions, and height is also scaled by Screen.width. For
		// example, (0.1, 0.2, 0.3, 0.1) on an 800x600 screen gives Rect(80, 120, 240, 80).
		if (GUI.Button(new Rect(btnPosition1.x*Screen.width, btnPosition1.y*Screen.height, btnPosition1.width*Screen.width, btnPosition1.height*Screen.width), string.Empty, styleBtn1))
		{
			current.active=false;
			next.active=true;
		}
		
		////////////////////////////////////////////////////Loading
		
		
		if (GUI.Button(new Rect(btnPosition8.x*Screen.width, btnPosition8.y*Screen.height, btnPosition8.width*Screen.width, btnPosition8.height*Screen.width), string.Empty, styleBtn8))
		{
			Application.LoadLevel(Level1);
			loading.active=true;
		}
		
		if (GUI.Button(new Rect(btnPosition9.x*Screen.width, btnPosition9.y*Screen.height, btnPosition9.width*Screen.width, btnPosition9.height*Screen.width), string.Empty, styleBtn9))
		{
			Application.LoadLevel(Level2);
			loading.active=true;
		}
		
		if (GUI.Button(new Rect(btnPosition10.x*Screen.width, btnPosition10.y*Screen.height, btnPosition10.width*Screen.width, btnPosition10.height*Screen.width), string.Empty, styleBtn10))
		{
			Application.LoadLevel(Level3);
			loading.active=true;
		}
		////////////////////////////////////////////////loading
	}
}
