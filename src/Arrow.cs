using UnityEngine;

/// <summary>
/// Has no behaviour; attaching it changes nothing in the scene.
/// </summary>
public class Arrow : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
