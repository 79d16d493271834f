/*
 * Fits the orthographic camera size to the screen aspect ratio, on Awake and each frame while
 * test2 is set.
 */
using UnityEngine;

public class CameraResizer : MonoBehaviour {
	public float delta;
	public bool test2;

	void Awake () {
		delta = 9.606f;
		float x = Screen.width;
		float y = Screen.height;
		// At 1920x1080, 9.606 divided by 1.778 gives about 5.40.
		GetComponent < Camera  >().orthographicSize = delta/(x/y);
	}
	
	// Update is called once per frame
	void Update () {
		if (test2){
			float x = Screen.width;
			float y = Screen.height;
			GetComponent < Camera  >().orthographicSize = delta/(x/y);
		}
	}

	public float getSize(){
		float x = Screen.width;
		float y = Screen.height;
		return delta/(x/y);
	}
}
