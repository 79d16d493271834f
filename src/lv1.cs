/*
 * Tweens this object to height y when a collider whose name contains "Player" enters its trigger.
 */
using UnityEngine;
using System.Collections;

public class lv1 : MonoBehaviour {
	
	public float y;
	public float time;
	public iTween.EaseType es;
	public GameObject child;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerEnter2D(Collider2D col){
		if(col.name.Contains("Player")){
			Hashtable ht = new Hashtable();
			ht.Add("y",y);
			ht.Add("time",time);
			ht.Add("easetype",es);
			// iTween invokes boom by name on this object once the move finishes.
			ht.Add("oncomplete","boom");
			iTween.MoveTo(gameObject,ht);
		}
	}
	void boom(){
		if(child!=null){
			child.SetActive(true);
		}
		GetComponent<AudioSource>().Play();
	}
}
