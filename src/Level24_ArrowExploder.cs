using UnityEngine;

/// <summary>
/// On contact moves the explosion to the bullet, fires it and hides the bullet.
/// </summary>
public class Level24_ArrowExploder : MonoBehaviour {

	public GameObject explosion;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D (Collider2D col) {
		// Checks the parent's tag, so the collider has to be a child of the player.
		if (col.transform.parent != null && col.transform.parent.tag == "Player") {
			// Takes the first object tagged "Bullet".
			GameObject obj = GameObject.FindGameObjectWithTag("Bullet");
			// The only bullet is gone after the first touch.
			if (obj == null) return;
			explosion.transform.position = obj.transform.position;
			explosion.SendMessage("Explode", SendMessageOptions.DontRequireReceiver);
			obj.SetActive(false);
		}
	}
}
