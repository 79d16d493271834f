/*
 * Each time the object is enabled, sets the first SVGRenderer on it or its children to color1,
 * then iTween ValueTo fades it to color2 after the delay, with OnColorUpdated applying each step.
 */
using UnityEngine;
using System.Collections;

using SVGImporter;

public class TweenAppear_SVG : MonoBehaviour {
	
	public iTween.EaseType es;
	public Color color1, color2;
	private SVGRenderer sprite;
	public float time = 10, delay = 5;

	void Start () {
	}
		
	void Update () {

	}
		
	void OnEnable()
	{
		sprite = base.gameObject.GetComponentInChildren<SVGRenderer> ();
		sprite.color = color1;
		
		Hashtable arguments = new Hashtable ();
		arguments.Add ("from", color1);
		arguments.Add ("to", color2);
		arguments.Add ("time", time);
		arguments.Add ("delay", delay);
		arguments.Add ("easetype", es);
		// The fade keeps running even when Time.timeScale is zero.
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
		sprite.color = color;
	}


}
