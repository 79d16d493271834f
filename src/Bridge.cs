/*
 * Tilts an object about its z axis once a collider whose name contains "layer" enters its trigger
 * or act() is called. It turns by rotate per scaled frame until the accumulated turn passes angle.
 */
using UnityEngine;

public class Bridge : MonoBehaviour {
	public float rotate = 0;
	public float angle = 0;
	public float DeltaTimer = 50;
	
	private bool fall = false;
	private float moved = 0;
	private float lastAngle = 0;

	// Use this for initialization
	void Start () {
		// The end angle is the starting z plus angle, taking the sign of rotate.
		lastAngle = this.transform.eulerAngles.z + Mathf.Abs(rotate) / rotate * angle;
	}
	
	// Update is called once per frame
	void Update () {
		if(fall) {
			if(-angle < moved && moved < angle) {
				this.transform.Rotate(new Vector3(0, 0, rotate * Time.deltaTime * DeltaTimer));
				moved += rotate * Time.deltaTime * DeltaTimer;
			} else {
				// Once moved leaves the range, the z angle is snapped to the end angle, so
				// overshoot from the last step is undone.
				if (moved > angle) {
					this.transform.eulerAngles = new Vector3(0, 0, lastAngle);
				}
				if (moved < -angle) {
					this.transform.eulerAngles = new Vector3(0, 0, lastAngle);
				}
			}
		}
	}
	
	void OnTriggerEnter2D(Collider2D other) {
		if(other.name.Contains("layer")) {
			fall = true;
		}
	}
	
	public void act() {
		fall = true;
	}
}
