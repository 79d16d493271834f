/*
 * Stores each SVGRenderer's starting color in Start. When an object whose name contains "Player"
 * enters the trigger, it fades their alpha from 0 to 1 over time seconds with easing es.
 */
using UnityEngine;
using SVGImporter;

public class OnTriggerChildsAppear : MonoBehaviour {

	public SVGRenderer[] sprites;
    public float time;
    public iTween.EaseType es;

    /// <summary>
    /// Holds the original colors by index, so the fade keeps each renderer's RGB and changes only
    /// alpha.
    /// </summary>
    Color[] colors;

    // Use this for initialization
	void Start () {

        colors = new Color[sprites.Length];

        for (int i = 0; i < sprites.Length; i++)
        {
           colors[i] = sprites[i].color;
        }

	}

    // Update is called once per frame
    void Update () {

	
	}

    void OnTriggerEnter2D(Collider2D col)
    {

        if (col.name.Contains("Player"))
        {
            tweenIt();
        }
    
    }

    void tweenIt()
    {
        iTween.ValueTo(gameObject, iTween.Hash("time", time,
    "easetype", es, "from", 0, "to", 1, "onupdate", "onUpdate"));
    }

    /// <summary>
    /// Every trigger entry starts a new tween from 0, so a second entry restarts the fade from
    /// transparent.
    /// </summary>
    void onUpdate(float a)
    {
        for (int i = 0; i < sprites.Length; i++)
        {
            sprites[i].color = new Color(colors[i].r,
                colors[i].g, colors[i].b, a);
        }  
    }
}
