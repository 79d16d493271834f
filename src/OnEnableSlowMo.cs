/*
 * Ramps Time.timeScale in two iTween stages and takes control from the player for the first one.
 * Start tweens from from to to1; on completion secondP tweens to to2, and when that stage starts,
 * control is handed back through nonControll(false). Both stages write each tweened value into
 * Time.timeScale.
 */
using UnityEngine;
using System.Collections;

public class OnEnableSlowMo : MonoBehaviour {

    public float from;
    public float to1;
    public float to2;
    public float time1;
    public float time2;
    public float delay1;
    public float delay2;
    public iTween.EaseType es1;
    public iTween.EaseType es2;
    Hashtable h1 = new Hashtable();
    Hashtable h2 = new Hashtable();

    SimpleMoverXY_script flayer = new SimpleMoverXY_script();

    // Use this for initialization
    void Start () {

        flayer = FindObjectOfType<SimpleMoverXY_script>();

        h1.Add("time", time1);
        h1.Add("delay", delay1);
        h1.Add("to", to1);
        h1.Add("easetype", es1);
        h1.Add("from", from);
        h1.Add("onupdate", "OnUpdate");
        h1.Add("oncomplete", "secondP");
        h1.Add("onstart", "onStart");
        // Read at Start, before stage one alters it, so stage two begins from this value rather
        // than from to1: with a timeScale of 1 at Start and to1 of 0.2, stage two jumps back to 1
        // before easing to to2.
        h2.Add("from", Time.timeScale);
        h2.Add("time", time2);
        h2.Add("delay", delay2);
        h2.Add("to", to2);
        h2.Add("easetype", es2);
        h2.Add("onupdate", "OnUpdate");
        h2.Add("onstart", "onStart2");


        iTween.ValueTo(gameObject, h1);



        flayer.nonControll(true);
	
	}
	// Update is called once per frame
	void Update () {
	
	}

    void secondP()
    {
        iTween.ValueTo(gameObject, h2);
    }

    void onComplete()
    {
        DebugConsole.Log("end");
    }


    void onStart()
    {

    }


    void onStart2()
    {
        flayer.nonControll(false);
    }

    void OnUpdate(float value)
    {
        Time.timeScale = value;
    }
}
