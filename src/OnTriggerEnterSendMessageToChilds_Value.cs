/*
 * After a collider whose name contains "Player" enters, Update counts delay down, then sends the
 * named message with IntValue as its argument to each object in childs and disables itself, so the
 * broadcast happens once.
 */
using UnityEngine;

public class OnTriggerEnterSendMessageToChilds_Value : MonoBehaviour {

    public GameObject[] childs;
    public string message;
    public int IntValue;
    public float delay;
    private bool start;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
        if(start){
            if (delay > 0) {
                delay -= Time.deltaTime;
            } else {
                foreach (GameObject g in childs) {
                    // DontRequireReceiver lets objects with no matching method skip the message
                    // instead of raising an error.
                    g.SendMessage(message, IntValue ,SendMessageOptions.DontRequireReceiver);
                }
                this.enabled = false;
            }
        }
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        if(col.name.Contains("Player"))
        {
            start = true;
        }
    }
}
