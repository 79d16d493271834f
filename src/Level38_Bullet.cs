using UnityEngine;

public class Level38_Bullet : MonoBehaviour {
    bool gone;
    public Level38_Shooter Dad;
	// Use this for initialization
	void Start () {
		
	}

    /// <summary>
    /// Runs once on the first wall hit. Boom has to be called before the bullet is deactivated.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col) {
        if (!gone && col.name == "Wall") {
            gone = true;
            Dad.Boom();
            gameObject.SetActive(false);
        }
    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
