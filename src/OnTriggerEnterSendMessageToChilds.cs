/*
 * Once a collider whose name contains "Player" enters, Update counts delay down and then sends the
 * named message to every object in childs. The component then disables itself, so the message goes
 * out only once.
 */
using UnityEngine;

public class OnTriggerEnterSendMessageToChilds : MonoBehaviour {

    public GameObject[] childs;
    public string message;
    public float delay;

    private bool start;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if (start)
        {
            if (delay > 0)
            {
                // delay is used up in place; for example, 0.5 at 60 fps takes about 30 frames
                // before the send.
                delay -= Time.deltaTime;
            }
            else {
                foreach (GameObject g in childs) {
                    g.SendMessage(message,SendMessageOptions.DontRequireReceiver);
                }
                this.enabled = false;
            }
        }
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.name.Contains("Player"))
        {
            start = true;
        }
    }
}
