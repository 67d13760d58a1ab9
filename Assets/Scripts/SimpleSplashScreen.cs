/*
 * Plays a queue of full-screen splash images one after another, each fading in, holding and fading
 * out with its sound, then loads a follow-up scene. Update drives a state machine whose current
 * screen is always the first list entry. Finishing or skipping a screen removes that entry, so the
 * list is consumed as it plays. OnGUI draws that entry with the colour Update computes, and both
 * rely on the audio source, screen rectangle and colours that Start sets.
 */
using UnityEngine;
using System.Collections.Generic;

public class SimpleSplashScreen : MonoBehaviour {

		/// <summary>
		/// Each screen cycles through START_NEW, FADE_IN, ON_SCREEN, FADE_OUT and CHANGE; DELAY
		/// runs once before the first screen, and END is final.
		/// </summary>
		enum State {DELAY, START_NEW, FADE_IN, ON_SCREEN, FADE_OUT, CHANGE,END};

		public float m_delayBeforeSplash;
		public List<ScreenInfo> m_screens;
		public string m_afterSplashScene;

		public KeyCode[] m_skipKeys;
		public bool m_skipOnMouseClick;
		public bool m_skipOnTouch;

		/// <summary>
		/// Tint for the current frame; its alpha carries the fade between m_alphedColor (alpha 0)
		/// and m_fullColor (opaque white).
		/// </summary>
		private Color m_currentColor;
		private Rect m_spaceRect;

		private Color m_alphedColor;
		private Color m_fullColor;

		private State m_state;
		/// <summary>
		/// Seconds spent in the current timed state, reset to zero whenever the state moves on.
		/// </summary>
		private float m_timeCounter;

		private AudioSource m_audioSource;

		void Start () {
		
	
				// With no screens, the machine goes straight to END, so the next scene is loaded
				// on the first Update.
				if(m_screens.Count > 0)
				{
						m_state = State.DELAY;
						m_spaceRect = new Rect(0, 0, Screen.width, Screen.height);
						m_fullColor = Color.white;
						m_alphedColor = new Color( m_fullColor.r, m_fullColor.g, m_fullColor.b, 0.0f);
						m_timeCounter = 0.0f;
						
						m_audioSource = gameObject.AddComponent("AudioSource") as AudioSource; 
				} 
				else 
				{
						Debug.LogWarning("There were no screens on the Screens field. Setup a screen before running.");
						m_state = State.END;
				}
		
		
		}
	
		// Update is called once per frame
		void Update () {

				// A skip jumps to CHANGE, which drops the current screen, so each press advances
				// one screen; skipping during DELAY drops the first screen before it is shown.
				if(m_state != State.END && KeyHit (m_skipKeys))
				{
						m_state = State.CHANGE;
						return;
				}

				switch(m_state)
				{
				case State.DELAY:
					{
						m_timeCounter += Time.deltaTime;
						if(m_timeCounter >= m_delayBeforeSplash)
						{
							m_timeCounter = 0.0f;
							m_state = State.START_NEW;
						}
						break;
					}
				case State.START_NEW:
					{
						//Draw a transparent texture

						m_currentColor = m_alphedColor;
						m_timeCounter = 0.0f;
						m_state = State.FADE_IN;

						//Play sound
												
						m_audioSource.PlayOneShot(m_screens[0].m_sound);


						break;
					}
				case State.FADE_IN:
					{
						m_timeCounter += Time.deltaTime;

						//Fade In texture
						m_currentColor = Color.Lerp(m_alphedColor, m_fullColor, m_timeCounter / m_screens[0].m_fadeInTime);

						if(m_timeCounter >= m_screens[0].m_fadeInTime)
						{
							m_timeCounter = 0.0f;
							m_state = State.ON_SCREEN;
						}

						break;
					}
				case State.ON_SCREEN:
					{
						m_timeCounter += Time.deltaTime;
						//Show texture on full opacity		

						if(m_timeCounter >= m_screens[0].m_OnScreenTime)
						{
							m_timeCounter = 0.0f;
							m_state = State.FADE_OUT;
						}

						break;
					}
				case State.FADE_OUT:
					{
						m_timeCounter += Time.deltaTime;
						//Fade out the texture
						m_currentColor = Color.Lerp(m_fullColor, m_alphedColor, m_timeCounter / m_screens[0].m_fadeOutTime);

						if(m_timeCounter >= m_screens[0].m_fadeOutTime)
						{
							m_timeCounter = 0.0f;
							m_state = State.CHANGE;
						}

						break;
					}

				case State.CHANGE:
					{
						//Remove that splash and get to an initial State again							

						m_screens.RemoveAt(0);	

						if(m_screens.Count == 0)
						{
							m_state = State.END;	
						}else
						{
							m_state = State.START_NEW;	
						}

						break;
					}
				case State.END:
					{
						//Go to the desired level
						
						GUI.color = Color.white;
						
						// Only a non-empty scene name is loaded; with none, the object stays in
						// END and draws nothing.
						if(m_afterSplashScene != string.Empty)
						{
							Application.LoadLevel(m_afterSplashScene);
						}

						break;
					}
				};		
		
		
		}
	void OnGUI()
	{
			//Render only during "Repaint event"
			//The GUI must only be drawn once and the repeated MonoBehaviour messages might call OnGUI more than once per frame, that's why we must filter it out
			if(Event.current.type.Equals(EventType.Repaint))
			{
					// Nothing is drawn in END, which also keeps m_screens[0] from being read once
					// the list is empty.
					if(m_state != State.END)
					{
							GUI.color =	m_currentColor;						
							GUI.DrawTexture(m_spaceRect, m_screens[0].m_texture, ScaleMode.ScaleAndCrop, true);
													
					}
			}
	}

	/// <summary>
	/// True when any configured skip key, any of the three mouse buttons (if enabled) or any touch
	/// that began this frame is seen. All three are down-this-frame checks, so a held key or button
	/// does not skip again.
	/// </summary>
	bool KeyHit (KeyCode[] keys)
	{

			for(int i = 0; i < keys.Length; i++ )
			{
					if(Input.GetKeyDown(keys[i]))
					{
							return true;
					}
			}
	
			if(m_skipOnMouseClick == true)
			{
					for(int k = 0; k < 3; k++)
					{
							if(Input.GetMouseButtonDown(k))
							{
									return true;
							}	
					}
			}

			if(m_skipOnTouch == true)
			{
					for(int j = 0; j < Input.touchCount; j++)
					{
							if(Input.GetTouch(j).phase == TouchPhase.Began)
							{
									return true;
							}
					}

			}

			return false;
	}
}
