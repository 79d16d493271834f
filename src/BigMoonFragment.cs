/*
 * Holds this fragment still until something whose name contains Player enters its trigger, then
 * pushes it toward target, hides the shadow and enables both rollers a tenth of a second later.
 */
using UnityEngine;
using System.Collections;

public class BigMoonFragment : MonoBehaviour {
	private Rigidbody2D body;
	public GameObject target;
	public Roller roller1;
	public Roller roller2;
	public float force;
	public GameObject shadow;
	bool done;

	// Use this for initialization
	void Start () {
		body = GetComponent<Rigidbody2D>();
		body.isKinematic = true;
		roller1.enabled = false;
		roller2.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter2D ( Collider2D col){
		if (!done && col.name.Contains("Player")){
			done = true;
			body.isKinematic = false;
			// The offset is not normalized, so a farther target gets a stronger push.
			body.AddForce((target.transform.position - transform.position)*force);
			StartCoroutine(WaitIE());

			if(shadow  != null ){
				shadow.SetActive(false);
			}
		}
	}

	IEnumerator WaitIE(){
		yield return new WaitForSeconds(0.1f);
			roller1.enabled = true;
			roller2.enabled = true;
	}
}
