/*
 * When a Player-named collider enters, drops an iTween component from child and moves child to to.
 */
using UnityEngine;
using System.Collections;

public class MoveToRepeater_Addon : MonoBehaviour {

    public Vector3 to;
    public iTween.EaseType es;
    public float time=1;
    public float delay;
    public GameObject child;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.name.Contains("Player"))
        {
            Hashtable h1 = new Hashtable();
            h1.Add("position", to);
            h1.Add("time", time);
            h1.Add("easetype", es);
            h1.Add("delay", delay);
            // The completion message goes to child, the tween target, not to this object.
            h1.Add("oncomplete", "moveBack");
            Destroy(child.GetComponent<iTween>());
            iTween.MoveTo(child.gameObject, h1);
        }
    }

}
