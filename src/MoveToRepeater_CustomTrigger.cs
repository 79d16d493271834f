/*
 * When a collider whose name contains colName enters, moves to pos1 and then back to the start
 * position or pos2. The to flag blocks new triggers until back runs at the end of the return.
 */
using UnityEngine;
using System.Collections;

public class MoveToRepeater_CustomTrigger : MonoBehaviour {

	public Vector3 pos1, pos2;
	public float time1, time2;
	public iTween.EaseType es1, es2;
	public float delay1, delay2;
	Hashtable h1, h2;
	public string colName;
	bool to = true;
    public bool startPos = true;
	
	void Start () {
		h1 = new Hashtable ();
		h2 = new Hashtable ();
		h1.Add ("time", time1);
		h2.Add ("time", time2);
		h1.Add ("easetype", es1);
		h2.Add ("easetype", es2);
		h1.Add ("delay", delay1);
		h2.Add ("delay", delay2);
        h1.Add("position", pos1);
        if (startPos)
        {
            // Captured in world space at start, since iTween position moves use world coordinates
            // by default.
            h2.Add("position", transform.position);
        }
        else
        {
            h2.Add("position", pos2);
        }
		h1.Add ("oncomplete", "toBack");
		h2.Add ("oncomplete", "back");
	}
	

	void moveTo()
	{
		// Cleared before the move, so entries during the round trip are ignored.
		to = false;
		iTween.MoveTo (gameObject, h1);
	}

	void toBack()
	{
		iTween.MoveTo(gameObject, h2);
	}

	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.name.Contains (colName) && to)
		{
			moveTo();
		}
	}

    void back()
    {
        to = true;
    }

}
