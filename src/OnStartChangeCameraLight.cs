using UnityEngine;

public class OnStartChangeCameraLight : MonoBehaviour {


	// Use this for initialization
	void Start () {
        // Requires SFRenderer on the main camera; sets white ambient light when the scene starts.
        Camera.main.GetComponent<SFRenderer>().ambientLight = Color.white;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
