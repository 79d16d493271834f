/*
 * Fades the scene out once DISAPPEAR is called, which must come after Start has found the player
 * and pixelin renderers. After delay seconds, for delay2 seconds it fades every SVG renderer and
 * the light while holding the player, both pixelins and the shadow steady and widening the
 * MaskRanger; after that only those four fade.
 */
using UnityEngine;
using SVGImporter;

public class AllSVGDisappear : MonoBehaviour
{
    /// <summary>
    /// Set only by DISAPPEAR; until then Update does nothing.
    /// </summary>
    private bool start;
    public float delay = 1;
    public float delay2 = 1.5f;
    /// <summary>
    /// Subtracted from colors scaled by frame time, so each channel drops by this much per second;
    /// an alpha of 0.5 takes a full alpha of 1 to 0 in two seconds.
    /// </summary>
    public Color svgStep;
    public Color lightStep;
    private SVGRenderer[] svgs;
    public SFLight dLight;
    private SVGRenderer playerSVG;
    private SVGRenderer pixelinSVG_1;
    private SVGRenderer pixelinSVG_2;
    private Color clr1;
    private Color clr2;
    private Color clr3;
    private SpriteRenderer shadow;
    public GameObject shadowObj;
    private MaskRanger picaso;
    public float picRanger = 0.02f;

    // Use this for initialization
    void Start()
    {

        playerSVG = GameObject.Find("PlayerSprite").GetComponent<SVGRenderer>();
        pixelinSVG_1 = GameObject.Find("PixelinSprite").GetComponent<SVGRenderer>();
        pixelinSVG_2 = GameObject.Find("PixelinSprite_2").GetComponent<SVGRenderer>();
        picaso = FindObjectOfType(typeof(MaskRanger)) as MaskRanger;
        shadow = shadowObj.GetComponent<SpriteRenderer>();

    }

    // Update is called once per frame
    void Update()
    {

        if (start)
        {
            if (delay < 0)
            {

                if (delay2 < 0)
                {
                    // Second phase, once delay2 has run out: the four objects held back earlier
                    // now fade.
                    playerSVG.color -= svgStep * Time.deltaTime;
                    pixelinSVG_1.color -= svgStep * Time.deltaTime;
                    pixelinSVG_2.color -= svgStep * Time.deltaTime;
                    shadow.color -= svgStep * Time.deltaTime;
                }
                else
                {
                    foreach (SVGRenderer a in svgs)
                    {
                        a.color -= svgStep * Time.deltaTime;
                        
                    }

                    dLight.color -= lightStep * Time.deltaTime;
                    delay2 -= Time.deltaTime;
                    // svgs includes these renderers too, so their colors are put back to the
                    // snapshot from DISAPPEAR each frame to keep them unchanged during this phase.
                    playerSVG.color = clr1;
                    pixelinSVG_1.color = clr2;
                    pixelinSVG_2.color = clr3;
                    // Added once per frame, not scaled by frame time.
                    picaso.delta += picRanger;

                    shadow.color = new Color(1, 1, 1, 0.39f);
                }
            }
            else
            {
                delay -= Time.deltaTime;
            }

        }
    }

    public void DISAPPEAR()
    {
        clr1 = playerSVG.color;
        clr2 = pixelinSVG_1.color;
        clr3 = pixelinSVG_2.color;
        DistanceOpa[] doa = GameObject.FindObjectsOfType(typeof(DistanceOpa)) as DistanceOpa[];
        foreach (DistanceOpa d in doa)
        {
            d.StopIt();
        }
        foreach (GameObject g in GameObject.FindGameObjectsWithTag("Explosion"))
        {
            g.GetComponent<Animation>().enabled = false;
        }
        svgs = FindObjectsOfType(typeof(SVGRenderer)) as SVGRenderer[];
        start = true;
    }
}
