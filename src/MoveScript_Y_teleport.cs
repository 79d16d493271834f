using UnityEngine;

public class MoveScript_Y_teleport : MonoBehaviour {
	//how fast we need to move, all we need is how fast we can change speed!
	public float SpeedX;
	public float SpeedY;
	public float TopBorderY;
	public float BotBorderY;
	private float route = 0f;
	public Vector3 startPos;
	public float DeltaTimer = 50.0f;
	// Use this for initialization
	void Start () {
		route = Mathf.Abs(SpeedY)/SpeedY;


	}
	// Update is called once per frame
	void Update () {
		move ();
	}
	//moves the object
	private void movePos () {
		// Speed is scaled by deltaTime*DeltaTimer, so a SpeedY of 1 moves 50 units per second by
		// default.
		gameObject.transform.position += (new Vector3(SpeedX,SpeedY, 0))*Time.deltaTime*DeltaTimer;
	}
	//change the direction of this object
	private void Reverse() {
		SpeedX=SpeedX*-1;
		SpeedY=SpeedY*-1;
	}
	//process of  moving
	private void move() {
		// Any position at or beyond either border snaps back to startPos. startPos must lie
		// strictly between BotBorderY and TopBorderY, or the object teleports every frame and
		// never moves.
		if (gameObject.transform.position.y>BotBorderY) {
			if (gameObject.transform.position.y<TopBorderY) {
				movePos();
			} else {
				transform.position = startPos;
			}
		} else {
			transform.position = startPos;
		}

	}
}
