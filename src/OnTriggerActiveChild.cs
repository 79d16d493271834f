/*
 * After an object whose name contains "Player" enters the trigger, counts delay down and then
 * activates child and disables this component, so it fires once.
 */
using UnityEngine;

public class OnTriggerActiveChild : MonoBehaviour {

    public GameObject child;
    public float delay;

    bool go = false;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if (go == true)
        {
            if (delay > 0)
            {
                delay -= Time.deltaTime;
            }
            else
            {
                enabled = false;

                child.SetActive(true);
            }
        }
	}

    void OnTriggerEnter2D(Collider2D col)
    {

        if (col.name.Contains("Player"))
        {
            go = true;
        }
   
    }

}
