/*
 * Fades a black SVG shape to transparent and widens another object once act is called.
 */
using UnityEngine;
using SVGImporter;
public class Level39_Stage1 : MonoBehaviour {
	public GameObject boomo;
	public SVGRenderer booms;


	public float delay;


	
	void Start () {
		
	}
	/// <summary>
	/// iTween calls this by the name string passed in act, so renaming it stops the fade.
	/// </summary>
	void OpaUpdate(float a)
	{
		booms.color = new Color(0,0,0,a);
	}
	/// <summary>
	/// After delay seconds both tweens run linearly for 2 s: alpha goes from 1 to 0 and boomo's x
	/// scale grows by 1.
	/// </summary>
	public void act()
	{
		iTween.ValueTo(gameObject, iTween.Hash("time", 2, 
		                                       "delay", delay,
		                                       "easetype", iTween.EaseType.linear, 
		                                       "onupdate", "OpaUpdate",
		                                       "from", 1, "to", 0));
		iTween.ScaleAdd(boomo, iTween.Hash("time", 2, 
		                                   "delay", delay,
		                                    "easetype", iTween.EaseType.linear, "x", 1));
	}
}
