/*
 * Runs a checkpoint that the player activates by entering its trigger and tapping it, which asks
 * for a rewarded video, and it rebuilds level objects from stored copies. Start makes an inactive
 * copy of every object tagged Phase1, Phase1.5, Phase2 and toEnable, subscribes to the player's
 * death event, and moves the checkpoint off-screen except on level 54. Each death counts down
 * deathsteps, and reaching zero moves the checkpoint back to its start position. Once
 * VideoComplete runs Check, the checkpoint is active and further taps are ignored. From then on
 * resetObjs swaps in the later-phase set of fresh copies.
 */
using DG.Tweening;
using SVGImporter;
using System.Collections;
using UnityEngine;

public class CheckPoint : MonoBehaviour
{
    /// <summary>
    /// Local scale given to the PPosition object when Check activates the checkpoint.
    /// </summary>
    public Vector3 speedScale;
    public Animation animus1;
    public Animation animus2;
    public Animation animus3;
    public Animation explosion;
    public GameObject animus1_obj;
    public GameObject animus2_obj;
    public GameObject animus3_obj;
    public SVGRenderer circ;
    public AudioClip audio1;
    public AudioClip audio2;
    public AudioClip audio3;
    public AudioSource audioS;
    public bool isFree;
    /// <summary>
    /// Set in Start and again when the death count reaches zero; CheckpointMover reads it before
    /// tweening the checkpoint in.
    /// </summary>
    public bool available = true;
    /// <summary>
    /// Live objects found by tag at Start. Each reset destroys them and puts fresh copies of the
    /// matching *Clones entries in their slots.
    /// </summary>
    GameObject[] phase1;
    GameObject[] phase15;
    /// <summary>
    /// Inactive templates made once at Start. They are only ever copied, so every reset starts from
    /// the same state.
    /// </summary>
    GameObject[] phase1Clones;
    GameObject[] phase15Clones;

    GameObject[] phase2;
    GameObject[] phase2Clones;

    GameObject[] stasis;
    GameObject[] stasisClones;

    GameObject[] toEnable;
    GameObject[] toEnableClones;
    GameObject[] toDisable;

    /// <summary>
    /// Cached lengths used by the rebuild loops: l1 for phase1, l15 for phase15, l2 for phase2, tE
    /// for toEnable.
    /// </summary>
    int l1;
    int l15;
    int l2;
    int tE;

    /// <summary>
    /// Set once by Check and never cleared.
    /// </summary>
    bool active;
    /// <summary>
    /// True only while a Player collider is inside the trigger.
    /// </summary>
    bool activable;
    bool startReset;
    bool halfstage = true;
    float delay = 3f;

    SimpleMoverXY_script PlayerScript;
    SimpleMoverXY_script.Movement playerMoveType;

    /// <summary>
    /// Position after Start forces z to -1, saved before the checkpoint is moved off-screen;
    /// ActivateTimer restores it.
    /// </summary>
    Vector3 startpos;

    /// <summary>
    /// Deaths still needed before the checkpoint returns; set by DeathStepInit and decremented by
    /// PlayerDead.
    /// </summary>
    int deathsteps;
    public GameObject _wifi;
    public SVGRenderer wifi;

    void Start()
    {
        // Phase1Init must run before Phase2Init, which reuses l15 and refills phase15Clones.
        Phase1Init();
        Phase2Init();
        PlayerScript = FindObjectOfType<SimpleMoverXY_script>();
        Vector3 pos = transform.position;
        transform.position = new Vector3(pos.x,pos.y,-1);
        available = true;
        audioS.volume = 0.5f;
        // The event is static, so OnDestroy removes this handler again.
        Player_Script.DeathEvt += PlayerDead;
        // Reads LevelLoader.diff and LevelLoader.current, so both must be set before this
        // component starts.
        DeathStepInit();
        startpos = transform.position;
        // On every level except 54 the checkpoint waits at (100, 100, 100) until PlayerDead brings
        // it back. On level 54 it stays at startpos from the start.
        if (LevelLoader.current != 54)
        {
            transform.position = new Vector3(100, 100, 100);
        }
    }

