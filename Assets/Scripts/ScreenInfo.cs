/*
 * Serializable settings for one splash screen: its image, its sound and its fade timings in
 * seconds.
 */
using UnityEngine;

[System.Serializable]
public class ScreenInfo  {

		public Texture2D m_texture;
		public AudioClip m_sound;
		public float m_fadeInTime = 1.0f;
		public float m_OnScreenTime = 1.0f;
		public float m_fadeOutTime = 1.0f;

		

}
