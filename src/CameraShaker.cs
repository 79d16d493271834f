using UnityEngine;

/// <summary>
/// Each enable shakes the main camera by 0.2 units on x and y for 0.6 seconds.
/// </summary>
public class CameraShaker : MonoBehaviour {

	// Use this for initialization
	void OnEnable(){		
		iTween.ShakePosition(Camera.main.gameObject,iTween.Hash("x",0.2f,"y",0.2f,"time",0.6f));
	}
}
