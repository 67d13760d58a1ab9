/*
 * Draws four screen-scaled buttons that set the quality level to Fastest, Simple, Good or
 * Beautiful. Each click also makes one indicator object active (low, med, high or veryhigh) and
 * the other three inactive, so the visible indicator matches the last button clicked. Each branch
 * sets all four objects explicitly, so the branches do not depend on one another or on earlier
 * state. Nothing is set until a button is clicked, so the indicators start in whatever state the
 * scene gives them.
 */
using UnityEngine;

public class Graphics : MonoBehaviour {
	
	/// <summary>
	/// Positions are fractions of the screen: x and width scale by Screen.width, y by
	/// Screen.height, and height also by Screen.width. For example, a width of 0.2 on a
	/// 1000-pixel-wide screen gives 200 pixels.
	/// </summary>
	public Rect btnPosition1;
	public Rect btnPosition2;
	public Rect btnPosition3;
	public Rect btnPosition4;

	/// <summary>
	/// Each style goes with the button of the same number and supplies that button's look, because
	/// the button text is empty.
	/// </summary>
	public GUIStyle styleBtn1;
	public GUIStyle styleBtn2;
	public GUIStyle styleBtn3;
	public GUIStyle styleBtn4;

	public GameObject low;
	public GameObject med;
	public GameObject high;
	public GameObject veryhigh;
	
	void OnGUI ()  
	{
		
		if (GUI.Button(new Rect(btnPosition1.x * Screen.width, btnPosition1.y * Screen.height, btnPosition1.width * Screen.width, btnPosition1.height * Screen.width), string.Empty, styleBtn1)) 
		{	
			QualitySettings.currentLevel = QualityLevel.Fastest;
			low.active = true;
			med.active = false;
			high.active = false;
			veryhigh.active = false;
		}
		if (GUI.Button(new Rect(btnPosition2.x * Screen.width, btnPosition2.y * Screen.height, btnPosition2.width * Screen.width, btnPosition2.height * Screen.width), string.Empty, styleBtn2)) 
		{	
			QualitySettings.currentLevel = QualityLevel.Simple;
			low.active = false;
			med.active = true;
			high.active = false;
			veryhigh.active = false;
		}
		if (GUI.Button(new Rect(btnPosition3.x * Screen.width, btnPosition3.y * Screen.height, btnPosition3.width * Screen.width, btnPosition3.height * Screen.width), string.Empty, styleBtn3)) 
		{	
			QualitySettings.currentLevel = QualityLevel.Good;
			low.active = false;
			med.active = false;
			high.active = true;
			veryhigh.active = false;
		}
		if (GUI.Button(new Rect(btnPosition4.x * Screen.width, btnPosition4.y * Screen.height, btnPosition4.width * Screen.width, btnPosition4.height * Screen.width), string.Empty, styleBtn4)) 
		{	
			QualitySettings.currentLevel = QualityLevel.Beautiful;
			low.active = false;
			med.active = false;
			high.active = false;
			veryhigh.active = true;
		}
		
	}
}
