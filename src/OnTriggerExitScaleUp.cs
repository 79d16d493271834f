/*
 * Scales this object toward scale with iTween whenever a collider whose name contains "Player"
 * leaves the trigger. The tween settings are packed into one shared Hashtable each time the
 * component is enabled.
 */
using UnityEngine;
using System.Collections;

public class OnTriggerExitScaleUp : MonoBehaviour {

    public Vector3 scale;
    public float delay;
    public iTween.EaseType es;
    public float time = 1;
    Hashtable h = new Hashtable();

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Values are copied on enable, so field changes made afterwards are not seen until the next
    /// enable.
    /// </summary>
    void OnEnable() {
        h["scale"] = scale;
        h["time"] = time;
        h["delay"] = delay;
        h["easetype"] = es;
    }

    void OnTriggerExit2D(Collider2D col)
    {
        if(col.name.Contains("Player")){
            iTween.ScaleTo(gameObject, h);
        }
    }
}