    /// <summary>
    /// Picks how many deaths the current level needs before the checkpoint appears, from one table
    /// per difficulty key "e", "" and "h". For example, level 40 needs 15 deaths on "e", 18 on ""
    /// and 20 on "h", and any level outside 9–54 gets 500. A key matching none of the three leaves
    /// deathsteps at 0, so the first death takes it to -1 and the zero check in PlayerDead never
    /// fires.
    /// </summary>
    void DeathStepInit() {
        switch (LevelLoader.diff) {
            case "e":
                switch (LevelLoader.current)
                {
                    case 9: deathsteps = 3; break;
                    case 10: deathsteps = 5; break;
                    case 11: deathsteps = 5; break;
                    case 12: deathsteps = 5; break;
                    case 13: deathsteps = 6; break;
                    case 14: deathsteps = 6; break;
                    case 15: deathsteps = 8; break;
                    case 16: deathsteps = 5; break;
                    case 17: deathsteps = 3; break;
                    case 18: deathsteps = 5; break;
                    case 19: deathsteps = 5; break;
                    case 20: deathsteps = 5; break;
                    case 21: deathsteps = 5; break;
                    case 22: deathsteps = 6; break;
                    case 23: deathsteps = 8; break;
                    case 24: deathsteps = 6; break;
                    case 25: deathsteps = 6; break;
                    case 26: deathsteps = 2; break;
                    case 27: deathsteps = 6; break;
                    case 28: deathsteps = 5; break;
                    case 29: deathsteps = 5; break;
                    case 30: deathsteps = 5; break;
                    case 31: deathsteps = 5; break;
                    case 32: deathsteps = 7; break;
                    case 33: deathsteps = 5; break;
                    case 34: deathsteps = 8; break;
                    case 35: deathsteps = 6; break;
                    case 36: deathsteps = 10; break;
                    case 37: deathsteps = 8; break;
                    case 38: deathsteps = 7; break;
                    case 39: deathsteps = 7; break;
                    case 40: deathsteps = 15; break;
                    case 41: deathsteps = 7; break;
                    case 42: deathsteps = 13; break;
                    case 43: deathsteps = 5; break;
                    case 44: deathsteps = 5; break;
                    case 45: deathsteps = 12; break;
                    case 46: deathsteps = 5; break;
                    case 47: deathsteps = 7; break;
                    case 48: deathsteps = 6; break;
                    case 49: deathsteps = 10; break;
                    case 50: deathsteps = 8; break;
                    case 51: deathsteps = 10; break;
                    case 52: deathsteps = 12; break;
                    case 53: deathsteps = 10; break;
                    case 54: deathsteps = 8; break;
                    default: deathsteps = 500; break;
                }
                break;
            case "":
                switch (LevelLoader.current)
                {
                    case 9: deathsteps = 5; break;
                    case 10: deathsteps = 5; break;
                    case 11: deathsteps = 5; break;
                    case 12: deathsteps = 5; break;
                    case 13: deathsteps = 5; break;
                    case 14: deathsteps = 6; break;
                    case 15: deathsteps = 10; break;
                    case 16: deathsteps = 5; break;
                    case 17: deathsteps = 5; break;
                    case 18: deathsteps = 5; break;
                    case 19: deathsteps = 5; break;
                    case 20: deathsteps = 6; break;
                    case 21: deathsteps = 5; break;
                    case 22: deathsteps = 5; break;
                    case 23: deathsteps = 10; break;
                    case 24: deathsteps = 6; break;
                    case 25: deathsteps = 10; break;
                    case 26: deathsteps = 2; break;
                    case 27: deathsteps = 10; break;
                    case 28: deathsteps = 5; break;
                    case 29: deathsteps = 6; break;
                    case 30: deathsteps = 5; break;
                    case 31: deathsteps = 5; break;
                    case 32: deathsteps = 10; break;
                    case 33: deathsteps = 5; break;
                    case 34: deathsteps = 9; break;
                    case 35: deathsteps = 6; break;
                    case 36: deathsteps = 10; break;
                    case 37: deathsteps = 10; break;
                    case 38: deathsteps = 13; break;
                    case 39: deathsteps = 9; break;
                    case 40: deathsteps = 18; break;
                    case 41: deathsteps = 10; break;
                    case 42: deathsteps = 20; break;
                    case 43: deathsteps = 5; break;
                    case 44: deathsteps = 8; break;
                    case 45: deathsteps = 20; break;
                    case 46: deathsteps = 10; break;
                    case 47: deathsteps = 6; break;
                    case 48: deathsteps = 7; break;
                    case 49: deathsteps = 10; break;
                    case 50: deathsteps = 7; break;
                    case 51: deathsteps = 12; break;
                    case 52: deathsteps = 13; break;
                    case 53: deathsteps = 10; break;
                    case 54: deathsteps = 10; break;
                    default: deathsteps = 500; break;
                }
                break;
            case "h":
                switch (LevelLoader.current)
                {
                    case 9: deathsteps = 8; break;
                    case 10: deathsteps = 6; break;
                    case 11: deathsteps = 5; break;
                    case 12: deathsteps = 5; break;
                    case 13: deathsteps = 5; break;
                    case 14: deathsteps = 9; break;
                    case 15: deathsteps = 12; break;
                    case 16: deathsteps = 5; break;
                    case 17: deathsteps = 5; break;
                    case 18: deathsteps = 5; break;
                    case 19: deathsteps = 5; break;
                    case 20: deathsteps = 5; break;
                    case 21: deathsteps = 5; break;
                    case 22: deathsteps = 6; break;
                    case 23: deathsteps = 10; break;
                    case 24: deathsteps = 10; break;
                    case 25: deathsteps = 13; break;
                    case 26: deathsteps = 2; break;
                    case 27: deathsteps = 15; break;
                    case 28: deathsteps = 5; break;
                    case 29: deathsteps = 10; break;
                    case 30: deathsteps = 5; break;
                    case 31: deathsteps = 5; break;
                    case 32: deathsteps = 6; break;
                    case 33: deathsteps = 5; break;
                    case 34: deathsteps = 5; break;
                    case 35: deathsteps = 5; break;
                    case 36: deathsteps = 15; break;
                    case 37: deathsteps = 10; break;
                    case 38: deathsteps = 10; break;
                    case 39: deathsteps = 7; break;
                    case 40: deathsteps = 20; break;
                    case 41: deathsteps = 8; break;
                    case 42: deathsteps = 22; break;
                    case 43: deathsteps = 6; break;
                    case 44: deathsteps = 9; break;
                    case 45: deathsteps = 15; break;
                    case 46: deathsteps = 9; break;
                    case 47: deathsteps = 7; break;
                    case 48: deathsteps = 10; break;
                    case 49: deathsteps = 15; break;
                    case 50: deathsteps = 5; break;
                    case 51: deathsteps = 12; break;
                    case 52: deathsteps = 12; break;
                    case 53: deathsteps = 5; break;
                    case 54: deathsteps = 10; break;
                    default: deathsteps = 500; break;
                }
                break;
        }
    }

