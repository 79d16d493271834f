/*
 * Once launched, moves a wave by its velocity each frame and multiplies that velocity by delta
 * every frame. When the wave's world y reaches 5.5, it stops and returns to its starting local
 * position.
 */
using UnityEngine;

public class Level37_Wave : MonoBehaviour {
    Vector3 startPos;
    bool move;
    public float delta;
    Vector3 speed;
    public Vector3 startSpeed;
    Transform tr;
	// Use this for initialization
	void Start () {
        startPos = transform.localPosition;
        tr = transform;
	}
	
	// Update is called once per frame
	void Update () {
        if (move) {
            if (tr.position.y < 5.5f) {
                tr.position += speed * Time.deltaTime;
                speed *= delta;
            } else {
                move = false;
                tr.localPosition = startPos;
            }
        }
    }

    public void Launch() {
        speed = startSpeed;
        move = true;
        // Calling Launch during a flight restarts the wave from its start with its initial speed.
        tr.localPosition = startPos;
    }
}
