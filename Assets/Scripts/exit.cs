/*
 * Quits the application when Escape is pressed, checking once per frame.
 */
using UnityEngine;

public class exit: MonoBehaviour {
	void Update() {
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}
}
