using UnityEngine;

public class MoveScrpit_X : MonoBehaviour {
	//how fast we need to move, all we need is how fast we can change speed!
		public float SpeedX;
		public float SpeedY;
		public float TopBorderX;
		public float BotBorderX;
		private float route = 0f;
		public float DeltaTimer = 50.0f;

	// Use this for initialization
	void Start () {
		route = Mathf.Abs(SpeedX)/SpeedX;
	}
	// Update is called once per frame
	void Update () {
		move ();
	}
	//moves the object
	private void movePos () {
		gameObject.transform.position += (new Vector3(SpeedX,SpeedY, 0))*Time.deltaTime*DeltaTimer;
	}
	//change the direction of this object
	private void Reverse() {
		SpeedX=SpeedX*-1;
		SpeedY=SpeedY*-1;
	}
	//process of  moving
	private void move() {
		// Both checks run in the same frame, so a reversal at one border moves the object straight
		// away in the new direction.
		if (route==-1) {
			if (gameObject.transform.position.x>BotBorderX) {
				movePos();
			} else {
				Reverse ();
				route=1;
			}
		}
		if (route==1) {
			if (gameObject.transform.position.x<TopBorderX) {
				movePos();
			} else {
				// Reverse flips both speeds, so SpeedY also changes sign at each X border.
				Reverse ();
				route=-1;
			}
		}
	}
}
