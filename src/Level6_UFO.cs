/*
 * When a collider whose name contains Player enters, stops the bobbing on both UFOs, moves them to
 * y1 and y2, and turns this object to z -180 in local space. Finishing that turn calls connect,
 * which moves the UFOs to ±0.24 over twice the time and moves this object to pos. When that move
 * ends, this component is disabled. All four Hashtables are filled once in Start and reused.
 */
using UnityEngine;
using System.Collections;

public class Level6_UFO : MonoBehaviour
{

    public GameObject ufo1; //left
    public GameObject ufo2; //right
    public iTween.EaseType es;
    public float time;
    public float delay;
    public float y1;
    public float y2;
    public iTween.EaseType es2;
    public float time2;
    public float delay2;
    public iTween.EaseType es3;
    public float time3;
    public float delay3;
    public Vector3 pos;
    Hashtable h1 = new Hashtable();
    Hashtable h11 = new Hashtable();
    Hashtable h2 = new Hashtable();
    Hashtable h3 = new Hashtable();

    void Start()
    {
        h1.Add("time", time);
        h1.Add("delay", delay);
        h1.Add("easetype", es);
        h1.Add("y", y1);
        h11.Add("time", time);
        h11.Add("delay", delay);
        h11.Add("easetype", es);
        h11.Add("y", y2);
        h2.Add("time", time2);
        h2.Add("delay", delay2);
        h2.Add("easetype", es2);
        h2.Add("z", -180);
        // iTween sends this message to the tweened object, here this one, so connect runs when the
        // rotation ends.
        h2.Add("oncomplete", "connect");
        h2.Add("local", true);
        h3.Add("time", time3);
        h3.Add("delay", delay3);
        h3.Add("easetype", es3);
        h3.Add("position", pos);
        h3.Add("oncomplete", "disable");
    }

    void Update()
    {

    }

    void go()
    {
        ufo1.GetComponent<SinCos_UpDown>().enabled = false;
        ufo2.GetComponent<SinCos_UpDown>().enabled = false;
        iTween.MoveTo(ufo1, h1);
        iTween.MoveTo(ufo2, h11);
        iTween.RotateTo(gameObject, h2);
    }

    void connect()
    {
        // Hashtable.Add throws on an existing key, so each key is removed before its new value is
        // added, and the tables keep these values for any later go.
        h1.Remove("y");
        h11.Remove("y");
        h1.Add("y", -0.240f);
        h11.Add("y", 0.240f);
        h1.Remove("time");
        h11.Remove("time");
        // With time 1, this second approach takes 2 s.
        h1.Add("time", time * 2);
        h11.Add("time", time * 2);

        iTween.MoveTo(ufo1, h1);
        iTween.MoveTo(ufo2, h11);
        iTween.MoveTo(gameObject, h3);
    }

    void disable()
    {
        this.enabled = false;
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.name.Contains("Player"))
        {
            go();
        }
    }
}
