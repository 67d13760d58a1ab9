/*
 * Draws five label-less IMGUI buttons placed by screen fractions and, when one is clicked, fills
 * Level1 to Level3 on seven stage-selector components with one set of 21 codes chosen by that
 * button. Each click also activates the first selector's GameObject and textr. Every code follows
 * one pattern: the T1 prefix, an R digit for the selector (one is 1, seven is 7), a P digit of 2,
 * 4 or 6 for Level1, Level2 and Level3, and an M digit of 1 to 5 for the button.
 */
using System;
using UnityEngine;

[Serializable]
public class Truck1 : MonoBehaviour
{
    /// <summary>
    /// These are fractions, not pixels: OnGUI multiplies x and width by Screen.width, y by
    /// Screen.height, and height by Screen.width as well.
    /// </summary>
    public Rect btnPosition2;

    /// <summary>
    /// The button label is empty, so this style alone decides what the button looks like.
    /// </summary>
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

    public GameObject RowOneObject;

    public GameObject RowTwoObject;

    public GameObject three1;

    public GameObject four1;

    public GameObject five1;

    public GameObject RowSixObject;

    public GameObject seven1;

    /// <summary>
    /// Every click switches this on, and nothing in this script switches it off.
    /// </summary>
    public GameObject textr;

    /// <summary>
    /// This is the only selector whose GameObject this script activates; the other six only receive
    /// strings.
    /// </summary>
    public StageSelectorOne one;

    public RouteStageTwo two;

    public three three;

    public StageSelectorFour four;

    public StageSelectorFive five;

    public StageSelectorSix RowSix;

    public seven seven;

