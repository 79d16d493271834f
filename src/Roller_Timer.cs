/*
 * Rotates the object about Z after a player trigger, waiting out startDelay, then spinning until
 * timer seconds run out.
 */
using UnityEngine;

public class Roller_Timer : MonoBehaviour {
	public float speed=0;
	public float startDelay=0;
	public float DeltaTimer = 50.0f;
	public float timer = 1f;
	private bool roll = false;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// Rotation stops once timer reaches zero, and the delay counts down before timer does.
		if (roll && timer>0) {
				if (startDelay<=0){
					timer-=Time.deltaTime;
					transform.Rotate (new Vector3(0,0,speed*Time.deltaTime*DeltaTimer));
				} else {
					startDelay-=Time.deltaTime;
				}
		}
	}
	
	void OnTriggerEnter2D(Collider2D col) {
		if (col.name.Contains("Player")) {
			act();
		}
	}
	
	public void act() {
		roll = true;
	}
}
