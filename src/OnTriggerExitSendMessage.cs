/*
 * When the object named PlayerBody first leaves the trigger, Update counts delay down, then sends
 * the named message to every object in childs and disables this component.
 */
using UnityEngine;

public class OnTriggerExitSendMessage : MonoBehaviour {

    public GameObject[] childs;
    public string message;
    public float delay;
    bool start;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
        if(start){
            if (delay > 0) {
                delay -= Time.deltaTime;
            }else {
                foreach (GameObject g in childs) {
                    g.SendMessage(message, SendMessageOptions.DontRequireReceiver);
                }
                this.enabled = false;
            }
        }
	}

    void OnTriggerExit2D(Collider2D col)
    {
        // Only the first exit arms the countdown; later exits are ignored.
        if (!start) {
            if (col.name == "PlayerBody")
            {
                start = true;
            }
        }
    }
}
