/*
 * Moves between to and backTo with iTween. Unless commandable, Start begins an endless loop in
 * which each leg's completion starts the other, while act moves one leg per call, alternating.
 */
using UnityEngine;
using System.Collections;

public class MoveToRepeater : MonoBehaviour {

	public Vector3 to;
	public float time1=1, time2=1;
	public iTween.EaseType es1, es2;
	Hashtable h1, h2;
	public float delay1, delay2;
	public Vector3 backTo;
    public bool commandable;
    Vector3 startPos;
    public bool startPosition=true;

    bool first=true;

	void Start () 
	{
        
        // backTo from the inspector is kept only when startPosition is false; otherwise the world
        // position at start replaces it.
        if (startPosition)
        {
            backTo = transform.position;
        }
        
		h1=new Hashtable();
		h2=new Hashtable();
		h1.Add("time", time1);
		h2.Add("time", time2);
		h1.Add("easetype", es1); 
		h2.Add("easetype", es2);
		h1.Add("delay", delay1);
		h2.Add("delay", delay2);
		h1.Add("position", to);
		// The loop tables are built once, so later edits to to or backTo do not reach the loop.
		// They do reach act, which builds its table from the fields on each call.
		h2.Add("position", backTo);
		h1.Add("oncomplete", "toBack");
		h2.Add("oncomplete", "moveTo");
        if (!commandable)
        {
            moveTo();
        }
	}

	public void moveTo()
	{
		iTween.MoveTo(gameObject, h1);
	}

	public void toBack()
	{
		iTween.MoveTo(gameObject, h2);
	}

    public void act()
    {
        if (first)
        {
            iTween.MoveTo(gameObject, iTween.Hash("time", time1, "delay", delay1, "easetype", es1, "position", to));
            first = false;
        }
        else
        {
            iTween.MoveTo(gameObject, iTween.Hash("time", time2, "delay", delay2, "easetype", es2, "position", backTo));
            first = true;
        }
    }
}
