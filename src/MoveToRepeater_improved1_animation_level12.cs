/*
 * Loops forever between to and either the start position or backTo, playing child1's Animation on
 * each outbound leg and child2's on each return. reanimate drops the current tween and restarts
 * from the outbound leg.
 */
using UnityEngine;
using System.Collections;

public class MoveToRepeater_improved1_animation_level12 : MonoBehaviour {

	public Vector3 to;
	public float time1=1, time2=1;
	public iTween.EaseType es1, es2;
	Hashtable h1, h2;
	public float delay1, delay2;
	public Vector3 backTo;
    bool first=true;
    public bool startPosition = true;
    public GameObject child1, child2;
    Animation animus1, animus2;
    bool a1, a2;

	void Start () 
	{
        // a1 and a2 record which children exist, so moveTo and toBack skip the missing ones.
        if (child1 != null)
        {
            a1 = true;
            animus1 = child1.GetComponent<Animation>();
        }
        if (child2 != null)
        {
            a2 = true;
            animus2 = child2.GetComponent<Animation>();
        }
		h1 = new Hashtable();
		h2 = new Hashtable();
		h1.Add("time", time1);
		h2.Add("time", time2);
		h1.Add("easetype", es1);
		h2.Add("easetype", es2);
		h1.Add("delay", delay1);
		h2.Add("delay", delay2);
		h1.Add("position", to);
        if (startPosition)
        {
            // Uses the world position at start, so backTo is used only when startPosition is
            // false.
            h2.Add("position", transform.position);
        }
        else
        {
            h2.Add("position", backTo);
        }
		h1.Add("oncomplete", "toBack");
		h2.Add("oncomplete", "moveTo");
        moveTo();

	}

    void moveTo()
    {
        if(a1)
            animus1.Play();
        iTween.MoveTo(gameObject, h1);
        first = false;
    }

    void toBack()
    {
        if (a2)
            animus2.Play();
        iTween.MoveTo(gameObject, h2);
        first = true;
    }

    public void reanimate()
    {
        // DestroyImmediate removes the running iTween within this call, before moveTo adds a new
        // one.
        DestroyImmediate(this.GetComponent<iTween>());
        moveTo();
    }

    void Awake()
    {
    }
}
