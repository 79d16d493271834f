/*
 * Every 0.02 seconds, moves the object a fraction delta of the remaining vertical gap toward
 * point. For example, from y = 0 to 10 with delta 0.1, it goes to 1, then 1.9.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class Level44_PointReacher : MonoBehaviour {
	public Transform point;
	private Transform myT;
	public float delta;
	private float x;

	// Use this for initialization
	void Start () {
		myT = transform;
		x = transform.position.x;
		StartCoroutine(UpdateIE());
	}

	private IEnumerator UpdateIE(){
		// The x from Start is kept, and z is forced to 0.
		transform.position = new Vector3(x, myT.position.y + (point.position.y - myT.position.y) * delta, 0);
		yield return new WaitForSeconds(0.02f);
		StartCoroutine(UpdateIE());
	}
}
