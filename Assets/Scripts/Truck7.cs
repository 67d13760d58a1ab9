/*
 * Offers five molecule buttons for one truck. A press readies every route selector with matching
 * scene names: it switches on the first route selector and the textr object, then writes Level1,
 * Level2 and Level3 on all seven selectors. Those selectors later pass the names to
 * Application.LoadLevel. Each press rewrites all 21 names, so only the most recent choice holds.
 * Nothing here switches the objects off again or reads back the names.
 */
using UnityEngine;

[System.Serializable]
public class Truck7 : MonoBehaviour 
{
	
	
	
#region Molecules
	public Rect btnPosition2;	
	public GUIStyle styleBtn2;	
	public Rect btnPosition3;	
	public GUIStyle styleBtn3;	
	public Rect btnPosition4;	
	public GUIStyle styleBtn4;	
	public Rect btnPosition5;	
	public GUIStyle styleBtn5;	
	public Rect btnPosition6;	
	public GUIStyle styleBtn6;	
	public Rect btnPosition7;	
	public GUIStyle styleBtn7;
	public GameObject FirstLevelObject;
	public GameObject SecondLevelObject;
	public GameObject three1;
	public GameObject four1;
	public GameObject five1;
	public GameObject SixthLevelObject;
	public GameObject seven1;
	public GameObject textr;
	/// <summary>
	/// The route selectors, one to seven. A selector's number matches the digit after R in the
	/// names written to it.
	/// </summary>
	public StageSelectorOne one;
	public RouteStageTwo two;
	public three three;
	public StageSelectorFour four;
	public StageSelectorFive five;
	public StageSelectorSix StageSixSelector;
	public seven seven;
#endregion



