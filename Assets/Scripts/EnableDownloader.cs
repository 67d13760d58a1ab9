/*
 * A coroutine started in Start waits timeToWait seconds, then shows GooglePlayDownloader and hides
 * Pleasewait.
 */
using UnityEngine;
using System.Collections;

public class EnableDownloader : MonoBehaviour {
	
	public float timeToWait = 30;
	
	public GameObject GooglePlayDownloader;
	public GameObject Pleasewait;
	
	void Start ()
	{
		StartCoroutine(LoadLevelAfterTime());
	}
	
	IEnumerator LoadLevelAfterTime()
	{
		// WaitForSeconds counts scaled time, so a Time.timeScale of zero holds this wait.
		yield return new WaitForSeconds(timeToWait);
		
		GooglePlayDownloader.active = true;
		Pleasewait.active = false;
	}
}
