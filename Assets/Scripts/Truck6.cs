/*
 * Offers five buttons whose clicks each fill the Level1 to Level3 names of seven stage selectors
 * with a T6 set and bring up the first selector and textr. Clicks share no state inside this
 * class: each one rewrites all twenty-one names, so only the latest click counts.
 */
using UnityEngine;

public class Truck6: MonoBehaviour {

	/// <summary>
	/// Rect values are screen fractions; an x of 0.5 places a button's left edge at the horizontal
	/// middle of the screen.
	/// </summary>
	public Rect btnPosition2, btnPosition3, btnPosition4, btnPosition5, btnPosition6, btnPosition7;
	public GUIStyle styleBtn2, styleBtn3, styleBtn4, styleBtn5, styleBtn6,styleBtn7;

	/// <summary>
	/// textr is made active by every button, together with the first selector's own object.
	/// </summary>
	public GameObject StageObject1,StageObject2,three1,four1,five1,StageObject6,seven1,textr;

	/// <summary>
	/// Each selector reference needs to be set before a click; a missing one stops the click block
	/// with a NullReferenceException partway, leaving some names updated and others not.
	/// </summary>
	public StageSelectorOne one;
	public RouteStageTwo two;
	public three three;
	public StageSelectorFour four;
	public StageSelectorFive five;
	public StageSelectorSix StageSix;
	public seven seven;

