/*
 * Plays the object's Animation once delay seconds have counted down in Update. A non-loopable one
 * then disables this component, and a loopable one switches to WrapMode.Loop.
 */
using UnityEngine;

public class OnEnableAnimationDelay : MonoBehaviour {

    Animation animus;
    public float delay;
    public bool loopable;
    bool go;

    // Use this for initialization
    void Start () {
        animus = GetComponent<Animation>();

    }
	
	// Update is called once per frame
	void Update () {

        if (go == false)
        {
            if (delay > 0)
            {
                // delay is used up in place and go stays true afterwards, so the animation is
                // started only once.
                delay -= Time.deltaTime;
            }
            else
            {
                animus.Play();

                go = true;

                if(loopable==false)
                {
                    enabled = false;
                }
                else
                {
                    animus.wrapMode = WrapMode.Loop;
                }
            }
        }

       
	
	}
}