	/// <summary>
	/// Each button is checked on its own, and GUI.Button returns true only for the click. So one
	/// press runs exactly one block of 21 assignments.
	/// </summary>
	public virtual void OnGUI() {
		// Button rects are screen fractions: x and width times Screen.width, y times
		// Screen.height, and height also times Screen.width. So (0.1, 0.2, 0.3, 0.1) on 800x600
		// gives Rect(80, 120, 240, 80).
		if (GUI.Button(new Rect(btnPosition2.x*Screen.width, btnPosition2.y*Screen.height, btnPosition2.width*Screen.width, btnPosition2.height*Screen.width), string.Empty, styleBtn2))
		{
				// This turns on the object carrying the route-one selector, so its OnGUI begins
				// drawing. textr is shown alongside it.
				one.active=true;
				textr.active=true;
			// Every name follows one pattern. T7 comes first, the R digit is the selector's
			// number, and P is 2, 4 or 6 for Level1, Level2 and Level3. The M digit is this
			// button's place among the five, from 1 to 5. For example, the btnPosition4 button
			// sets four.Level2 to "T7R4P4M3".
			one.Level1="T7R1P2M1";
			one.Level2="T7R1P4M1";
			one.Level3="T7R1P6M1";
			two.Level1="T7R2P2M1";
			two.Level2="T7R2P4M1";
			two.Level3="T7R2P6M1";
			three.Level1="T7R3P2M1";
			three.Level2="T7R3P4M1";
			three.Level3="T7R3P6M1";
			four.Level1="T7R4P2M1";
			four.Level2="T7R4P4M1";
			four.Level3="T7R4P6M1";
			five.Level1="T7R5P2M1";
			five.Level2="T7R5P4M1";
			five.Level3="T7R5P6M1";
			// StageSixSelector is route six. Despite its different field name, it gets the same
			// three names as the others.
			StageSixSelector.Level1="T7R6P2M1";
			StageSixSelector.Level2="T7R6P4M1";
			StageSixSelector.Level3="T7R6P6M1";
			seven.Level1="T7R7P2M1";
			seven.Level2="T7R7P4M1";
			seven.Level3="T7R7P6M1";
		}

		// This block does the same writes as the first, with M2; only the M digit changes between
		// the five blocks.
		if (GUI.Button(new Rect(btnPosition3.x*Screen.width, btnPosition3.y*Screen.height, btnPosition3.width*Screen.width, btnPosition3.height*Screen.width), string.Empty, styleBtn3))
		{
				one.active=true;
				textr.active=true;
			one.Level1="T7R1P2M2";
			one.Level2="T7R1P4M2";
			one.Level3="T7R1P6M2";
			two.Level1="T7R2P2M2";
			two.Level2="T7R2P4M2";
			two.Level3="T7R2P6M2";
			three.Level1="T7R3P2M2";
			three.Level2="T7R3P4M2";
			three.Level3="T7R3P6M2";
			four.Level1="T7R4P2M2";
			four.Level2="T7R4P4M2";
			four.Level3="T7R4P6M2";
			five.Level1="T7R5P2M2";
			five.Level2="T7R5P4M2";
			five.Level3="T7R5P6M2";
			StageSixSelector.Level1="T7R6P2M2";
			StageSixSelector.Level2="T7R6P4M2";
			StageSixSelector.Level3="T7R6P6M2";
			seven.Level1="T7R7P2M2";
			seven.Level2="T7R7P4M2";
			seven.Level3="T7R7P6M2";
		}

		// Third molecule button, so every name ends in M3.
		if (GUI.Button(new Rect(btnPosition4.x*Screen.width, btnPosition4.y*Screen.height, btnPosition4.width*Screen.width, btnPosition4.height*Screen.width), string.Empty, styleBtn4))
		{
				one.active=true;
				textr.active=true;
			one.Level1="T7R1P2M3";
			one.Level2="T7R1P4M3";
			one.Level3="T7R1P6M3";
			two.Level1="T7R2P2M3";
			two.Level2="T7R2P4M3";
			two.Level3="T7R2P6M3";
			three.Level1="T7R3P2M3";
			three.Level2="T7R3P4M3";
			three.Level3="T7R3P6M3";
			four.Level1="T7R4P2M3";
			four.Level2="T7R4P4M3";
			four.Level3="T7R4P6M3";
			five.Level1="T7R5P2M3";
			five.Level2="T7R5P4M3";
			five.Level3="T7R5P6M3";
			StageSixSelector.Level1="T7R6P2M3";
			StageSixSelector.Level2="T7R6P4M3";
			StageSixSelector.Level3="T7R6P6M3";
			seven.Level1="T7R7P2M3";
			seven.Level2="T7R7P4M3";
			seven.Level3="T7R7P6M3";
		}

		// Fourth molecule button, so every name ends in M4.
		if (GUI.Button(new Rect(btnPosition5.x*Screen.width, btnPosition5.y*Screen.height, btnPosition5.width*Screen.width, btnPosition5.height*Screen.width), string.Empty, styleBtn5))
		{
				one.active=true;
				textr.active=true;
			one.Level1="T7R1P2M4";
			one.Level2="T7R1P4M4";
			one.Level3="T7R1P6M4";
			two.Level1="T7R2P2M4";
			two.Level2="T7R2P4M4";
			two.Level3="T7R2P6M4";
			three.Level1="T7R3P2M4";
			three.Level2="T7R3P4M4";
			three.Level3="T7R3P6M4";
			four.Level1="T7R4P2M4";
			four.Level2="T7R4P4M4";
			four.Level3="T7R4P6M4";
			five.Level1="T7R5P2M4";
			five.Level2="T7R5P4M4";
			five.Level3="T7R5P6M4";
			StageSixSelector.Level1="T7R6P2M4";
			StageSixSelector.Level2="T7R6P4M4";
			StageSixSelector.Level3="T7R6P6M4";
			seven.Level1="T7R7P2M4";
			seven.Level2="T7R7P4M4";
			seven.Level3="T7R7P6M4";
		}

		// Fifth molecule button, so every name ends in M5, overwriting any earlier choice.
		if (GUI.Button(new Rect(btnPosition6.x*Screen.width, btnPosition6.y*Screen.height, btnPosition6.width*Screen.width, btnPosition6.height*Screen.width), string.Empty, styleBtn6))
		{
				one.active=true;
				textr.active=true;
			one.Level1="T7R1P2M5";
			one.Level2="T7R1P4M5";
			one.Level3="T7R1P6M5";
			two.Level1="T7R2P2M5";
			two.Level2="T7R2P4M5";
			two.Level3="T7R2P6M5";
			three.Level1="T7R3P2M5";
			three.Level2="T7R3P4M5";
			three.Level3="T7R3P6M5";
			four.Level1="T7R4P2M5";
			four.Level2="T7R4P4M5";
			four.Level3="T7R4P6M5";
			five.Level1="T7R5P2M5";
			five.Level2="T7R5P4M5";
			five.Level3="T7R5P6M5";
			StageSixSelector.Level1="T7R6P2M5";
			StageSixSelector.Level2="T7R6P4M5";
			StageSixSelector.Level3="T7R6P6M5";
			seven.Level1="T7R7P2M5";
			seven.Level2="T7R7P4M5";
			seven.Level3="T7R7P6M5";
		}
	}
}
