using UnityEngine;

public class OnTriggerEnableGravity : MonoBehaviour {

    public Rigidbody body;

    void OnTriggerEnter2D(Collider2D col)
    {
        // The entering collider's parent's tag is what gets checked.
        if (col.transform.parent != null && col.transform.parent.tag == "Player") { 
            body.useGravity = true;
        }
    }
}
