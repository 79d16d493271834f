/*
 * On player-named entries, rotates this object by rotation degrees around z with iTween. Entries
 * are skipped while a tween is still on the object. After the first entry the step becomes 180
 * degrees for every later one.
 */
using UnityEngine;
using System.Collections;

public class PixeltoSpriteRot : MonoBehaviour {

    private bool first;

	public float rotation = 90;
	public iTween.EaseType es = iTween.EaseType.easeInExpo;
	public float time = 0.5f;
    Hashtable h = new Hashtable();

	// Use this for initialization
	void Start () {
        h.Add("z", rotation);
        h.Add("easetype", es);
        h.Add("time", time);
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.name.Contains("Player"))
        {
            // iTween adds an iTween component while tweening, so its presence means a rotation is
            // still in progress.
            if (gameObject.GetComponent<iTween>() == null)
            {
                iTween.RotateAdd(gameObject, h);
            }
            // The step changes to 180 even if the rotation above was skipped.
            if (!first) {
                first = true;
                h.Remove("z");
                h.Add("z",180);
            }
        }
    }
}
