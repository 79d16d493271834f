/*
 * Drives the player through a scripted run while the mouse button is held. It takes control away
 * from the mover, makes the player untouchable and sets a custom time scale. It then moves right
 * through four stages, each ending at an x threshold with a pause of floats[stage] seconds. After
 * the last stage it restores time scale 1 and hands control back.
 */
using UnityEngine;
using System.Collections;

public class PlayerAI : MonoBehaviour {

    private SimpleMoverXY_script Mover;
    private Transform poser;
    private int stage;
    private bool canMove;
    public float[] floats;
    public float timeScale;

	// Use this for initialization
	void Start () {
        Mover = FindObjectOfType<SimpleMoverXY_script>();
        Mover.nonControll(true);
        poser = Mover.transform;
        canMove = true;
        stage = 0;
        FindObjectOfType<Player_Script>().untouchable = true;
        Time.timeScale = timeScale;
	}
	
	/// <summary>
	/// Input is polled in FixedUpdate, so move steps follow the physics tick rate.
	/// </summary>
	void FixedUpdate () {
        if (Input.GetMouseButton(0) && canMove)
        {
            MovePlayer();
        }
	}

    void MovePlayer() {
        // Reapplied on every step, so a time scale set elsewhere is overwritten while the button
        // is held.
        Time.timeScale = timeScale;
        switch (stage) {
            case 0:
                if (poser.position.x < 2.22){
                    Mover.AIMoveRight();
                }else {
                    // Reaching the threshold starts a pause and advances the stage; floats needs
                    // at least four entries.
                    MoveYield(floats[stage]);
                    stage++;
                }
                break;
            case 1:
                if (poser.position.x < 6){
                    Mover.AIMoveRight();
                }else {
                    MoveYield(floats[stage]);
                    stage++;
                }
                break;
            case 2:
                if (poser.position.x < 12.24){
                    Mover.AIMoveRight();
                }else {
                    MoveYield(floats[stage]);
                    stage++;
                }
                break;
            case 3:
                if (poser.position.x < 16.45){
                    Mover.AIMoveRight();
                }else {
                    MoveYield(floats[stage]);
                    stage++;
                    Stop();
                }
                break;
            case 4:
            case 6:
                break;
        }
    }

    void MoveYield(float time) {
        StartCoroutine(MoveYieldIE(time));
    }

    /// <summary>
    /// canMove gates FixedUpdate, so holding the button does nothing until the wait ends.
    /// WaitForSeconds uses scaled time, so a 1 second pause at timeScale 0.5 lasts 2 real seconds.
    /// </summary>
    private IEnumerator MoveYieldIE(float time) {
        canMove = false;
        yield return new WaitForSeconds(time);
        canMove = true;
    }

    /// <summary>
    /// Unity also calls Reset when the component is reset in the editor; here it re-arms the run
    /// from stage 0.
    /// </summary>
    void Reset() {
        canMove = true;
        stage = 0;
    }

    void Stop(){
        // Ends the pause just started too, so it cannot let the run move and speed time again.
        StopAllCoroutines();
        canMove = false;
        // Time returns to normal speed and the mover takes player input again.
        Time.timeScale = 1;
        Mover.nonControll(false);
    }
}
