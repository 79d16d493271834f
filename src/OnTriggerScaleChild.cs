/*
 * Tweens the child's uniform x/y scale with iTween.ValueTo. Entering the trigger scales it toward
 * to1 with time1, delay1 and es1; leaving, when OnExit is set, scales it toward to2 with the
 * second settings. Both tweens run on this object and call scaleUpdate each frame. Each one starts
 * from the child's current x scale, read at call time.
 */
using UnityEngine;

public class OnTriggerScaleChild : MonoBehaviour {

    public GameObject child;
    public float time1, time2, delay1, delay2;
    public iTween.EaseType es1, es2;
    public float to1, to2;
    
    public bool OnExit=true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnEnable() {
        
    }

    private void enterScale() { 
        iTween.ValueTo(this.gameObject,iTween.Hash("time",time1,"delay",delay1,"easetype",es1,
            "from",child.transform.localScale.x,"to",to1,"onupdate","scaleUpdate"));
    }

    private void exitScale() {
        iTween.ValueTo(this.gameObject, iTween.Hash("time", time2, "delay", delay2, "easetype", es2,
            "from", child.transform.localScale.x, "to", to2, "onupdate", "scaleUpdate"));
    }

    void scaleUpdate(float s) {
        // z is fixed at 1, so only x and y follow the tweened value; for example, s = 0.5 gives
        // (0.5, 0.5, 1).
        child.transform.localScale = new Vector3(s,s,1);
    }

    void OnTriggerExit2D(Collider2D col)
    {
        if (OnExit)
        {
            if (col.name.Contains("Player"))
            {
                exitScale();
            }
        }
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.name.Contains("Player"))
        {
            enterScale();
        }
    }
}