    /// <summary>
    /// Captures the tagged objects that are active in the scene, since FindGameObjectsWithTag
    /// returns only active ones, and makes a disabled copy of each as a restore template.
    /// </summary>
    void Phase1Init() {
        phase1 = GameObject.FindGameObjectsWithTag("Phase1");
        phase15 = GameObject.FindGameObjectsWithTag("Phase1.5");
        toEnable = GameObject.FindGameObjectsWithTag("toEnable");

        l1 = phase1.Length;
        l15 = phase15.Length;
        tE = toEnable.Length;

        phase1Clones = new GameObject[l1];

        for (int i=0;i<l1;i++ )
        {
            phase1Clones[i] = Instantiate(phase1[i]);
            phase1Clones[i].SetActive(false);
        }

        phase15Clones = new GameObject[l15];
        for (int i = 0; i < l15; i++)
        {
            phase15Clones[i] = Instantiate(phase15[i]);
            phase15Clones[i].SetActive(false);
        }

        toEnableClones = new GameObject[tE];
        for (int i = 0; i < tE; i++)
        {
            toEnableClones[i] = Instantiate(toEnable[i]);
            toEnableClones[i].SetActive(false);

            // The live toEnable objects start hidden; SecondEnabler later replaces them with
            // active copies.
            toEnable[i].SetActive(false);
        }
    }
    /// <summary>
    /// Must follow Phase1Init, because the phase15 loop below relies on l15 being set there.
    /// </summary>
    void Phase2Init()
    {
        phase2 =  GameObject.FindGameObjectsWithTag("Phase2");

        for(int i=0;i<l2;i++)
        {
            iTween ht = phase2[i].GetComponent<iTween>();
            Destroy(ht);
        }

        l2 = phase2.Length;

        phase2Clones = new GameObject[l2];
        for (int i = 0; i < l2; i++)
        {
            phase2Clones[i] = Instantiate(phase2[i]);
            phase2Clones[i].SetActive(false);
        }

        // This local shadows the field, so the phase15 field keeps the objects found in Phase1Init
        // while phase15Clones is refilled with copies from this second search.
        GameObject[] phase15 = GameObject.FindGameObjectsWithTag("Phase1.5");
        for (int i = 0; i < l15; i++)
        {
            phase15Clones[i] = Instantiate(phase15[i]);
            phase15Clones[i].SetActive(false);
        }
    }

