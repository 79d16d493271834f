/*
 * Runs the player's life cycle: spawning, death, respawn and level exit. Awake caches components
 * from this object and its parent, creates three persistent death markers and calls Reload, which
 * puts the parent at the object named "PPosition". Touching an object whose name contains
 * "Obstacle" disables the collider and control, dims the light, leaves a marker, hides the sprite
 * and raises DeathEvt. Update then counts down dieDelay, and Respawn reloads the level and the
 * player. Triggers named Pixelto, Slower and Pixelin change the route, slow the mover, or end the
 * level by tweening the player into the target and then calling NextLevel.
 */
using System.Collections;
using System.Collections.Generic;
using SVGImporter;
using UnityEngine;

//Alle Position Moving, Portale, Deathplane etc.
public class Player_Script : MonoBehaviour
{

    private GameObject pposition;
    private AudioSource audioV;

    private float default_camSize;
    private Vector3 default_camPosition;


    /// <summary>
    /// Awake replaces this instance with the parent's own component.
    /// </summary>
    private SimpleMoverXY_script mover = new SimpleMoverXY_script();

    /// <summary>
    /// Three markers are reused in turn, so at most three past deaths are shown.
    /// </summary>
    private GameObject[] death;
    private int deathCount;


    private bool dead = false;

    private Rigidbody2D body;


    /// <summary>
    /// time, delay and es configure only the end-of-level move tween.
    /// </summary>
    public float time = 0;
    public float delay = 0;
    public iTween.EaseType es;
    /// <summary>
    /// Set on death and at the level end so that later obstacle hits are ignored until Reload
    /// clears it.
    /// </summary>
    public bool untouchable = false;


    public RedLineController redline;

    private BoxCollider2D _collider;

    private float dieDelayCounter;
    private float dieDelay = 0.8f;

    private bool dying = false;

    private SVGRenderer playerSprite;

    /// <summary>
    /// Blocks route triggers after the first one fires until the player leaves it, so one pass
    /// through a trigger applies its route once.
    /// </summary>
    private bool pixelto = true;


    private SFLight _light;


    public delegate void DeathAction();

    /// <summary>
    /// Static, so subscribers hear every player death; it is null when nobody has subscribed.
    /// </summary>
    public static event DeathAction DeathEvt;

    // Use this for initialization
    void Awake()
    {
        audioV = GetComponent<AudioSource>();

        body = GetComponent<Rigidbody2D>();
        mover = GetComponentInParent<SimpleMoverXY_script>();

        playerSprite = transform.parent.GetComponentInChildren<SVGImporter.SVGRenderer>();

        _collider = GetComponent<BoxCollider2D>();

        _light = transform.parent.GetComponentInChildren<SFLight>();

        LoadDeathpoints();

        // Reload uses the collider, body, mover and sprite cached above, so it must come after
        // them.
        Reload();

        dieDelayCounter = dieDelay;
    }

    // Update is called once per frame
    void Update()
    {

        if (dying)
            Dying();


    }

    private void Dying()
    {

        // With the default 0.8 s delay, respawn comes roughly 48 frames after death at 60 fps.
        if (dieDelayCounter > 0f)
        {
            dieDelayCounter -= Time.deltaTime;
        }
        else
        {
            dying = false;
            dieDelayCounter = dieDelay;
            Respawn();
        }
    }

    private void OnCollisionEnter2D(Collision2D myCollision)
    {
        // Any collider whose name contains "Obstacle" is lethal, such as clones named
        // "Obstacle(Clone)".
        if (myCollision.gameObject.name.Contains("Obstacle"))
        {
            if (!untouchable)
            {
                if (!dying)
                {
                    // Disabling the collider stops further contacts during the death delay.
                    _collider.enabled = false;


                    tweenLight2();

                    TrackDead();

                    mover.nonControll(true);

                    untouchable = true;

                    if (GameManager.Instance != null)
                        GameManager.Instance.DeathFade();


                    //deactivate Sprite
                    playerSprite.color = Color.clear;

                    dying = true;

                    if (DeathEvt != null)
                    {
                        DeathEvt();
                    }
                }
            }
        }
    }

    private void OnTriggerStay2D(Collider2D other)
    {

    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.name.Contains("Pixelto"))
        {
            if (!dead)
            {
                if (pixelto)
                {
                    pixelto = false;

                    // Route 0 uses the one-argument XtoY, and any other value is passed on.
                    int route = other.GetComponent<Pixelto>().route;

                    if (route == 0)
                        mover.XtoY(other.transform.position);
                    else
                        mover.XtoY(other.transform.position, route);
                }
            }
        }
        else if (other.name == "Slower")
        {
            mover.Slow();
        }

