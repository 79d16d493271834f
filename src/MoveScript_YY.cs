/*
 * Bounces the object between BotBorderY and TopBorderY, flipping SpeedX at each border. The
 * vertical speed alternates between SpeedY1 and SpeedY2, so the two legs can run at different
 * speeds.
 */
using UnityEngine;

public class MoveScript_YY : MonoBehaviour {
	public float SpeedX;
	public float SpeedY1;
	public float SpeedY2;
	public float TopBorderY;
	public float BotBorderY;
	public float DeltaTimer = 50;
	
	private float SpeedY;
	private float route;
	
	// Use this for initialization
	void Start () {
		SpeedY = SpeedY1;
		route = Mathf.Abs(SpeedY) / SpeedY;
	}
	
	// Update is called once per frame
	void Update () {
		move();
	}
	
	void movePos() {
		gameObject.transform.position += new Vector3(SpeedX, SpeedY, 0) * Time.deltaTime * DeltaTimer;
	}
	
	void Reverse() {
		SpeedX *= -1;
		// SpeedY2 is not negated, so it needs the sign opposite to SpeedY1; for example, SpeedY1
		// -2 and SpeedY2 3 move down at 2 and up at 3.
		if(SpeedY == SpeedY1) SpeedY = SpeedY2;
		else SpeedY = SpeedY1;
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
		// As with the branch above, a reversal at the bottom is followed by an upward step in the
		// same frame.
		if (route == 1) {
			if (gameObject.transform.position.y < TopBorderY) {
				movePos();
			} else {
				Reverse();
				route = -1;
			}
		}
	}
}
