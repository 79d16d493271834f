/*
 * Moves the object by (SpeedX, SpeedY) each scaled frame while its x lies strictly between
 * BotBorderX and TopBorderX. It teleports back to startPos as soon as x reaches either border.
 */
using UnityEngine;

public class MoveScript_X_teleport : MonoBehaviour {
	public float SpeedX;
	public float SpeedY;
	public float TopBorderX;
	public float BotBorderX;
	public Vector3 startPos;
	public float DeltaTimer = 50;
	
	private float route;
	
	// Use this for initialization
	void Start () {
		route = Mathf.Abs(SpeedX) / SpeedX;
	}
	
	// Update is called once per frame
	void Update () {
		move();
	}
	
	void movePos() {
		gameObject.transform.position += new Vector3(SpeedX, SpeedY, 0) * Time.deltaTime * DeltaTimer;
	}

	void move () {
		if (BotBorderX < gameObject.transform.position.x && gameObject.transform.position.x < TopBorderX) {
			movePos();
		} else {
			// If startPos is itself outside the x range, the object stays there and is reset every
			// frame.
			transform.position = startPos;
		}
	}
}
