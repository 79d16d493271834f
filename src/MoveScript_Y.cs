/*
 * Bounces the object vertically between BotBorderY and TopBorderY while start is set, reversing
 * both speed components at each border; act() switches movement on.
 */
using UnityEngine;

public class MoveScript_Y : MonoBehaviour {
	public float SpeedX;
	public float SpeedY;
	public float TopBorderY;
	public float BotBorderY;
	public float DeltaTimer = 50;
	public bool start = true;
	
	private float route;
	
	// Use this for initialization
	void Start () {
		// route is the sign of SpeedY: -1 while going down and 1 while going up.
		route = Mathf.Abs(SpeedY) / SpeedY;
	}
	
	// Update is called once per frame
	void Update () {
		if(start)
			move();
	}
	
	void movePos() {
		gameObject.transform.position += new Vector3(SpeedX, SpeedY, 0) * Time.deltaTime * DeltaTimer;
	}
	
	void Reverse() {
		SpeedX *= -1;
		SpeedY *= -1;
	}

	void move () {
		if (route == -1) {
			if (gameObject.transform.position.y > BotBorderY) {
				movePos();
			} else {
				Reverse();
				route = 1;
			}
		}
		// This is not an else, so after a bottom reversal sets route to 1 the upward branch runs
		// in the same frame and moves once.
		if (route == 1) {
			if (gameObject.transform.position.y < TopBorderY) {
				movePos();
			} else {
				Reverse();
				route = -1;
			}
		}
	}
	
	public void act() {
		start = true;
	}
}
