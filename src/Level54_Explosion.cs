/*
 * Drives a bomb set-piece. Enabling the object rotates it and drops the balls one by one. The
 * first time the collider named PlayerBody enters, the bomb turns 90 degrees and then explodes. It
 * takes away player control, hides the runner's rectangles, frees the rigidbodies and pushes them
 * outward. It also starts two coroutines: a stronger push with sounds and control back after 1.5
 * seconds, and gravity switched off after 7.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class Level54_Explosion : MonoBehaviour {
    public Rigidbody[] Booms;
    public Water2D water1;
    public Water2D water2;
    public float speed;
    public float size;
    public GameObject explosion;
    public float time;
    public float delay;
    public float rotation;
    public Ease es;
    public Transform[] balls;
    public float time2;
    public float delay2;
    public float deldelay;
    public Ease es2;
    public AudioSource sound;
    public AudioSource sound2;
    public AudioSource sound3;
    public AudioSource sound4;
    public AudioSource aura;
    public float force = 500;
    bool done;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


    void Explosion ( )
    {
        FindObjectOfType<SimpleMoverXY_script>().nonControll(true);
        DOTween.To(() => aura.volume, x => aura.volume = x, 0, 2);
        FindObjectOfType<Level54_Runner>().UnRect();

        foreach (Rigidbody boom in Booms)
        {
            boom.isKinematic = false;
        }
        for (int a = 0; a<Booms.Length; a++)
        {
            // The push is the offset from this object's centre times force, so farther pieces get
            // harder pushes: a piece 2 units away with force 500 gets a 1000-unit force.
            Booms[a].AddForce((Booms[a].transform.position - transform.position) * force );
        }
        explosion.SetActive(true);
        explosion.transform.DOScale(new Vector3(42,42,1), 12);
        StartCoroutine(SecondExpo());
        StartCoroutine(AfterExpo());
    }

    IEnumerator SecondExpo ( )
    {
        yield return new WaitForSeconds(1.5f);
        for (int a = 0; a < Booms.Length; a++)
        {
            Booms[a].AddForce((Booms[a].transform.position - transform.position) * force * 20);
        }
        // Kills the 12-second scale tween so that the new one-second tween to the same size does
        // not run against it.
        explosion.transform.DOKill();
        explosion.transform.DOScale(new Vector3(42, 42, 1), 1);
        FindObjectOfType<SimpleMoverXY_script>().nonControll(false);
        sound.Play();
        sound2.Play();
        sound3.PlayDelayed(0.25f);
        sound4.PlayDelayed(0.5f);

    }

    IEnumerator AfterExpo ( )
    {
        yield return new WaitForSeconds(7);
        foreach(Rigidbody boom in Booms)
        {
            boom.useGravity = false;
        }
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        // Only the first contact counts, so the rotation and explosion start once.
        if (!done)
        {
            if(col.name == "PlayerBody")
            {
                done = true;
                transform.DORotate(new Vector3(0, 0, 90), 2, RotateMode.LocalAxisAdd).OnComplete(Explosion);



            }
        }
    }

    void OnEnable ( )
    {
        transform.DORotate(new Vector3(0,0, rotation), time, RotateMode.LocalAxisAdd).SetEase(es).SetDelay(delay);
        for(int a = 0; a<balls.Length; a++)
        {
            // Ball a starts after delay2 plus a times deldelay, so the balls drop one after
            // another.
            balls[a].DOLocalMoveY(2.2f, time2).SetEase(es2).SetDelay(delay2 + a*deldelay);
        }
    }
}
