/*
 * Picks a random x/y velocity between from and to at start. It moves the object by that velocity
 * each frame until it is distance units from where it started, then deactivates it.
 */
using UnityEngine;

public class RandomVelocity : MonoBehaviour {

    public Vector3 from, to;
    Vector3 startPos;
    Vector3 velocity;
    public float distance = 20;

	// Use this for initialization
	void Start () {
        // The z velocity is always 0, so motion stays in the x/y plane.
        velocity = new Vector3(Random.Range(from.x,to.x),Random.Range(from.y,to.y),0);

        startPos = this.transform.position;
	}
	
	// Update is called once per frame
	void Update () {
        if (Vector3.Distance(startPos, this.transform.position) < distance)
        {
            transform.position += velocity * Time.deltaTime;
        }else{
            gameObject.SetActive(false);
        }
	}
}
