/*
 * Shows five IMGUI buttons at screen-relative positions. Clicking one writes a set of 21 codes
 * into the Level1, Level2 and Level3 fields of seven stage selectors and switches on the first
 * selector's GameObject and textr. The work matches Truck1, except that every code carries the T2
 * prefix. Within a code, the R digit tracks the selector (1 for one through 7 for seven), the P
 * digit is 2, 4 or 6 for the three levels, and the M digit is the button's order, 1 to 5.
 */
using System;
using UnityEngine;

[Serializable]
public class Truck2 : MonoBehaviour
{
    /// <summary>
    /// This is stored as fractions of the screen; for example, x 0.5 lands at pixel 640 on a
    /// 1280-wide screen.
    /// </summary>
    public Rect btnPosition2;

    /// <summary>
    /// The button is drawn with an empty label, so this style supplies its whole appearance.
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
    /// This is made active on each click alongside the first selector, and nothing here hides it
    /// again.
    /// </summary>
    public GameObject textr;

    /// <summary>
    /// Each of the seven selector references takes three codes per click. Only this first one has
    /// its GameObject activated by this script.
    /// </summary>
    public StageSelectorOne one;

    public RouteStageTwo two;

    public three three;

    public StageSelectorFour four;

    public StageSelectorFive five;

    public StageSelectorSix RowSix;

    public seven seven;

