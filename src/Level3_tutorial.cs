using UnityEngine;

public class Level3_tutorial : MonoBehaviour {
    public GameObject child;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

    }

    void OnTriggerExit2D(Collider2D col)
    {
        // Only colliders whose parent carries the Player tag show the hint.
        if (col.transform.parent != null && col.transform.parent.tag == "Player")
        {
            child.SetActive(true);
        }
    }
}
