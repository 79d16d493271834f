/*
 * Relays the Fin1 and Fin2 tween-completion messages from an obstacle to the counters on dad.
 */
using UnityEngine;

public class Level37_Obstacles_addon : MonoBehaviour {
    public Level37_Obstacles dad;

    public void Fin1() {
        dad.StickCounter();
    }

    public void Fin2() {
        dad.ToLeftCounter();
    }
}