    /// <summary>
    /// The five checks are separate ifs evaluated top to bottom. A button reports its click only on
    /// the event that completes it, so one click runs one block, and the latest click decides all
    /// 21 values.
    /// </summary>
    public virtual void OnGUI()
    {
        // The rect height is height × Screen.width. For example, btnPosition2 = (0.05, 0.6, 0.2,
        // 0.05) on 1600x900 gives (80, 540, 320, 80).
        if (GUI.Button(new Rect(this.btnPosition2.x * Screen.width, this.btnPosition2.y * Screen.height, this.btnPosition2.width * Screen.width, this.btnPosition2.height * Screen.width), string.Empty, this.styleBtn2))
        {
            // Activating an inactive GameObject runs its components' OnEnable at once, and Awake
            // on first activation, before the codes below are assigned. Those callbacks therefore
            // see the old values.
            this.one.gameObject.active = true;
            // If textr is unassigned, this line throws after the first selector has been activated
            // but before any code is written.
            this.textr.active = true;
            this.one.Level1 = "T2R1P2M1";
            this.one.Level2 = "T2R1P4M1";
            this.one.Level3 = "T2R1P6M1";
            this.two.Level1 = "T2R2P2M1";
            this.two.Level2 = "T2R2P4M1";
            this.two.Level3 = "T2R2P6M1";
            this.three.Level1 = "T2R3P2M1";
            this.three.Level2 = "T2R3P4M1";
            this.three.Level3 = "T2R3P6M1";
            this.four.Level1 = "T2R4P2M1";
            this.four.Level2 = "T2R4P4M1";
            this.four.Level3 = "T2R4P6M1";
            this.five.Level1 = "T2R5P2M1";
            this.five.Level2 = "T2R5P4M1";
            this.five.Level3 = "T2R5P6M1";
            this.RowSix.Level1 = "T2R6P2M1";
            this.RowSix.Level2 = "T2R6P4M1";
            this.RowSix.Level3 = "T2R6P6M1";
            // seven receives the R7 codes; together with one through six, that makes 7 × 3 = 21
            // strings for this button.
            this.seven.Level1 = "T2R7P2M1";
            this.seven.Level2 = "T2R7P4M1";
            this.seven.Level3 = "T2R7P6M1";
        }

        // The second button makes the same assignments, with every code ending in M2.
        if (GUI.Button(new Rect(this.btnPosition3.x * Screen.width, this.btnPosition3.y * Screen.height, this.btnPosition3.width * Screen.width, this.btnPosition3.height * Screen.width), string.Empty, this.styleBtn3))
        {
            this.one.gameObject.active = true;
            this.textr.active = true;
            this.one.Level1 = "T2R1P2M2";
            this.one.Level2 = "T2R1P4M2";
            this.one.Level3 = "T2R1P6M2";
            this.two.Level1 = "T2R2P2M2";
            this.two.Level2 = "T2R2P4M2";
            this.two.Level3 = "T2R2P6M2";
            this.three.Level1 = "T2R3P2M2";
            this.three.Level2 = "T2R3P4M2";
            this.three.Level3 = "T2R3P6M2";
            this.four.Level1 = "T2R4P2M2";
            this.four.Level2 = "T2R4P4M2";
            this.four.Level3 = "T2R4P6M2";
            this.five.Level1 = "T2R5P2M2";
            this.five.Level2 = "T2R5P4M2";
            this.five.Level3 = "T2R5P6M2";
            this.RowSix.Level1 = "T2R6P2M2";
            this.RowSix.Level2 = "T2R6P4M2";
            this.RowSix.Level3 = "T2R6P6M2";
            this.seven.Level1 = "T2R7P2M2";
            this.seven.Level2 = "T2R7P4M2";
            this.seven.Level3 = "T2R7P6M2";
        }

        // The third button uses the same pattern with M3.
        if (GUI.Button(new Rect(this.btnPosition4.x * Screen.width, this.btnPosition4.y * Screen.height, this.btnPosition4.width * Screen.width, this.btnPosition4.height * Screen.width), string.Empty, this.styleBtn4))
        {
            this.one.gameObject.active = true;
            this.textr.active = true;
            this.one.Level1 = "T2R1P2M3";
            this.one.Level2 = "T2R1P4M3";
            this.one.Level3 = "T2R1P6M3";
            this.two.Level1 = "T2R2P2M3";
            this.two.Level2 = "T2R2P4M3";
            this.two.Level3 = "T2R2P6M3";
            this.three.Level1 = "T2R3P2M3";
            this.three.Level2 = "T2R3P4M3";
            this.three.Level3 = "T2R3P6M3";
            this.four.Level1 = "T2R4P2M3";
            this.four.Level2 = "T2R4P4M3";
            this.four.Level3 = "T2R4P6M3";
            this.five.Level1 = "T2R5P2M3";
            this.five.Level2 = "T2R5P4M3";
            this.five.Level3 = "T2R5P6M3";
            this.RowSix.Level1 = "T2R6P2M3";
            this.RowSix.Level2 = "T2R6P4M3";
            this.RowSix.Level3 = "T2R6P6M3";
            this.seven.Level1 = "T2R7P2M3";
            this.seven.Level2 = "T2R7P4M3";
            this.seven.Level3 = "T2R7P6M3";
        }

        // The fourth button uses the same pattern with M4.
        if (GUI.Button(new Rect(this.btnPosition5.x * Screen.width, this.btnPosition5.y * Screen.height, this.btnPosition5.width * Screen.width, this.btnPosition5.height * Screen.width), string.Empty, this.styleBtn5))
        {
            this.one.gameObject.active = true;
            this.textr.active = true;
            this.one.Level1 = "T2R1P2M4";
            this.one.Level2 = "T2R1P4M4";
            this.one.Level3 = "T2R1P6M4";
            this.two.Level1 = "T2R2P2M4";
            this.two.Level2 = "T2R2P4M4";
            this.two.Level3 = "T2R2P6M4";
            this.three.Level1 = "T2R3P2M4";
            this.three.Level2 = "T2R3P4M4";
            this.three.Level3 = "T2R3P6M4";
            this.four.Level1 = "T2R4P2M4";
            this.four.Level2 = "T2R4P4M4";
            this.four.Level3 = "T2R4P6M4";
            this.five.Level1 = "T2R5P2M4";
            this.five.Level2 = "T2R5P4M4";
            this.five.Level3 = "T2R5P6M4";
            this.RowSix.Level1 = "T2R6P2M4";
            this.RowSix.Level2 = "T2R6P4M4";
            this.RowSix.Level3 = "T2R6P6M4";
            this.seven.Level1 = "T2R7P2M4";
            this.seven.Level2 = "T2R7P4M4";
            this.seven.Level3 = "T2R7P6M4";
        }

        // The fifth button uses the same pattern with M5, the highest suffix produced here.
        if (GUI.Button(new Rect(this.btnPosition6.x * Screen.width, this.btnPosition6.y * Screen.height, this.btnPosition6.width * Screen.width, this.btnPosition6.height * Screen.width), string.Empty, this.styleBtn6))
        {
            this.one.gameObject.active = true;
            this.textr.active = true;
            this.one.Level1 = "T2R1P2M5";
            this.one.Level2 = "T2R1P4M5";
            this.one.Level3 = "T2R1P6M5";
            this.two.Level1 = "T2R2P2M5";
            this.two.Level2 = "T2R2P4M5";
            this.two.Level3 = "T2R2P6M5";
            this.three.Level1 = "T2R3P2M5";
            this.three.Level2 = "T2R3P4M5";
            this.three.Level3 = "T2R3P6M5";
            this.four.Level1 = "T2R4P2M5";
            this.four.Level2 = "T2R4P4M5";
            this.four.Level3 = "T2R4P6M5";
            this.five.Level1 = "T2R5P2M5";
            this.five.Level2 = "T2R5P4M5";
            this.five.Level3 = "T2R5P6M5";
            this.RowSix.Level1 = "T2R6P2M5";
            this.RowSix.Level2 = "T2R6P4M5";
            this.RowSix.Level3 = "T2R6P6M5";
            this.seven.Level1 = "T2R7P2M5";
            this.seven.Level2 = "T2R7P4M5";
            this.seven.Level3 = "T2R7P6M5";
        }
    }

    public virtual void Main()
    {
    }
}