        //Level End
        else if (other.name == "Pixelin")
        {
            if (GameManager.Instance != null)
                GameManager.Instance.pseudoPause();

            redline.startDecresase();

            goinPixelin(other.transform.position);
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.name.Contains("Pixelto"))
        {
            if (!dead)
            {
                pixelto = true;
            }
        }
        else if (other.name == "Slower")
        {
            mover.unSlow();
        }
    }


    /// <summary>
    /// Tweens the light radius from 0 to 0.1 over 0.2 s; iTween calls colorUpdate by name with each
    /// value, and tweenLight2 runs the reverse on death.
    /// </summary>
    private void tweenLight1()
    {
        iTween.ValueTo(this.gameObject, iTween.Hash(
                        "time", 0.2f,
                        "easetype", iTween.EaseType.linear,
                        "from", 0,
                        "to", 0.1,
                        "onupdate", "colorUpdate"));
    }

    private void tweenLight2()
    {
        iTween.ValueTo(this.gameObject, iTween.Hash(
                        "time", 0.2f,
                        "easetype", iTween.EaseType.linear,
                        "from", 0.1,
                        "to", 0,
                        "onupdate", "colorUpdate"));
    }

    private void colorUpdate(float c)
    {
        _light.radius = c;
    }


    public void Reload()
    {
        _collider.enabled = true;
        tweenLight1();


        // Clears the physics motion left over from the previous life.
        body.velocity = Vector3.zero;
        body.angularVelocity = 0f;
        body.rotation = 0f;

        pposition = GameObject.Find("PPosition");

        playerSprite.color = Color.red;

        transform.parent.position = pposition.transform.position;
        // The parent carries the position, so the child is reset onto it.
        transform.localPosition = new Vector3(0, 0, 0);



        // PPosition's scale doubles as the starting speeds: a scale of (2, 3, 1) gives speedX 2
        // and speedY 3.
        mover.speedX = pposition.transform.localScale.x;
        mover.speedY = pposition.transform.localScale.y;
        mover.Stop();

        mover.ResetLimiter();

        mover.nonControll(false);

        untouchable = false;

        dead = false;
    }


    private void LoadDeathpoints()
    {
        death = new GameObject[3];

        deathCount = 0;

        death[0] = Instantiate(Resources.Load("Prefabs/Dead") as GameObject) as GameObject;
        death[1] = Instantiate(Resources.Load("Prefabs/Dead") as GameObject) as GameObject;
        death[2] = Instantiate(Resources.Load("Prefabs/Dead") as GameObject) as GameObject;


        // The markers survive scene loads, so deaths from earlier attempts stay visible after the
        // level reloads.
        DontDestroyOnLoad(death[0]);
        DontDestroyOnLoad(death[1]);
        DontDestroyOnLoad(death[2]);
    }

    private void Clear()
    {
        Destroy(death[0]);
        Destroy(death[1]);
        Destroy(death[2]);
    }


    /// <summary>
    /// Reached through the oncomplete of the look tween in goinPixelin.
    /// </summary>
    private void NextLevel()
    {
        Clear();
        PlayerSingleton.SetNull();


        Instantiate(Resources.Load("Prefabs/LevelEnd"));

        if (GameManager.Instance != null)
            GameManager.Instance.pseudoPause();
    }

    private void Respawn()
    {
        //wenn der Player durch "dead" die normale Reload-Funktion im LevelLoader.ReloadLevel() nicht aufrufen konnte,
        //weil keine Colliders gefunden wurden, übernimmt nun er selb1 den Reload
        if (LevelLoader.Instance != null)
            LevelLoader.Instance.ReloadLevel();


        // Keeping dead true during Reload makes the trigger handlers ignore Pixelto contacts
        // caused by the jump back to the start.
        dead = true;

        Reload();

        dead = false;
        // Re-enables route triggers in case the player died inside one and never got its exit.
        pixelto = true;
    }

    private void TrackDead()
    {
        death[deathCount].transform.position = transform.parent.transform.position;

        //Damit das Kreuz vor der ToadDeath plag die Bodies liegt (deswegen wird z immer mit addiert. Sonst bewegt es sowieso nicht)
        death[deathCount].transform.position += new Vector3(0f, 0f, 2f);


        // A new cross is created on every death and is not pooled like the markers.
        var crossPrefab = Instantiate(Resources.Load("Prefabs/CrossAnim")) as GameObject;

        crossPrefab.transform.position = transform.parent.transform.position;


        deathCount++;

        if (deathCount == 3)
            deathCount = 0;
    }



    /// <summary>
    /// Moves the parent to pos over time seconds after delay, and at the same time turns this
    /// object toward pos over 5 seconds, then calls NextLevel.
    /// </summary>
    private void goinPixelin(Vector3 pos)
    {

        mover.nonControll(true);

        untouchable = true;

        GetComponent<AllSVGDisappear>().DISAPPEAR();

        //move
        Hashtable ht = new Hashtable();


        ht.Add("x", pos.x);
        ht.Add("y", pos.y);

        ht.Add("time", time);
        ht.Add("delay", delay);
        ht.Add("easetype", es);

        iTween.MoveTo(transform.parent.gameObject, ht);


        //look
        ht.Remove("delay");
        ht.Remove("position");
        ht.Remove("time");

        ht.Add("time", 5);
        ht.Add("looktarget", pos);

        ht.Add("oncomplete", "NextLevel");


        iTween.LookTo(transform.gameObject, ht);
    }

    /// <summary>
    /// Removes the persistent markers, which otherwise outlive scene loads.
    /// </summary>
    public void Liquidate()
    {
        Clear();
    }




}