	/// <summary>
	/// GUI.Button draws and detects in one call, so these five checks run in order on each GUI
	/// event.
	/// </summary>
	void OnGUI(){

		// With btnPosition2 at (0.25, 0.5, 0.2, 0.1) on a 1280×720 screen the button sits at 320,
		// 360 and measures 256 by 128, since both sizes use Screen.width.
		if(GUI.Button(new Rect(btnPosition2.x*Screen.width,btnPosition2.y*Screen.height,btnPosition2.width*Screen.width,btnPosition2.height*Screen.width),string.Empty,styleBtn2)){
			// Setting active on the component's gameObject shows the first selector every time,
			// whichever button was used.
			one.gameObject.active = true;
			textr.active = true;
			// Pattern per name: T6 for this class, R1 to R7 matching one through seven, P2, P4 or
			// P6 for Level1 to Level3, and M1 for the first button.
			one.Level1 = "T6R1P2M1";
			one.Level2 = "T6R1P4M1";
			one.Level3 = "T6R1P6M1";
			two.Level1 = "T6R2P2M1";
			two.Level2 = "T6R2P4M1";
			two.Level3 = "T6R2P6M1";
			three.Level1 = "T6R3P2M1";
			three.Level2 = "T6R3P4M1";
			three.Level3 = "T6R3P6M1";
			four.Level1 = "T6R4P2M1";
			four.Level2 = "T6R4P4M1";
			four.Level3 = "T6R4P6M1";
			five.Level1 = "T6R5P2M1";
			five.Level2 = "T6R5P4M1";
			five.Level3 = "T6R5P6M1";
			StageSix.Level1 = "T6R6P2M1";
			StageSix.Level2 = "T6R6P4M1";
			StageSix.Level3 = "T6R6P6M1";
			seven.Level1 = "T6R7P2M1";
			seven.Level2 = "T6R7P4M1";
			seven.Level3 = "T6R7P6M1";
		}

		// Second button repeats the first with M2.
		if(GUI.Button(new Rect(btnPosition3.x*Screen.width,btnPosition3.y*Screen.height,btnPosition3.width*Screen.width,btnPosition3.height*Screen.width),string.Empty,styleBtn3)){
			one.gameObject.active = true;
			textr.active = true;
			one.Level1 = "T6R1P2M2";
			one.Level2 = "T6R1P4M2";
			one.Level3 = "T6R1P6M2";
			two.Level1 = "T6R2P2M2";
			two.Level2 = "T6R2P4M2";
			two.Level3 = "T6R2P6M2";
			three.Level1 = "T6R3P2M2";
			three.Level2 = "T6R3P4M2";
			three.Level3 = "T6R3P6M2";
			four.Level1 = "T6R4P2M2";
			four.Level2 = "T6R4P4M2";
			four.Level3 = "T6R4P6M2";
			five.Level1 = "T6R5P2M2";
			five.Level2 = "T6R5P4M2";
			five.Level3 = "T6R5P6M2";
			StageSix.Level1 = "T6R6P2M2";
			StageSix.Level2 = "T6R6P4M2";
			StageSix.Level3 = "T6R6P6M2";
			seven.Level1 = "T6R7P2M2";
			seven.Level2 = "T6R7P4M2";
			seven.Level3 = "T6R7P6M2";
		}

		// Third button, M3 names.
		if(GUI.Button(new Rect(btnPosition4.x*Screen.width,btnPosition4.y*Screen.height,btnPosition4.width*Screen.width,btnPosition4.height*Screen.width),string.Empty,styleBtn4)){
			one.gameObject.active = true;
			textr.active = true;
			one.Level1 = "T6R1P2M3";
			one.Level2 = "T6R1P4M3";
			one.Level3 = "T6R1P6M3";
			two.Level1 = "T6R2P2M3";
			two.Level2 = "T6R2P4M3";
			two.Level3 = "T6R2P6M3";
			three.Level1 = "T6R3P2M3";
			three.Level2 = "T6R3P4M3";
			three.Level3 = "T6R3P6M3";
			four.Level1 = "T6R4P2M3";
			four.Level2 = "T6R4P4M3";
			four.Level3 = "T6R4P6M3";
			five.Level1 = "T6R5P2M3";
			five.Level2 = "T6R5P4M3";
			five.Level3 = "T6R5P6M3";
			StageSix.Level1 = "T6R6P2M3";
			StageSix.Level2 = "T6R6P4M3";
			StageSix.Level3 = "T6R6P6M3";
			seven.Level1 = "T6R7P2M3";
			seven.Level2 = "T6R7P4M3";
			seven.Level3 = "T6R7P6M3";
		}

		// Fourth button, M4 names.
		if(GUI.Button(new Rect(btnPosition5.x*Screen.width,btnPosition5.y*Screen.height,btnPosition5.width*Screen.width,btnPosition5.height*Screen.width),string.Empty,styleBtn5)){
			one.gameObject.active = true;
			textr.active = true;
			one.Level1 = "T6R1P2M4";
			one.Level2 = "T6R1P4M4";
			one.Level3 = "T6R1P6M4";
			two.Level1 = "T6R2P2M4";
			two.Level2 = "T6R2P4M4";
			two.Level3 = "T6R2P6M4";
			three.Level1 = "T6R3P2M4";
			three.Level2 = "T6R3P4M4";
			three.Level3 = "T6R3P6M4";
			four.Level1 = "T6R4P2M4";
			four.Level2 = "T6R4P4M4";
			four.Level3 = "T6R4P6M4";
			five.Level1 = "T6R5P2M4";
			five.Level2 = "T6R5P4M4";
			five.Level3 = "T6R5P6M4";
			StageSix.Level1 = "T6R6P2M4";
			StageSix.Level2 = "T6R6P4M4";
			StageSix.Level3 = "T6R6P6M4";
			seven.Level1 = "T6R7P2M4";
			seven.Level2 = "T6R7P4M4";
			seven.Level3 = "T6R7P6M4";
		}

		// Fifth button, M5 names.
		if(GUI.Button(new Rect(btnPosition6.x*Screen.width,btnPosition6.y*Screen.height,btnPosition6.width*Screen.width,btnPosition6.height*Screen.width),string.Empty,styleBtn6)){
			one.gameObject.active = true;
			textr.active = true;
			one.Level1 = "T6R1P2M5";
			one.Level2 = "T6R1P4M5";
			one.Level3 = "T6R1P6M5";
			two.Level1 = "T6R2P2M5";
			two.Level2 = "T6R2P4M5";
			two.Level3 = "T6R2P6M5";
			three.Level1 = "T6R3P2M5";
			three.Level2 = "T6R3P4M5";
			three.Level3 = "T6R3P6M5";
			four.Level1 = "T6R4P2M5";
			four.Level2 = "T6R4P4M5";
			four.Level3 = "T6R4P6M5";
			five.Level1 = "T6R5P2M5";
			five.Level2 = "T6R5P4M5";
			five.Level3 = "T6R5P6M5";
			StageSix.Level1 = "T6R6P2M5";
			StageSix.Level2 = "T6R6P4M5";
			StageSix.Level3 = "T6R6P6M5";
			seven.Level1 = "T6R7P2M5";
			seven.Level2 = "T6R7P4M5";
			seven.Level3 = "T6R7P6M5";
		}

	}
}