    void Update() {
        // Taps count only while the player stands in the trigger and the checkpoint has not been
        // activated yet.
        if (!active && activable) {
            if(Input.GetMouseButtonDown(0)) {
                // The cast to Vector2 drops the z from the camera conversion, so the point is
                // tested in the 2D plane.
                Vector3 MousePosition = (Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition);
                Vector2 TouchPos = new Vector2(MousePosition.x, MousePosition.y);
                // Mask 1 << 0 limits the test to colliders on layer 0.
                Collider2D TouchedCollider = Physics2D.OverlapPoint(TouchPos, (1 << 0));
                if (TouchedCollider != null)
                {
                   if (TouchedCollider.gameObject.tag == "Checkpoint")
                    {
                        // When ShowRewardedVideo returns false, a pulsing connection icon appears
                        // and is polled until the network is reachable. The player is stopped in
                        // either case.
                        if (!GameManager.Instance.ShowRewardedVideo())
                        {
                            _wifi.SetActive(true);
                            // Fades the icon to transparent and back forever (Yoyo, -1 loops);
                            // SetOptions(true) makes the colour tween change alpha only.
                            DOTween.To(() => wifi.color, x => wifi.color = x, new Color(1, 1, 1, 0), 1).SetOptions(true).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.InOutExpo);
                            StartCoroutine(chekWifi());
                        }

                        PlayerScript.Stop();
                    }
                }
            }
        }

