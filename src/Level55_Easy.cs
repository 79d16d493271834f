/*
 * Runs a level built around a wheel that scales with the player's height and then rolls over.
 * Start gets the player from SimpleMoverXY_script, puts the player and the wheel under centre, and
 * sets the light renderer's ambient light to transparent black. Update works by stage. At stage 0,
 * AC0 scales centre and sets the player's vertical speed. Roll (stage 1) moves the wheel and
 * player onto rotator and turns it half a circle. AfterRoll (stage 2) hands them back to centre
 * and also scales the player light. TheEnd sinks the player and fades the Pixin sprites to black.
 * The candle effect then runs, and when it ends Fin shows the level-end prefab.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class Level55_Easy : MonoBehaviour {
	public Transform wheel;
	public Transform brick;
	private Transform player;
    private Transform mask;
    public Transform centre;
	public Transform rotator;
	bool done;
	public float sizeDelta;
	public float sizeDelta2;
	public float distance;
	public float x;
	float dist;
	float size;
	Vector3 camdist;
	bool rolling;
	float distantus;
	public float coef;
	Transform kamera;
	int stage;
	public AnimationCurve AC0;
	public AnimationCurve AC;
	public AnimationCurve AC3;
	public AnimationCurve CandleCurve;
	float savedSize;
    SimpleMoverXY_script PS;
    Color llight = new Color (1, 1, 1, 0);
    SVGImporter.SVGRenderer wheelSprite;
    public float colorCoef;
    public float colorMax;
    public SpriteRenderer lightRend;
    SFRenderer SFREND;
    SVGImporter.SVGRenderer playerSprite;
    RectTransform playerLight;
    SFLight light;
    float HSV = 1;
    int dielight;
	public Transform deathIn;
    public SVGImporter.SVGRenderer Pixin1;
    public SVGImporter.SVGRenderer Pixin2;
    bool followCam;
    public Animation catchAnimus;
    public AudioSource sound1;

	// Use this for initialization
	void Start ()
	{
        wheelSprite = wheel.GetComponentInChildren<SVGImporter.SVGRenderer>();
        PS = FindObjectOfType<SimpleMoverXY_script>();

		player = PS.transform;

        mask=player.FindChild("Mask");

		player.parent = centre;
        wheel.parent = centre;

        kamera = Camera.main.transform;
		camdist = new Vector3 (0, 0, -48);

        SFREND = FindObjectOfType<SFRenderer>();
        SFREND.ambientLight = new Color(0, 0, 0, 0);
        light = PS.GetComponentInChildren<SFLight>();
        playerLight = light.GetComponent<RectTransform>();
        playerSprite = GameObject.Find("PlayerSprite").GetComponent<SVGImporter.SVGRenderer>();
        wheelSprite.color = new Color(0, 0, 0, 0.5f);
    }
	
	// Update is called once per frame
	void Update ()
	{
        switch (stage)
        {
            case 0:

	
			dist = player.localPosition.y - deathIn.localPosition.y;
		// The curve value is negated, so a value of -2 gives scale 2 and a vertical speed of
		// 0.086.
		size =-AC0.Evaluate (dist);
		centre.localScale = new Vector3 (size,size,1);
		PS.speedY = size * 0.043f;
			break;
		case 1:
	
			// During the roll the player sits under rotator, so its world position is converted
			// into centre's space to measure the same height.
			dist = centre.InverseTransformPoint(player.position).y - deathIn.localPosition.y;
		size =-AC0.Evaluate (dist);
		centre.localScale = new Vector3 (size,size,1);
           
                if (followCam)
                {
                    kamera.position = player.position + camdist;
           
                }
			break;
		case 2:


			dist = player.localPosition.y - deathIn.localPosition.y;
		size = -AC0.Evaluate (dist);
		centre.localScale = new Vector3 (size,size,1);
			playerLight.localScale = new Vector3 (-AC3.Evaluate (dist),-AC3.Evaluate (dist), 1);
            kamera.position = player.position + camdist;
			PS.speedY = size * 0.08f;
			break;
		case 3:
			break;
		}

	}



    /// <summary>
    /// Keeps the camera and light on the player while stage is 1 by restarting itself after a zero
    /// wait; it stops once AfterRoll moves the stage on.
    /// </summary>
    IEnumerator UpdateIE ( )
    {
        kamera.position = player.position + camdist;
        playerLight.position = player.position;


        yield return new WaitForSeconds(0);
        if (stage == 1)
        {
            StartCoroutine(UpdateIE());
        }
    }

    void AfterMovedPlayer ( )
    {
        followCam = true;
    }

    IEnumerator Animus ( float t )
    {
        yield return new WaitForSeconds(t);
        catchAnimus["Level55_CatcherAnimus"].speed = 1.4f;
        catchAnimus.gameObject.SetActive(true);
        catchAnimus.Play();
    }
	public void Roll(){
        sound1.Play();
        // Fades the sound in over 10 seconds, then from 20 seconds fades it out over 3; the roll
        // below also lasts 20 seconds.
        DOTween.To(() => sound1.volume, x => sound1.volume = x, 1, 10);
        DOTween.To(() => sound1.volume, x => sound1.volume = x, 0, 3).SetDelay(20);

        PS.nonControll(true);

       player.DOLocalMoveY (12.7f, 1).OnComplete(AfterMovedPlayer);

        StartCoroutine(Animus(0));
        stage ++;
        // The light and mask go to centre before the player moves to rotator, so they do not turn
        // with the wheel.
        playerLight.transform.SetParent(centre);
        mask.SetParent(centre);
        // Placed before the wheel and player are reparented; changing the parent keeps their world
        // positions, so they turn around this point.
        rotator.position = new Vector3(9, 0, 0);
        wheel.parent = rotator;
        player.parent = rotator;
		DOTween.Shake (()=>camdist,x=>camdist= x, 10, new Vector3 (0.1f,0.1f,0),20).SetEase(Ease.Linear);
		rotator.DORotate (new Vector3 (0, 0, -180), 20, RotateMode.LocalAxisAdd).SetEase(Ease.InQuart).OnComplete (AfterRoll);
        StartCoroutine(UpdateIE());
        rolling = true;

    }

    void AfterRoll ( )
    {

		DOTween.Shake (()=>camdist,x=>camdist= x, 0.5f, new Vector3 (0.1f,0f,0),20).SetEase(Ease.Linear);
        PS.upDistanceY =player.position.y;
        savedSize = 1;
        stage++;
        FindObjectOfType<SimpleMoverXY_script>().nonControll(false);
        rolling = false;
		// Undoes the moves made in Roll: the mask and light return under the player, the light
		// sits at the player's origin, and the player goes back under centre.
		mask.SetParent(player);
		player.SetParent(centre);
        playerLight.SetParent(player);
        playerLight.localPosition = Vector3.zero;
        // Plays the catcher animation backwards from its end at 0.3 speed.
        catchAnimus["Level55_CatcherAnimus"].normalizedTime = 1;
        catchAnimus["Level55_CatcherAnimus"].speed = -0.3f;
        catchAnimus.Play();

    }

    public void TheEnd ()
    {
        // From stage 2 this gives 3, which matches an empty case, so Update stops scaling and
        // stops following with the camera.
        stage++;
        PS.nonControll(true);
        player.DOLocalMoveY(deathIn.localPosition.y, 2).SetEase(Ease.InExpo);
        playerLight.localScale = playerLight.localScale * -1;
        DOTween.To(() => Pixin2.color, x => Pixin2.color = x, Color.black, 1).SetDelay(2).SetEase(Ease.Linear);
        // Only Pixin1's fade starts Candler; both fades begin and end at the same time.
        DOTween.To(() => Pixin1.color, x => Pixin1.color = x, Color.black, 1).SetDelay(2).SetEase(Ease.Linear).OnComplete(Candler);
        playerLight.DOScale(1, 2).SetEase(Ease.Linear);
    }

    void Fin ()
    {
        StartCoroutine(FinIE());

    }

    IEnumerator FinIE ()
    {
        yield return new WaitForSeconds(0.4f);
        // Stage 5 matches no case in Update, so the camera stays at the fixed view set below.
        stage = 5;
        centre.gameObject.SetActive(false);
        kamera.position = new Vector3(9, 0, -50);
        yield return new WaitForSeconds(1);

        Instantiate(Resources.Load("Prefabs/LevelEnd"));
    }

    public void Blackish ( )
    {
        DOTween.To(() => wheelSprite.color, x => wheelSprite.color = x, new Color(0, 0, 0, 1), 1).SetEase(Ease.InOutExpo);
    }

    void Candler ()
    {
        StartCoroutine(CandlIE());

    }

    
    IEnumerator CandlIE ( )
    {
        float timer = Time.time;
        float sizerx = playerLight.localScale.x;
        float sizer;
        // Each frame the light's scale is its starting x-scale plus the curve value at the elapsed
        // time, and the sprite turns red with that value as its brightness: a start of 1 and a
        // curve value of -0.4 give scale 0.6 and red at 60 percent. The loop runs at least once
        // and ends when the value is no longer positive.
        do
        {
            sizer = CandleCurve.Evaluate(Time.time - timer) + sizerx;
            playerLight.localScale = new Vector3(sizer, sizer, 1);
            playerSprite.color = Color.HSVToRGB(0, 1, sizer);
            yield return new WaitForSeconds(Time.deltaTime);
        }
        while (sizer > 0);
        Fin();
    }
}
