using UnityEngine;

/// <summary>
/// Has no behaviour; it may serve as a marker component.
/// </summary>
public class TutorTitle : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
