using UnityEngine;

public class OnTriggerEnableGravity : MonoBehaviour {

    public Rigidbody body;

    void OnTriggerEnter2D(Collider2D col)
    {
        // The entering collider must have a parent, because its tag is what gets checked.
        if (col.transform.parent.tag == "Player") { 
            body.useGravity = true;
        }
    }
}
