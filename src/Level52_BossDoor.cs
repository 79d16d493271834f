using UnityEngine;
using DG.Tweening;

public class Level52_BossDoor : MonoBehaviour
{

    bool done;
    public Transform door;
	// Use this for initialization
	void Start ()
    {
    }
	
	// Update is called once per frame
	void Update ()
    {
    }
    /// <summary>
    /// Reopens the door that the boss trigger shrinks to zero, once.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col)
    {
        if (!done)
            if (col.name == "PlayerBody")
            {
                done = true;
                door.DOScaleY(1, 2).SetEase(Ease.OutExpo);
            }
    }
}
