/*
 * Toggles a group of objects between their start positions and their configured targets with
 * iTween. The first act call moves each object to positions[i] using time1 and es1, the next sends
 * them back using time2 and es2, and so on. Player entries call act, and act is public so other
 * code can drive it too. Start records the start positions, so objects and positions must line up
 * index for index.
 */
using UnityEngine;
using System.Collections;

public class OnTriggerMoveToRepeater : MonoBehaviour {

    public iTween.EaseType es1, es2;
    Hashtable h1, h2;
    public GameObject[] objects;
    public Vector3[] positions;
    Vector3[] startPositions;
    public float time1 = 1;
    public float time2 = 1;
    /// <summary>
    /// true means the next act moves out; false means it moves back.
    /// </summary>
    bool too = true;
	// Use this for initialization
	void Start () {
        // The loops run over positions.Length, so objects needs at least that many entries or
        // indexing throws.
        startPositions = new Vector3[positions.Length];

        h1 = new Hashtable();
        h2 = new Hashtable();
        h1.Add("time",time1);
        h2.Add("time",time2);
        h1.Add("easetype", es1);
        h2.Add("easetype", es2);
        h1.Add("position", Vector3.zero);
        h2.Add("position", Vector3.zero);

        for (int i = 0; i < positions.Length; i++) {
            startPositions[i] = objects[i].transform.position;
        }
	}

    void moveTo()
    {
        for (int i = 0; i < positions.Length; i++) {
            // Each object is handed the shared Hashtable with its own target set just before the
            // call.
            h1.Remove("position");
            h1.Add("position", positions[i]);
            iTween.MoveTo(objects[i],h1);
        }
    }

    void toBack()
    {
        for (int i = 0; i < positions.Length; i++)
        {
            h2.Remove("position");
            h2.Add("position", startPositions[i]);
            iTween.MoveTo(objects[i], h2);
        }
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.name.Contains("Player"))
        {
            act();
        }
    }
    public void act() {
        if (too)
        {
            moveTo();
            too = false;
        }else
        {
            toBack();
            too = true;
        }
    }
}