        if(startReset) {
            if (delay > 0) delay -= Time.deltaTime;
            else {
                resetObjs();
                startReset = false;
            }
        }
    }
    /// <summary>
    /// Checks reachability once a second by restarting itself, and hides the icon at the first
    /// check that finds any network.
    /// </summary>
    IEnumerator chekWifi() {
        yield return new WaitForSeconds(1f);
        if (Application.internetReachability != NetworkReachability.NotReachable) {
            _wifi.SetActive(false);
        }else {
            StartCoroutine(chekWifi());
        }
    }
    /// <summary>
    /// Plays the third clip, activates the checkpoint through Check, and stops the player again.
    /// </summary>
    public void VideoComplete()
    {
        audioS.clip = audio3;
        audioS.Play();
        Check();
        PlayerScript.Stop();
    }

    /// <summary>
    /// Before activation it restores phase1, phase1.5 and phase2, and phase1.5 is rebuilt twice
    /// because both phase methods handle it. After activation only phase2 and phase1.5 are rebuilt,
    /// and the toEnable objects are swapped in.
    /// </summary>
    void resetObjs() {
        if(!active) {
            FirstPhase();
            SecondPhase();
            FirstEnabler();
        } else {
            SecondPhase();
            SecondEnabler();
        }
    }
    void FirstEnabler() {   }
    /// <summary>
    /// Hides every active MinusTag object, then replaces each toEnable object with an active copy
    /// of its template.
    /// </summary>
    void SecondEnabler()
    {
        toDisable = GameObject.FindGameObjectsWithTag("MinusTag");
        foreach (GameObject x in toDisable)
        {
            x.SetActive(false);
        }
        for (int i = 0; i < tE; i++)
        {
            Destroy(toEnable[i]);
            toEnable[i] = Instantiate(toEnableClones[i]);

            toEnable[i].SetActive(true);
        }
    }

    /// <summary>
    /// The body runs only once, guarded by active. It removes OnTriggerScaleChild, switches the
    /// visuals to the activated look, and moves PPosition to the checkpoint's x and y at z -2 with
    /// speedScale as its scale. It also destroys all NoPhase objects, and because they have no
    /// templates no later reset brings them back.
    /// </summary>
    void Check() {
        if (!active)
        {
            Time.timeScale = 0f;
            active = true;
            Destroy(GetComponent<OnTriggerScaleChild>());
            animus3_obj.transform.localScale = new Vector3(1.1f, 1.1f, 1f);

            animus1_obj.SetActive(false);
            _wifi.SetActive(false);
            animus3.Play();
            circ.color = Color.red;
            GameObject ppos = GameObject.Find("PPosition");
            ppos.transform.position = new Vector3(transform.position.x,transform.position.y,-2f);
            ppos.transform.localScale = speedScale;
            GameObject[] nophase = GameObject.FindGameObjectsWithTag("NoPhase");
            Time.timeScale = 1f;
            foreach (GameObject x in nophase) {
                Destroy(x);
            }
        }
    }

    /// <summary>
    /// Hides the first animation and rebuilds objects according to the current active state.
    /// </summary>
    public void actCP() {
        animus1_obj.SetActive(false);
        resetObjs();
    }

    /// <summary>
    /// Destroy is deferred to the end of the frame, but the new copy goes into the same slot at
    /// once. So the array always points at the newest instance, and the templates are never
    /// touched.
    /// </summary>
    void FirstPhase()
    {
        for (int i = 0; i < l1; i++)
        {
            Destroy(phase1[i]);
            phase1[i] = Instantiate(phase1Clones[i]);
            phase1[i].SetActive(true);
        }

        for (int i = 0; i < l15; i++)
        {
            Destroy(phase15[i]);        
            phase15[i] = Instantiate(phase15Clones[i]);
            phase15[i].SetActive(true);
        }
    }
    /// <summary>
    /// Same swap as FirstPhase, for phase2 and phase1.5.
    /// </summary>
    void SecondPhase()
    {
        for (int i = 0; i < l2; i++)
        {
            Destroy(phase2[i]);
            phase2[i] = Instantiate(phase2Clones[i]);
            phase2[i].SetActive(true);
        }
        for (int i = 0; i < l15; i++)
        {
            Destroy(phase15[i]);
            phase15[i] = Instantiate(phase15Clones[i]);
            phase15[i].SetActive(true);
        }
    }


    /// <summary>
    /// Any collider whose name contains Player counts. Before activation, entering stops the
    /// player, plays the first clip and starts two animations. activable is set even after
    /// activation, but Update ignores it then.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col) {
        if (col.name.Contains("Player")) {
            if (!active)
            {
                PlayerScript.Stop();

                audioS.clip = audio1;
                audioS.Play();
                animus1_obj.SetActive(true);
                animus2_obj.SetActive(true);
                animus1.Play();
                animus2.Play();
            }
            activable = true;
        }
    }
    /// <summary>
    /// Leaving before activation plays the second clip and the explosion, and hides animus1_obj and
    /// the connection icon.
    /// </summary>
    void OnTriggerExit2D(Collider2D col) {
        if (col.name.Contains("Player")) {
            if (!active)
            {
                audioS.clip = audio2;
                audioS.Play();
                explosion.Play();
                animus1_obj.SetActive(false);
                _wifi.SetActive(false);
            }

            activable = false;
        }
    }

    /// <summary>
    /// Each death lowers the counter, and only the death that makes it exactly 0 schedules the
    /// return. For example, level 9 on "e" starts at 3, so the third death brings the checkpoint
    /// back, and later deaths push the counter negative without repeating it.
    /// </summary>
    void PlayerDead() {
        deathsteps--;
        if (deathsteps == 0)
        {
            available = true;
            StartCoroutine(ActivateTimer());
        }
        if (animus1_obj != null) animus1_obj.SetActive(false);
        _wifi.SetActive(false);
        activable = false;
    }

    /// <summary>
    /// Waits 0.9 s, then moves the checkpoint from its off-screen spot back to startpos.
    /// </summary>
    IEnumerator ActivateTimer() {
        yield return new WaitForSeconds(0.9f);
        transform.position = startpos;
    }

    private void OnDestroy()
    {
        // Without this, the static event would keep calling PlayerDead on a destroyed component.
        Player_Script.DeathEvt -= PlayerDead;
    }
}
