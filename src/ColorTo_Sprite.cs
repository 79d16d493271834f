using UnityEngine;
using System.Collections;

/// <summary>
/// Starts the fade each time the object is enabled. iTween's own delay is used and the colour snaps
/// to color1 first.
/// </summary>
public class ColorTo_Sprite : MonoBehaviour
{
    public float time = 10.0f;
    public float delay = 5.0f;
    public iTween.EaseType es;
    public Color color1;
    public Color color2;

    void Start()
    {

    }

    void Update()
    {
        
    }

    void OnEnable() {
        //Set color of the material to the value of color1
        gameObject.GetComponentInChildren<SpriteRenderer>().color = color1;

        //Set iTween hashtable

        var opt = new Hashtable();

        opt.Add("from", color1);
        opt.Add("to", color2);
        opt.Add("time", time);
        opt.Add("delay", delay);
        opt.Add("easetype", es);
        opt.Add("onupdate", "OnColorUpdated");

        //Tween 'OnColorUpdated' from color1 to color2 with time and delay
        iTween.ValueTo(gameObject, opt);
    }

    void OnDisable()
    {
        // Removing the tween on disable stops a stale tween from running again on the next enable.
        Destroy(GetComponent<iTween>());
    }

    void OnColorUpdated(Color color)
    {
        //Set renderer material's color to the 'color' value
        gameObject.GetComponentInChildren<SpriteRenderer>().color = color;
    }
}
