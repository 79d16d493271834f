/*
 * Each time the object is enabled, sets the first SpriteRenderer on it or its children to color1,
 * then iTween ValueTo fades it to color2 after the delay, with OnColorUpdated applying each step.
 */
using UnityEngine;
using System.Collections;


public class TweenAppear_Sprite : MonoBehaviour {
	
	public iTween.EaseType es;
	public Color color1, color2;
	public float time = 10, delay = 5;
	
	void Start () {
	}
	
	void Update () {

	}
	
	void OnEnable()
	{
		base.gameObject.GetComponentInChildren<SpriteRenderer> ().color = color1;
		Hashtable arguments = new Hashtable ();
		arguments.Add ("from", color1);
		arguments.Add ("to", color2);
		arguments.Add ("time", time);
		arguments.Add ("delay", delay);
		arguments.Add ("easetype", es);
		arguments.Add ("ignoretimescale", true);
		arguments.Add ("onupdate","OnColorUpdated");
		iTween.ValueTo(this.gameObject,arguments);
	}
	
	void OnDisable()
	{
		// Removing the iTween component stops any unfinished fade.
		Destroy(base.GetComponent<iTween>());
	}
	
	
	void OnColorUpdated (Color color) {
		// The renderer is looked up again on every step instead of being kept in a field.
		base.gameObject.GetComponentInChildren<SpriteRenderer> ().color = color;
	}
	
	
}
