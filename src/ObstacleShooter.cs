/*
 * Fires pooled copies of a projectile prefab from this object on a timer. Start clones ArrowObject
 * ArrowCount times, parks each copy at (50, 50, -3) and caches its SVG renderer. Each Interval
 * seconds, Update calls LaunchArrow, which takes the next slot, moves it onto the shooter and
 * starts a coroutine that fades it in over opaTimer seconds. When the fade ends, the copy gets a
 * velocity along the shooter's facing and the sound plays. ControlArrows then moves each launched
 * copy every frame and parks it again once it is more than 30 units away.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ObstacleShooter : MonoBehaviour
{
    public float SpeedFactor = 0.1f;

    public int ArrowCount = 1;
    public float Interval = 50;
    public float startInterval;
    public bool startShoot = false;
    public bool shoot = true;

    AudioSource audioS;

    public float opaTimer = 0.5f;
    public Object ArrowObject;

    GameObject player;
    GameObject[] Arrows;
    /// <summary>
    /// True only while a copy is flying; a copy that is parked or still fading in stays false.
    /// </summary>
    bool[] launched;

    SVGImporter.SVGRenderer[] sprites;
    private Vector2[] velocity;


    /// <summary>
    /// Slot of the most recent launch; it starts at 0, so the first launch uses slot 1, or slot 0
    /// when ArrowCount is 1.
    /// </summary>
    private int count;
    private float time;
    private bool doesLaunch = true;

    public bool shootPlayer = false;


    // Use this for initialization
    void Start()
    {
        audioS = this.GetComponent<AudioSource>();
        audioS.volume = 0.2f;
        Arrows = new GameObject[ArrowCount];

        launched = new bool[ArrowCount];

        velocity = new Vector2[ArrowCount];
        sprites = new SVGImporter.SVGRenderer[ArrowCount];
        player = GameObject.Find("Player");


        for (var i = 0; i < ArrowCount; i++)
        {
            Arrows[i] = (GameObject)ArrowObject;
            // The prefab is positioned before cloning, so every clone starts at the same parking
            // spot ControlArrows uses.
            Arrows[i].transform.position = new Vector3(50, 50, -3);
            launched[i] = false;

            Arrows[i] = Instantiate(Arrows[i]);

            Arrows[i].transform.parent = this.transform.parent;
            Arrows[i].transform.localScale = this.transform.localScale;

            sprites[i] = Arrows[i].GetComponentInChildren<SVGImporter.SVGRenderer>();
        }

        // With startShoot the timer starts full and the first shot fires on the first frame;
        // otherwise startInterval seconds pass before it.
        if (startShoot)
            time = Interval;
        else
            time = startInterval;
    }

    // Update is called once per frame
    void Update()
    {
        if (shoot)
        {
            time += Time.deltaTime;

            if (time >= Interval)
            {
                // The timer still resets while launching is paused, so after ResumeLaunch the next
                // shot waits up to a full Interval.
                if (doesLaunch)
                    LaunchArrow();

                time = 0f;
            }
        }

        ControlArrows();

        if (shootPlayer)
        {

            Vector2 dir = player.transform.position - this.transform.position;
            var angle = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;


            // Atan2 measures from the +x axis, and adding 270 points the object's local up at the
            // player: with the player straight to the right, angle is 0, rotation is 270, and
            // local up becomes (1, 0).
            Quaternion q = Quaternion.AngleAxis(angle + 270, Vector3.forward);
            this.transform.rotation = q;
        }

        // A slot that is fading in keeps following the shooter's rotation until it is released.
        if (!launched[count])
        {
            Arrows[count].transform.rotation = this.transform.rotation;
        }
    }


    /// <summary>
    /// Converts degrees to a unit vector: 0 gives (1, 0) and 90 gives (0, 1).
    /// </summary>
    public Vector2 Vector2FromAngle(float a)
    {
        a *= Mathf.Deg2Rad;
        return new Vector2(Mathf.Cos(a), Mathf.Sin(a));
    }

    public void LaunchArrow()
    {

        // Slots cycle round-robin; with ArrowCount 3 the order is 1, 2, 0, 1 and so on.
        count++;

        if (count == ArrowCount)
            count = 0;

        // Clearing the flag stops any copy still flying in this slot, which is then pulled back to
        // the shooter.
        launched[count] = false;

        sprites[count].color = new Color(0f, 0f, 0f, 0f);

        Arrows[count].transform.position = this.gameObject.transform.position;


        StartCoroutine(OpaControll(count));
    }

    IEnumerator OpaControll(int number)
    {

        float o = 0f;
        // Alpha rises by 1/opaTimer per second; with opaTimer 0.5 that is 2 per second, so the
        // copy becomes opaque and fires after about 0.5 s.
        float opaDelta = 1f / opaTimer;

        while (true)
        {
            o += opaDelta * Time.deltaTime;

            sprites[number].color = new Color(0f, 0f, 0f, o);

            if (o >= 1f)
            {
                launched[number] = true;

                // The +90 lines the velocity up with the shooter's local up: at rotation 0 the
                // velocity is (0, 1) × SpeedFactor.
                velocity[number] = Vector2FromAngle(transform.eulerAngles.z + 90) * SpeedFactor;
                Arrows[number].transform.rotation = transform.rotation;
                Arrows[number].transform.localScale = transform.localScale;


                audioS.Play();
                break;
            }

            // Waits one frame before raising the alpha again.
            yield return null;
        }
    }

    void onUpdate(float a)
    {
        sprites[count].color = new Color(0f, 0f, 0f, a);
    }

    void onComplete()
    {
        launched[count] = true;
    }



    public void PauseLaunch()
    {
        doesLaunch = false;
    }

    public void ResumeLaunch()
    {
        doesLaunch = true;
    }



    private void ControlArrows()
    {

        for (var i = 0; i < ArrowCount; i++)
        {
            if (launched[i])
            {
                // Velocity is in units per second, scaled by the frame time.
                Arrows[i].transform.position += new Vector3(velocity[i].x, velocity[i].y, 0) * Time.deltaTime;

                if (Vector2.Distance(this.transform.position, Arrows[i].transform.position) > 30f)
                {
                    Arrows[i].transform.position = new Vector3(50, 50, -3);
                    launched[i] = false;
                }
            }
        }


    }


}
