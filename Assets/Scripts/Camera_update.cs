/*
 * Holds two parameterless methods with empty bodies, so calling either has no effect.
 */
using UnityEngine;

public class Camera_update : MonoBehaviour {

	void CameraActive() {

	}
	
	void CameraInactive() {
	}
}