    /// <summary>
    /// Unity calls this for every IMGUI event, often several times a frame. GUI.Button returns true
    /// only on the event where a click on that button completes, so each block runs once per click.
    /// Nothing resets the strings, so a later click overwrites all 21 of them.
    /// </summary>
    public virtual void OnGUI()
    {
        // Example on 1920x1080 with btnPosition2 = (0.1, 0.2, 0.3, 0.1): the rect is (192, 216,
        // 576, 192), because the height is 0.1 × 1920 rather than 0.1 × 1080 = 108.
        if (GUI.Button(new Rect(this.btnPosition2.x * Screen.width, this.btnPosition2.y * Screen.height, this.btnPosition2.width * Screen.width, this.btnPosition2.height * Screen.width), string.Empty, this.styleBtn2))
        {
            // Activation comes before the assignments, so anything a component on that object
            // reads in Awake or OnEnable still holds the previous codes. An unassigned reference
            // here or below throws and leaves the rest of the block unset.
            this.one.gameObject.active = true;
            this.textr.active = true;
            this.one.Level1 = "T1R1P2M1";
            this.one.Level2 = "T1R1P4M1";
            this.one.Level3 = "T1R1P6M1";
            // From here the R digit rises with the selector, from R2 for two up to R7 for seven,
            // and every code keeps this button's M1.
            this.two.Level1 = "T1R2P2M1";
            this.two.Level2 = "T1R2P4M1";
            this.two.Level3 = "T1R2P6M1";
            this.three.Level1 = "T1R3P2M1";
            this.three.Level2 = "T1R3P4M1";
            this.three.Level3 = "T1R3P6M1";
            this.four.Level1 = "T1R4P2M1";
            this.four.Level2 = "T1R4P4M1";
            this.four.Level3 = "T1R4P6M1";
            this.five.Level1 = "T1R5P2M1";
            this.five.Level2 = "T1R5P4M1";
            this.five.Level3 = "T1R5P6M1";
            this.RowSix.Level1 = "T1R6P2M1";
            this.RowSix.Level2 = "T1R6P4M1";
            this.RowSix.Level3 = "T1R6P6M1";
            this.seven.Level1 = "T1R7P2M1";
            this.seven.Level2 = "T1R7P4M1";
            this.seven.Level3 = "T1R7P6M1";
        }

        // The second button runs identical steps, and every code ends in M2.
        if (GUI.Button(new Rect(this.btnPosition3.x * Screen.width, this.btnPosition3.y * Screen.height, this.btnPosition3.width * Screen.width, this.btnPosition3.height * Screen.width), string.Empty, this.styleBtn3))
        {
            this.one.gameObject.active = true;
            this.textr.active = true;
            this.one.Level1 = "T1R1P2M2";
            this.one.Level2 = "T1R1P4M2";
            this.one.Level3 = "T1R1P6M2";
            this.two.Level1 = "T1R2P2M2";
            this.two.Level2 = "T1R2P4M2";
            this.two.Level3 = "T1R2P6M2";
            this.three.Level1 = "T1R3P2M2";
            this.three.Level2 = "T1R3P4M2";
            this.three.Level3 = "T1R3P6M2";
            this.four.Level1 = "T1R4P2M2";
            this.four.Level2 = "T1R4P4M2";
            this.four.Level3 = "T1R4P6M2";
            this.five.Level1 = "T1R5P2M2";
            this.five.Level2 = "T1R5P4M2";
            this.five.Level3 = "T1R5P6M2";
            this.RowSix.Level1 = "T1R6P2M2";
            this.RowSix.Level2 = "T1R6P4M2";
            this.RowSix.Level3 = "T1R6P6M2";
            this.seven.Level1 = "T1R7P2M2";
            this.seven.Level2 = "T1R7P4M2";
            this.seven.Level3 = "T1R7P6M2";
        }

        // The third button writes the same layout of codes ending in M3.
        if (GUI.Button(new Rect(this.btnPosition4.x * Screen.width, this.btnPosition4.y * Screen.height, this.btnPosition4.width * Screen.width, this.btnPosition4.height * Screen.width), string.Empty, this.styleBtn4))
        {
            this.one.gameObject.active = true;
            this.textr.active = true;
            this.one.Level1 = "T1R1P2M3";
            this.one.Level2 = "T1R1P4M3";
            this.one.Level3 = "T1R1P6M3";
            this.two.Level1 = "T1R2P2M3";
            this.two.Level2 = "T1R2P4M3";
            this.two.Level3 = "T1R2P6M3";
            this.three.Level1 = "T1R3P2M3";
            this.three.Level2 = "T1R3P4M3";
            this.three.Level3 = "T1R3P6M3";
            this.four.Level1 = "T1R4P2M3";
            this.four.Level2 = "T1R4P4M3";
            this.four.Level3 = "T1R4P6M3";
            this.five.Level1 = "T1R5P2M3";
            this.five.Level2 = "T1R5P4M3";
            this.five.Level3 = "T1R5P6M3";
            this.RowSix.Level1 = "T1R6P2M3";
            this.RowSix.Level2 = "T1R6P4M3";
            this.RowSix.Level3 = "T1R6P6M3";
            this.seven.Level1 = "T1R7P2M3";
            this.seven.Level2 = "T1R7P4M3";
            this.seven.Level3 = "T1R7P6M3";
        }

        // The fourth button writes the same layout of codes ending in M4.
        if (GUI.Button(new Rect(this.btnPosition5.x * Screen.width, this.btnPosition5.y * Screen.height, this.btnPosition5.width * Screen.width, this.btnPosition5.height * Screen.width), string.Empty, this.styleBtn5))
        {
            this.one.gameObject.active = true;
            this.textr.active = true;
            this.one.Level1 = "T1R1P2M4";
            this.one.Level2 = "T1R1P4M4";
            this.one.Level3 = "T1R1P6M4";
            this.two.Level1 = "T1R2P2M4";
            this.two.Level2 = "T1R2P4M4";
            this.two.Level3 = "T1R2P6M4";
            this.three.Level1 = "T1R3P2M4";
            this.three.Level2 = "T1R3P4M4";
            this.three.Level3 = "T1R3P6M4";
            this.four.Level1 = "T1R4P2M4";
            this.four.Level2 = "T1R4P4M4";
            this.four.Level3 = "T1R4P6M4";
            this.five.Level1 = "T1R5P2M4";
            this.five.Level2 = "T1R5P4M4";
            this.five.Level3 = "T1R5P6M4";
            this.RowSix.Level1 = "T1R6P2M4";
            this.RowSix.Level2 = "T1R6P4M4";
            this.RowSix.Level3 = "T1R6P6M4";
            this.seven.Level1 = "T1R7P2M4";
            this.seven.Level2 = "T1R7P4M4";
            this.seven.Level3 = "T1R7P6M4";
        }

        // The fifth button writes codes ending in M5, the last set this method writes.
        if (GUI.Button(new Rect(this.btnPosition6.x * Screen.width, this.btnPosition6.y * Screen.height, this.btnPosition6.width * Screen.width, this.btnPosition6.height * Screen.width), string.Empty, this.styleBtn6))
        {
            this.one.gameObject.active = true;
            this.textr.active = true;
            this.one.Level1 = "T1R1P2M5";
            this.one.Level2 = "T1R1P4M5";
            this.one.Level3 = "T1R1P6M5";
            this.two.Level1 = "T1R2P2M5";
            this.two.Level2 = "T1R2P4M5";
            this.two.Level3 = "T1R2P6M5";
            this.three.Level1 = "T1R3P2M5";
            this.three.Level2 = "T1R3P4M5";
            this.three.Level3 = "T1R3P6M5";
            this.four.Level1 = "T1R4P2M5";
            this.four.Level2 = "T1R4P4M5";
            this.four.Level3 = "T1R4P6M5";
            this.five.Level1 = "T1R5P2M5";
            this.five.Level2 = "T1R5P4M5";
            this.five.Level3 = "T1R5P6M5";
            this.RowSix.Level1 = "T1R6P2M5";
            this.RowSix.Level2 = "T1R6P4M5";
            this.RowSix.Level3 = "T1R6P6M5";
            this.seven.Level1 = "T1R7P2M5";
            this.seven.Level2 = "T1R7P4M5";
            this.seven.Level3 = "T1R7P6M5";
        }
    }

    public virtual void Main()
    {
    }
}
