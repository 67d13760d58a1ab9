/*
 * A coroutine started in Start waits timeToWait seconds, then activates the loading object.
 */
using UnityEngine;
using System.Collections;

public class Wait : MonoBehaviour {
	
	public float timeToWait = 30;
	
	public GameObject loading;
	

	void Start ()
	{
		StartCoroutine(LoadLevelAfterTime());
	}
	
	IEnumerator LoadLevelAfterTime()
	{
		yield return new WaitForSeconds(timeToWait);
		
		loading.active = true;
	}
}
