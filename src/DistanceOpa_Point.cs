using UnityEngine;

/// <summary>
/// Holds no logic; the object itself serves as the marker.
/// </summary>
public class DistanceOpa_Point : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
