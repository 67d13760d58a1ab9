/*
 * Awake fills three resolution labels. Start then calls StartSetup, which reads the material's
 * current texture to set the shared colour and resolution state (TexBool, ResInt, TexName and
 * TexRes). Start also picks the scene-switch label and whether the panel is visible from the
 * loaded level. OnGUI draws the panel. Its buttons toggle the colour, cycle the resolution, open a
 * web page and switch between scenes 0 and 1. A separate button, always drawn, hides or shows the
 * panel.
 */
using UnityEngine;

public class TextureViewerGui : MonoBehaviour {
	private string textAreaString  = "ANIMATIONS";
	
	private int Xpos = 30;
	
	private int Ypos = 50;
	private int Ypomak = 20;
	private int Xsirina= 130;
	private int Ysirina = 30;
	
	private int GUIvisible = 1;
	private int bla;  
	
	private string GUIstat = "Hide GUI";
	
	private string TexName; 
	private string TexRes;
	
	private bool TexBool;
	private int ResInt;
	
	/// <summary>
	/// Its length of 3 limits ResInt to 0–2, so WhiteTex and RedTex are indexed up to 2.
	/// </summary>
	private string[] ResString = new string[3];
	private string LvlButton;
	
	public Texture2D[] WhiteTex;
	public Texture2D[] RedTex;
	
	public Texture2D rotateTex;
	public Texture2D heightTex;
	public Texture2D zoomTex;
	public Texture2D ASicon;
	public Material WTmaterial;
	public GameObject WTobj;
	
	void Start () 
	{
		
		// This runs after Awake, so ResString is already filled. If no texture matches, TexName
		// and TexRes stay null and ResInt stays 0.
		StartSetup(0);
		if(Application.loadedLevel == 0)
		{
			LvlButton = "Isolate";
			GUIvisible = 1;
			GUIstat = "Hide GUI";
		}
		else
		{
			LvlButton = "Back";
			GUIvisible = 0;
			GUIstat = "Show GUI";
		}
	}
	
	void OnGUI()
	{
		Ypos = 50;
		
		if(GUIvisible > 0)
		{
			GUI.Label( new Rect(Screen.width - 120, 20, 100, 100), rotateTex);
			GUI.Label( new Rect(Screen.width - 120, 135, 100, 100), heightTex);
			GUI.Label( new Rect(Screen.width - 120, 240, 100, 100), zoomTex);
			GUI.Box (new Rect ( 110, (Screen.height - 95), 155, 75), "Texture");
			
			if (GUI.Button(new Rect ( 115, (Screen.height - 75), 70, 50), TexName))
			{
				// Flips the colour and keeps the resolution; for example, White at index 1 becomes
				// RedTex[1].
				TexBool = !TexBool;
				if(TexBool)
				{
					TexName = "White";
					WTmaterial.mainTexture = WhiteTex[ResInt];
				}
				else
				{
					TexName = "Red";
					WTmaterial.mainTexture = RedTex[ResInt];
				}
			}
			
			if (GUI.Button(new Rect (190, (Screen.height -75) , 70, 50), TexRes))
			{
				// Cycles 0→1→2→0, which is 512x→256x→128x→512x, and reapplies the texture in the
				// current colour.
				ResInt = ResInt + 1;
				if(ResInt >= ResString.Length)
					ResInt = 0;
				
				TexRes = ResString[ResInt];
				
				if(TexBool)
					WTmaterial.mainTexture = WhiteTex[ResInt];
				else
					WTmaterial.mainTexture = RedTex[ResInt];
			}
			if (GUI.Button(new Rect (275, (Screen.height -95) , 75, 75), ASicon)) 
			{
				Application.OpenURL("http://www.google.com");
			}
			
			if (GUI.Button(new Rect (20 , (Screen.height -95) , 80, 36), LvlButton))
			{
				// Scene 0 labels this button Isolate and goes to scene 1; any other scene labels
				// it Back and returns to scene 0.
				if(LvlButton == "Isolate")
					Application.LoadLevel(1);
				else
					Application.LoadLevel(0);
			}
		}
		else if (Application.loadedLevel == 1)
			if (GUI.Button(new Rect (20, (Screen.height -95) , 80, 36), LvlButton))
			Application.LoadLevel(0);
		
		
		// Drawn even while the panel is hidden, so the panel can be shown again.
		if (GUI.Button(new Rect (20 , (Screen.height -56) , 80 , 36), GUIstat))
		{
			if(GUIvisible == 0)
			{
				GUIvisible = 1;
				GUIstat = "Hide GUI";
			}
			else
			{
				GUIvisible = 0;
				GUIstat = "Show GUI";
			}
		}
	}
	
	/// <summary>
	/// Finds the first index where the material's texture equals WhiteTex or RedTex, checking White
	/// first. The loop starts SInt at 0 whatever value is passed.
	/// </summary>
	public void StartSetup(int SInt)
	{
		for (SInt = 0; SInt < ResString.Length; SInt++)
		{
			if(WTmaterial.mainTexture == WhiteTex[SInt])
			{
				TexName = "White";
				TexRes = ResString[SInt];
				TexBool = true;
				ResInt = SInt;
				break;
			}
			else if(WTmaterial.mainTexture == RedTex[SInt])
			{
				TexName = "Red";
				TexBool = false;
				TexRes = ResString[SInt];
				ResInt = SInt;
				break;
			}
		}	
	}
	
	
	/// <summary>
	/// Fills the labels before any Start runs, because StartSetup and the resolution button read
	/// them.
	/// </summary>
	void Awake()
	{
		ResString[0] = "512x";
		ResString[1] = "256x";
		ResString[2] = "128x";
	}
}
