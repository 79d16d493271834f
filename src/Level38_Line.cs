/*
 * Moves line each frame by (SpeedX, SpeedY) × DeltaTimer × frame time while its world y stays
 * strictly between BotBorderY and TopBorderY; once outside that band, it jumps to startPos. When
 * the player body enters this trigger, the motion stops for good, line eases to y 0.17, W1 and W2
 * shrink to zero width and Film is stopped.
 */
using UnityEngine;

public class Level38_Line : MonoBehaviour {
    bool gone;
    public float SpeedX;
    public float SpeedY;
    public float TopBorderY;
    public float BotBorderY;
    public float DeltaTimer = 50f;
    public Vector3 startPos;
    public GameObject line;
    Transform lineT;
    public GameObject W1;
    public GameObject W2;
    public Level38_Display Film;
	// Use this for initialization
	void Start () {
        lineT = line.GetComponent<Transform>();
	}
	
	// Update is called once per frame
	void Update () {
        if (!gone) {
            move();
        }
	}
    void movePos() {
        // For example, SpeedY 0.02 with the default DeltaTimer of 50 gives 1 unit per second,
        // whatever the frame rate.
        lineT.position += new Vector3(SpeedX, SpeedY, 0)*Time.deltaTime*DeltaTimer;
    }
    void Reverse() {
        SpeedX *= -1;
        SpeedY *= -1;
    }
    void move() {
        if (lineT.position.y > BotBorderY && lineT.position.y < TopBorderY)
        {
            movePos();
        }
        else
        {
            // startPos must lie inside the band; otherwise the line is reset every frame and never
            // moves.
            lineT.position = startPos;
        }
    }

    void OnTriggerEnter2D(Collider2D col) {
        if (!gone && col.name == "PlayerBody" ) {
            gone = true;
            iTween.MoveTo(line, iTween.Hash("time", 1, "y", .17f, "easetype", iTween.EaseType.easeInExpo));
            iTween.ScaleTo(W1, iTween.Hash("time", .5f, "x", 0, "easetype", iTween.EaseType.linear));
            iTween.ScaleTo(W2, iTween.Hash("time", .5f, "x", 0, "easetype", iTween.EaseType.linear));
            Film.Stop();
        }
    }
}
