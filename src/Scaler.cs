/*
 * Shrinks the object each physics step and destroys it below minSize.
 */
using UnityEngine;

//scale down object
public class Scaler : MonoBehaviour {
	public float scaler = 0.999f;
	public float minSize = 0.1f;
	public float DeltaTimer = 50.0f;
	void Start () {

	}

	void FixedUpdate () {
		transform.localScale*=scaler;
		// Only the x scale is checked.
		if (transform.localScale.x<minSize) {
			DestroyObject (gameObject);
		}
	}
}
