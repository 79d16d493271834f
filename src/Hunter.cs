/*
 * Chases the object named Player once StartDelay runs out or Player enters its trigger. It moves
 * toward Player by Speed scaled by frame time and DeltaTimer, can pin one axis, adds a constant
 * drift, and destroys itself when farther than maxDistance.
 */
using UnityEngine;

public class Hunter : MonoBehaviour {
	public float Speed = 0.05f;
	public Vector3 adVelocity = new Vector3();
	public float DeltaTimer = 50;
	public float StartDelay = 5;
	public float maxDistance = 50;
	private GameObject Player;
	private Vector3 velocity = new Vector3();
	public bool hunt = false;
	public bool freezeX = false;
	public bool freezeY = false;
	private bool freeze = false;
	private float X;
	private float Y;

	// Use this for initialization
	void Start () {
		Player = GameObject.Find("Player");
		if(freezeX || freezeY) {
			freeze = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(hunt) {
			if(freeze) {
				// The position is recorded before the move so the frozen axis can be put back
				// afterward.
				X = transform.position.x;
				Y = transform.position.y;
			}
			transform.position = Vector3.MoveTowards(transform.position, Player.transform.position, Speed * Time.deltaTime * DeltaTimer);
			if(freeze) {
				// If both freeze flags are set, only X is held.
				if(freezeX) {
					transform.position = new Vector3(X, transform.position.y);
				} else if(freezeY) {
					transform.position = new Vector3(transform.position.x, Y);
				}
			}
			// The drift is added after the freeze is applied, so it can still move a frozen axis.
			transform.position += adVelocity * Time.deltaTime * DeltaTimer;
			// The range check uses the position after both the chase step and the drift.
			if(Vector3.Distance(transform.position, Player.transform.position) > maxDistance) {
				Destroy(this.gameObject);
			}
		} else {
			StartDelay -= Time.deltaTime;
			if(StartDelay < 0) {
				hunt = true;
			}
		}
	}
	void OnTriggerEnter2D(Collider2D other) {
		if(other.name.Contains("Player")) {
			hunt = true;
		}
	}
}
