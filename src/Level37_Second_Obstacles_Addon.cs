/*
 * Passes an End call through to p.Done, which sends Obst1 to x 20.
 */
using UnityEngine;

public class Level37_Second_Obstacles_Addon : MonoBehaviour {
    public Level37_Second_Obstacles p;

	public void End() {
        p.Done();
    }
}
