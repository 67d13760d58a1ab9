using UnityEngine;

public class WaveAnimator : MonoBehaviour {

	// Use this for initialization
	void  Start (){
	}

	// Update is called once per frame
	void  Update (){
		// Reading renderer.material gives each object its own material copy.
		Vector4 waveAndDist = renderer.material.GetVector("_WaveAndDistance");

		float speed = waveAndDist.w;
		// Drift per frame is at most deltaTime*0.1*w. x only rises and y only falls.
		waveAndDist.x += (Time.deltaTime * 0.1f) * speed * Random.value;
		waveAndDist.y -= (Time.deltaTime * 0.1f) * speed * Random.value;
		
		renderer.material.SetVector("_WaveAndDistance", new Vector4(waveAndDist.x, waveAndDist.y, waveAndDist.z, waveAndDist.w));

	}
}
