/*
 * Runs the two-tap end-of-level button. The first tap (acter 0) cross-fades the labels, stops the
 * circle animation, swaps in the new SVG and fades it in, then re-enables MainCol when the fade
 * ends. The second tap (acter 1) stops the idle animation, fades the sprites in and then fades
 * them out together with the SVGs while the aura grows, and finally deactivates the object.
 * Coming-soon buttons and language 7 start in state 1. iTween calls back into named methods here,
 * and DOTween animates the renderer colors.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using SVGImporter;

public class NextLevelButton : MonoBehaviour {

    public SpriteRenderer[] sprites;
    public Animation circAnimus, animus;
    public BoxCollider2D box;
    public SVGRenderer[] svgs;
    public GameObject aura, aura2;
    /// <summary>
    /// While acter is 2, act ignores taps until TxtComplete sets it to 1; after the second tap it
    /// stays 2.
    /// </summary>
    int acter = 0; //0 appear,1 load, 2 non

    /// <summary>
    /// CircIE starts itself again after each play for as long as playCirc is true; act and
    /// Portuguesse set it to false to end the loop.
    /// </summary>
    private bool playCirc = true;
    private float circTime;

    public TextMesh txt1, txt2;
    public SVGAsset sprite;
    public SVGRenderer svgRend,svgRend_gal,circAuraRend;
    
    public Collider2D MainCol, GalCol;
    public bool ComingSoon;

    // Use this for initialization
    void Start()
    {
        if (ComingSoon)
        {
            acter = 1;
        }
        else
        {
            if (LanguageManager.language == 7)
            {
				Portuguesse ();
            }
        }

        // Raises the stored "llvl" to current + 1 but never lowers it: with current 4 and llvl 3,
        // it becomes 5.
        if (PlayerPrefs.GetInt("llvl") < LevelLoader.current + 1)
        {
            PlayerPrefs.SetInt("llvl", LevelLoader.current + 1);
        }
    }

    void Update()
    {
    }

    IEnumerator CircIE()
    {
        circAnimus.Play();

        yield return new WaitForSeconds(circTime + 0.1f);

        if (playCirc)
        {
            StartCoroutine(CircIE());
        }
    }

    /// <summary>
    /// Fades both sprites from 0 to 1 in 0.5 s, then iTween calls Disappear.
    /// </summary>
    void Appear()
    {
        iTween.ValueTo(gameObject, iTween.Hash("time", 0.5f,
    "delay", 0, "easetype", iTween.EaseType.linear, "from", 0, "to", 1, "onupdate", "onUpdate", "oncomplete", "Disappear"));
    }

    /// <summary>
    /// Fades the sprites and both SVGs from 1 to 0 in 0.25 s while the aura scales to 5; onComplete
    /// then deactivates the button.
    /// </summary>
    void Disappear()
    {
        iTween.ValueTo(gameObject, iTween.Hash("time", 0.25f,
    "delay", 0 , "easetype", iTween.EaseType.linear, "from", 1, "to", 0, "onupdate", "onUpdate2", "oncomplete", "onComplete"));


        iTween.ScaleTo(aura, iTween.Hash("time", 0.25f,
       "delay", 0, "easetype", iTween.EaseType.linear,  "x", 5


       , "y", 5



       , "islocal", true
           ));
    }


    /// <summary>
    /// Changes only the alpha; color is set to white.
    /// </summary>
    void onUpdate(float a)
    {
        sprites[0].color = new Color(1f,
            1f, 1f, a);

        sprites[1].color = new Color(1f,
           1f, 1f, a);
    }
    void onUpdate2(float a)
    {
        sprites[0].color = new Color(1f,
            1f, 1f, a);

        sprites[1].color = new Color(1f,
           1f, 1f, a);

		svgs [0].color= new Color(1f,
			1f, 1f, a);

		svgs [1].color= new Color(1f,
			1f, 1f, a);
    }



    void onComplete()
    {
        gameObject.SetActive(false);
    }


    /// <summary>
    /// Over 1 s txt1 fades out as txt2 fades in; TxtComplete then moves the button to state 1.
    /// </summary>
    void TxtAppear()
    {
        iTween.ValueTo(gameObject, iTween.Hash("time", 1f,
    "delay", 0, "easetype", iTween.EaseType.linear, "from", 0, "to", 1, "onupdate", "TxtUpdate", "oncomplete", "TxtComplete"));
    }

    void TxtUpdate(float a)
    {

        txt1.color = new Color(1f,
         1f, 1f, 1f - a);

        txt2.color = new Color(1f,
        1f, 1f, a);


    }

    void TxtComplete()
    {
        acter = 1;
        gameObject.name = "NextLvl";
    }

    /// <summary>
    /// Runs when the SVG fade-in ends; act disabled MainCol, so a second tap can't register during
    /// the fade.
    /// </summary>
    void AppearComplete()
    {
        animus.Play();
        MainCol.enabled = true;
    }

    public void act()
    {
        if (acter == 0)
        {
            TxtAppear();
            acter = 2;
            aura.SetActive(true);
            playCirc = false;
			MainCol.enabled=false;

            circAnimus.Stop();

            aura2.transform.DOScale(10f, 1f);
            svgRend.vectorGraphics = sprite;
            svgRend.color = new Color(1f, 1f, 1f, 0f);
            DOTween.To(()=>circAuraRend.color, x=> circAuraRend.color = x, new Color(1f,1f,1f,0f), 1f).SetOptions(true);
            DOTween.To(() => svgRend.color, x => svgRend.color = x, new Color(1f, 1f, 1f, 1f), 1f).SetOptions(true).OnComplete(AppearComplete);
            // Only on the scene named diff + "level1" are the cutext objects faded out as well.
            if (Application.loadedLevelName == LevelLoader.diff + "level1")
            {
                DisappearCubway();
            }
        }     
        else if(acter==1)
        {
            animus.Stop();
            animus.enabled = false;
            box.enabled = false;

            Appear();
            acter = 2;
            GalCol.enabled = false;
            DOTween.To(() => svgRend_gal.color, x => svgRend_gal.color = x, new Color(1f, 1f, 1f, 0f), 1f).SetOptions(true);
        }
    }

	/// <summary>
	/// Puts the button straight into state 1 with the new SVG and aura, skipping the text
	/// cross-fade and the circle loop.
	/// </summary>
	void Portuguesse()
	{
		acter = 1;
		gameObject.name = "NextLvl";

		aura.SetActive(true);
		animus.Play();
		playCirc = false;
		circAnimus.gameObject.SetActive(false);
		svgRend.vectorGraphics = sprite;
	}

    /// <summary>
    /// All six cutext objects must exist and be active, because GameObject.Find returns null
    /// otherwise and the GetComponent call would throw. The MaskRanger_SVG component is removed
    /// from each, and then its alpha is faded to 0 over 1 s.
    /// </summary>
    void DisappearCubway()
    {
        SVGRenderer[] cutexts = new SVGRenderer[6];
        GameObject[] objs = new GameObject[6];
        objs[0] = GameObject.Find("cutext1");
        objs[1] = GameObject.Find("cutext2");
        objs[2] = GameObject.Find("cutext3");
        objs[3] = GameObject.Find("cutext4");
        objs[4] = GameObject.Find("cutext5");
        objs[5] = GameObject.Find("cutext6");

        for (int i = 0; i < 6; i++)
        {
            cutexts[i] = objs[i].GetComponent<SVGRenderer>();
            Destroy(objs[i].GetComponent<MaskRanger_SVG>());

        }
        DOTween.To(()=>cutexts[0].color, x=> cutexts[0].color = x, new Color(1f,1f,1f,0f), 1f).SetOptions(true);
        DOTween.To(() => cutexts[1].color, x => cutexts[1].color = x, new Color(1f, 1f, 1f, 0f), 1f).SetOptions(true);
        DOTween.To(() => cutexts[2].color, x => cutexts[2].color = x, new Color(1f, 1f, 1f, 0f), 1f).SetOptions(true);
        DOTween.To(() => cutexts[3].color, x => cutexts[3].color = x, new Color(1f, 1f, 1f, 0f), 1f).SetOptions(true);
        DOTween.To(() => cutexts[4].color, x => cutexts[4].color = x, new Color(1f, 1f, 1f, 0f), 1f).SetOptions(true);
        DOTween.To(() => cutexts[5].color, x => cutexts[5].color = x, new Color(1f, 1f, 1f, 0f), 1f).SetOptions(true);
    }
}
