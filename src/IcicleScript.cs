/*
 * Once a collider whose name contains "layer" enters, or go or go_is is called, waits startDelay
 * seconds. It then moves each axis only while that coordinate lies within its border pair, and
 * stops once both axes have left their ranges.
 */
using UnityEngine;

public class IcicleScript : MonoBehaviour {
	public float SpeedX;
	public float SpeedY;
	public float TopBorderY;
	public float BotBorderY;
	public float TopBorderX;
	public float BotBorderX;
	public float startDelay;
	public float DeltaTimer = 50;
	
	private float SizeY;
	private float SizeX;
	private bool fall = false;
	private bool Xing = true;
	private bool Ying = true;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if(fall) {
			if(startDelay > 0) {
				startDelay -= Time.deltaTime;
			} else {
				// Each axis is tested before it moves, so the object can step one frame past a
				// border before that axis stops.
				if(TopBorderY >= gameObject.transform.position.y && gameObject.transform.position.y >= BotBorderY)
					transform.position += new Vector3(0, SpeedY, 0) * Time.deltaTime * DeltaTimer;
				else Ying = false;
				if(TopBorderX >= gameObject.transform.position.x && gameObject.transform.position.x >= BotBorderX)
					transform.position += new Vector3(SpeedX, 0, 0) * Time.deltaTime * DeltaTimer;
				else Xing = false;
				
				// Xing and Ying only become false, so an axis that has left its range stays
				// stopped.
				if(!Xing && !Ying) {
					fall = false;
				}
			}
		} else {
			fall = false;
		}
	}
	
	void OnTriggerEnter2D(Collider2D other) {
		if(other.name.Contains("layer")) {
			go();
		}
	}
	
	public void go() {
		fall = true;
	}
	
	public void go_is() {
		fall = true;
	}
}
