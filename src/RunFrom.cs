/*
 * Pushes the object by velocity each physics step while a "Player"-named collider stays in its
 * trigger, until it is distance from its start.
 */
using UnityEngine;

public class RunFrom : MonoBehaviour {

	public Vector3 velocity;
	public float distance;
	Vector3 startPos;


	void Start () {
		startPos = transform.position;
	}

	void Update () {

	}

	void OnTriggerStay2D(Collider2D col){
		if (col.name.Contains ("Player")) {
			if (Vector3.Distance (startPos, transform.position) < distance)
				transform.position += velocity;
		}
	}
}
