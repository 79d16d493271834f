/*
 * Moves an object at (speedX, speedY) once a Player collider touches it. Entering a Pixelto
 * trigger snaps it to that trigger's position and turns its motion 90 degrees. forwardable blocks
 * further turns until it exits a Pixelto.
 */
using UnityEngine;

public class Follower : MonoBehaviour {
	public float speedX;
	public float speedY;
	public float DeltaTimer = 50;
	
	private bool follow = false;
	private bool forwardable = true;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (follow) {
			move();
		}
	}
	
	void move() {
		transform.position += new Vector3(speedX, speedY, 0) * Time.deltaTime * DeltaTimer;
	}

	void OnTriggerExit2D(Collider2D other) {
		if(other.name.Contains("Pixelto")) {
			forwardable = true;
		}
	}
	
	void OnTriggerEnter2D(Collider2D other) {
		if(other.name.Contains("Player"))
			follow = true;
		if(other.name.Contains("Pixelto") && forwardable) {
			forwardable = false;
			XtoY(other.transform.position, other.GetComponent<Pixelto>().route2);
		}
	}
	
	public void XtoY(Vector3 pos, int route) {
		// These three lines swap speedX and speedY without a temporary: (2, 0) becomes (0, 2).
		speedY += speedX;
		speedX = speedY - speedX;
		speedY = speedY - speedX;
		transform.position = pos;
		// A route of 1 negates the new Y speed and any other value negates X; from (2, 0), route 1
		// gives (0, -2).
		if(route == 1) {
			speedY *= -1f;
		} else {
			speedX *= -1f;
		}
	}
}
