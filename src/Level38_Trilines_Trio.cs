/*
 * On the first physics step the player body stays inside this trigger, asks dady to send pair
 * number home, once only.
 */
using UnityEngine;

public class Level38_Trilines_Trio : MonoBehaviour {
    public Level38_Trilines dady;
    bool gone;
    public int number;
	// Use this for initialization
	void Start () {
		
	}

    void OnTriggerStay2D(Collider2D col) {
        if (!gone && col.name == "PlayerBody") {
            gone = true;
            dady.GoBack(number);
        }
    }
}
