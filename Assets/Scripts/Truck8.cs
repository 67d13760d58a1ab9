/*
 * Works like Truck7, but every scene name it writes starts with T8. Each of its five molecule
 * buttons switches on the route-one selector and textr. The button then assigns Level1, Level2 and
 * Level3 on all seven route selectors, which load those scenes when their own buttons are pressed.
 * A later press replaces all 21 names, so the selectors always hold the last molecule chosen.
 */
using UnityEngine;

[System.Serializable]
public class Truck8 : MonoBehaviour 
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
	/// The seven route selectors, in route order. Each one's position gives the R digit of the
	/// names it receives.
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
	/// GUI.Button is true only on the click, so each press runs one block. That block rewrites all
	/// the names at once.
	/// </summary>
	public virtual void OnGUI() {
		// Rects are screen fractions, with height scaled by Screen.width rather than
		// Screen.height. (0.1, 0.2, 0.3, 0.1) at 800x600 becomes Rect(80, 120, 240, 80).
		if (GUI.Button(new Rect(btnPosition2.x*Screen.width, btnPosition2.y*Screen.height, btnPosition2.width*Screen.width, btnPosition2.height*Screen.width), string.Empty, styleBtn2))
		{
				// This makes the route-one selector's object active so its buttons draw, and shows
				// textr.
				one.active=true;
				textr.active=true;
			// The names have four parts. T8 marks this truck and R is the selector's route number.
			// P is 2, 4 or 6 for Level1, Level2 and Level3, and M is the button's place from 1 to
			// 5. For example, the btnPosition6 button sets StageSixSelector.Level3 to "T8R6P6M5".
			one.Level1="T8R1P2M1";
			one.Level2="T8R1P4M1";
			one.Level3="T8R1P6M1";
			two.Level1="T8R2P2M1";
			two.Level2="T8R2P4M1";
			two.Level3="T8R2P6M1";
			three.Level1="T8R3P2M1";
			three.Level2="T8R3P4M1";
			three.Level3="T8R3P6M1";
			four.Level1="T8R4P2M1";
			four.Level2="T8R4P4M1";
			four.Level3="T8R4P6M1";
			five.Level1="T8R5P2M1";
			five.Level2="T8R5P4M1";
			five.Level3="T8R5P6M1";
			// Route six uses a differently named field, but the names follow the same pattern.
			StageSixSelector.Level1="T8R6P2M1";
			StageSixSelector.Level2="T8R6P4M1";
			StageSixSelector.Level3="T8R6P6M1";
			seven.Level1="T8R7P2M1";
			seven.Level2="T8R7P4M1";
			seven.Level3="T8R7P6M1";
		}

		// Same assignments with M2; the five blocks differ only in that final digit.
		if (GUI.Button(new Rect(btnPosition3.x*Screen.width, btnPosition3.y*Screen.height, btnPosition3.width*Screen.width, btnPosition3.height*Screen.width), string.Empty, styleBtn3))
		{
				one.active=true;
				textr.active=true;
			one.Level1="T8R1P2M2";
			one.Level2="T8R1P4M2";
			one.Level3="T8R1P6M2";
			two.Level1="T8R2P2M2";
			two.Level2="T8R2P4M2";
			two.Level3="T8R2P6M2";
			three.Level1="T8R3P2M2";
			three.Level2="T8R3P4M2";
			three.Level3="T8R3P6M2";
			four.Level1="T8R4P2M2";
			four.Level2="T8R4P4M2";
			four.Level3="T8R4P6M2";
			five.Level1="T8R5P2M2";
			five.Level2="T8R5P4M2";
			five.Level3="T8R5P6M2";
			StageSixSelector.Level1="T8R6P2M2";
			StageSixSelector.Level2="T8R6P4M2";
			StageSixSelector.Level3="T8R6P6M2";
			seven.Level1="T8R7P2M2";
			seven.Level2="T8R7P4M2";
			seven.Level3="T8R7P6M2";
		}

		// Third molecule, so every name ends in M3.
		if (GUI.Button(new Rect(btnPosition4.x*Screen.width, btnPosition4.y*Screen.height, btnPosition4.width*Screen.width, btnPosition4.height*Screen.width), string.Empty, styleBtn4))
		{
				one.active=true;
				textr.active=true;
			one.Level1="T8R1P2M3";
			one.Level2="T8R1P4M3";
			one.Level3="T8R1P6M3";
			two.Level1="T8R2P2M3";
			two.Level2="T8R2P4M3";
			two.Level3="T8R2P6M3";
			three.Level1="T8R3P2M3";
			three.Level2="T8R3P4M3";
			three.Level3="T8R3P6M3";
			four.Level1="T8R4P2M3";
			four.Level2="T8R4P4M3";
			four.Level3="T8R4P6M3";
			five.Level1="T8R5P2M3";
			five.Level2="T8R5P4M3";
			five.Level3="T8R5P6M3";
			StageSixSelector.Level1="T8R6P2M3";
			StageSixSelector.Level2="T8R6P4M3";
			StageSixSelector.Level3="T8R6P6M3";
			seven.Level1="T8R7P2M3";
			seven.Level2="T8R7P4M3";
			seven.Level3="T8R7P6M3";
		}

		// Fourth molecule, so every name ends in M4.
		if (GUI.Button(new Rect(btnPosition5.x*Screen.width, btnPosition5.y*Screen.height, btnPosition5.width*Screen.width, btnPosition5.height*Screen.width), string.Empty, styleBtn5))
		{
				one.active=true;
				textr.active=true;
			one.Level1="T8R1P2M4";
			one.Level2="T8R1P4M4";
			one.Level3="T8R1P6M4";
			two.Level1="T8R2P2M4";
			two.Level2="T8R2P4M4";
			two.Level3="T8R2P6M4";
			three.Level1="T8R3P2M4";
			three.Level2="T8R3P4M4";
			three.Level3="T8R3P6M4";
			four.Level1="T8R4P2M4";
			four.Level2="T8R4P4M4";
			four.Level3="T8R4P6M4";
			five.Level1="T8R5P2M4";
			five.Level2="T8R5P4M4";
			five.Level3="T8R5P6M4";
			StageSixSelector.Level1="T8R6P2M4";
			StageSixSelector.Level2="T8R6P4M4";
			StageSixSelector.Level3="T8R6P6M4";
			seven.Level1="T8R7P2M4";
			seven.Level2="T8R7P4M4";
			seven.Level3="T8R7P6M4";
		}

		// Fifth molecule, so every name ends in M5.
		if (GUI.Button(new Rect(btnPosition6.x*Screen.width, btnPosition6.y*Screen.height, btnPosition6.width*Screen.width, btnPosition6.height*Screen.width), string.Empty, styleBtn6))
		{
				one.active=true;
				textr.active=true;
			one.Level1="T8R1P2M5";
			one.Level2="T8R1P4M5";
			one.Level3="T8R1P6M5";
			two.Level1="T8R2P2M5";
			two.Level2="T8R2P4M5";
			two.Level3="T8R2P6M5";
			three.Level1="T8R3P2M5";
			three.Level2="T8R3P4M5";
			three.Level3="T8R3P6M5";
			four.Level1="T8R4P2M5";
			four.Level2="T8R4P4M5";
			four.Level3="T8R4P6M5";
			five.Level1="T8R5P2M5";
			five.Level2="T8R5P4M5";
			five.Level3="T8R5P6M5";
			StageSixSelector.Level1="T8R6P2M5";
			StageSixSelector.Level2="T8R6P4M5";
			StageSixSelector.Level3="T8R6P6M5";
			seven.Level1="T8R7P2M5";
			seven.Level2="T8R7P4M5";
			seven.Level3="T8R7P6M5";
		}
	}
}
