/*
 * Runs three fade-and-slide effects in a wave when act is called, with each one starting 0.2 s
 * after the one before. Each pair of a GameObject and an SVGRenderer with the same number forms
 * one step. The renderer fades from opaque black to transparent while its object slides one unit
 * along its local x axis. Each fade and its slide share the same delay, so they stay in step.
 */
using UnityEngine;
using SVGImporter;
public class Level39_Stage2 : MonoBehaviour {
	public GameObject boomo1;
	public GameObject boomo2;
	public GameObject boomo3;
	public SVGRenderer booms1;
	public SVGRenderer booms2;
	public SVGRenderer booms3;

	/// <summary>
	/// Base delay in seconds for the first step; the second and third start 0.2 s and 0.4 s later.
	/// </summary>
	public float delay;
	/// <summary>
	/// The three OpaUpdate methods are reached only through the "onupdate" name strings in act, and
	/// each one sets only the alpha of its own renderer.
	/// </summary>
	void OpaUpdate1(float a)
	{
		booms1.color = new Color(0,0,0,a);
	}
	void OpaUpdate2(float a)
	{
		booms2.color = new Color(0,0,0,a);
	}
	void OpaUpdate3(float a)
	{
		booms3.color = new Color(0,0,0,a);
	}

	/// <summary>
	/// With delay 1, the steps run over 1–3 s, 1.2–3.2 s and 1.4–3.4 s, since every tween lasts 2
	/// s.
	/// </summary>
	public void act()
	{
		iTween.ValueTo(gameObject, iTween.Hash("time", 2, 
		                                       "delay", delay,
		                                       "easetype", iTween.EaseType.linear, 
		                                       "onupdate", "OpaUpdate1",
		                                       "from", 1, "to", 0));
		iTween.ValueTo(gameObject, iTween.Hash("time", 2, 
		                                       "delay", delay + 0.2f,
		                                       "easetype", iTween.EaseType.linear, 
		                                       "onupdate", "OpaUpdate2",
		                                       "from", 1, "to", 0));
		iTween.ValueTo(gameObject, iTween.Hash("time", 2, 
		                                       "delay", delay + 0.4f,
		                                       "easetype", iTween.EaseType.linear, 
		                                       "onupdate", "OpaUpdate3",
		                                       "from", 1, "to", 0));

		// MoveAdd with islocal adds 1 to the local x position, not the world one, so the shift
		// follows the parent's orientation.
		iTween.MoveAdd(boomo1, iTween.Hash("time", 2, 
		                                   "delay", delay,
		                                   "easetype", iTween.EaseType.linear, 
		                                   "x", 1, "islocal", true));
		iTween.MoveAdd(boomo2, iTween.Hash("time", 2, 
		                                   "delay", delay + 0.2f,
		                                   "easetype", iTween.EaseType.linear, 
		                                   "x", 1, "islocal", true));
		iTween.MoveAdd(boomo3, iTween.Hash("time", 2, 
		                                   "delay", delay + 0.4f,
		                                   "easetype", iTween.EaseType.linear, 
		                                   "x", 1, "islocal", true));
	}
}
