/*
 * Flies an object in a straight line at a fixed heading after StartDelay seconds, and deactivates
 * it once it is more than Distance from where it started.
 */
using UnityEngine;

public class Bullet : MonoBehaviour {
	
	public float Distance = 10;
	public float StartDelay = 0;
	public float SpeedFactor = 1;
	public float DeltaTimer = 50;
	public float Angle = 90;
	
	private Vector2 velocity;
	private Vector3 startPos;
	private bool start = false;

	// Use this for initialization
	void Start () {
		startPos = transform.position;
		// The heading is the object's z rotation plus Angle; with Angle 90 and no rotation, (cos
		// 90, sin 90) = (0, 1) moves it straight up.
		velocity = Vector2FromAngle(transform.eulerAngles.z + Angle);
	}
	
	// Update is called once per frame
	void Update () {
		if(start) {
			// The distance is checked before the move, so the last step can carry it past
			// Distance.
			if(Vector3.Distance(transform.position, startPos) > Distance) {
				gameObject.SetActive(false);
			}
			transform.position += new Vector3(velocity.x, velocity.y, 0) * Time.deltaTime * DeltaTimer * SpeedFactor;
		} else {
			StartDelay -= Time.deltaTime;
			if(StartDelay < 0) {
				start = true;
			}
		}
	}
	
	public Vector2 Vector2FromAngle(float a) {
		a *= Mathf.Deg2Rad;
		return new Vector2(Mathf.Cos(a), Mathf.Sin(a));
	}
}
