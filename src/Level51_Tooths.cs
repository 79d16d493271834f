/*
 * On the first entry of PlayerBody, disables the given component and drops its object to world Y y
 * over half a second with an accelerating ease. The camera shakes briefly once the drop ends.
 */
using UnityEngine;
using DG.Tweening;

public class Level51_Tooths : MonoBehaviour
{

    bool done;
    public MonoBehaviour DownTooth;
    public float y;
	// Use this for initialization
	void Start () {
	    	
	}
	
	// Update is called once per frame
	void Update ()
    {
    }
    void OnTriggerEnter2D(Collider2D col)
    {
        if (!done)
            if (col.name == "PlayerBody")
            {
                done = true;
                Transform child = DownTooth.transform;
                DownTooth.enabled = false;
                child.DOMoveY(y, 0.5f).SetEase(Ease.InExpo);
                Camera.main.DOShakePosition(0.15f, 0.2f, 0, 0).SetDelay(0.5f);
            }
    }
}
