using UnityEngine;

public class Tornado : MonoBehaviour {

	public float RotationZ;
	Vector3 rotation;
	
	// Use this for initialization
	void Start () {
			rotation = new Vector3 (0, 0, RotationZ);
	}
	
	// Update is called once per frame
	void Update () {
	Rotate ();
	}
	/// <summary>
	/// Rotates RotationZ degrees per frame, so the speed follows the frame rate.
	/// </summary>
	public void Rotate () {
			rotation.z = RotationZ;
			transform.Rotate (rotation);
		}
	}
