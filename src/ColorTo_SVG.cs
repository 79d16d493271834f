using UnityEngine;
using System.Collections;

/// <summary>
/// Fades the child SVGRenderer from color1 to color2 once, after delay seconds of game time.
/// </summary>
public class ColorTo_SVG : MonoBehaviour
{
    public float time = 10.0f;
    public float delay = 5.0f;
    public iTween.EaseType es;
    bool started;
    public Color color1;
    public Color color2;

    void Start()
    {

    }

    void Update()
    {
        if (!started){
            // Counts scaled time, so this delay stops while timeScale is 0.
            delay -= Time.deltaTime;
            if (delay < 0)
            {
                Tween();
            }
        }
    }

    public void Tween() {
        if (!started)
        {
            started = true;
            //Set color of the material to the value of color1
            gameObject.GetComponentInChildren<SVGImporter.SVGRenderer>().color = color1;

            //Set iTween hashtable

            var opt = new Hashtable();

            opt.Add("from", color1);
            opt.Add("to", color2);
            opt.Add("time", time);
            opt.Add("easetype", es);
            opt.Add("onupdate", "OnColorUpdated");

            //Tween 'OnColorUpdated' from color1 to color2 with time
            iTween.ValueTo(gameObject, opt);
        }
    }

    /// <summary>
    /// Removes the iTween on disable. The started flag stays set, so the fade never runs again.
    /// </summary>
    void OnDisable()
    {
        Destroy(GetComponent<iTween>());
    }

    void OnColorUpdated(Color color)
    {
        //Set renderer material's color to the 'color' value
        gameObject.GetComponentInChildren<SVGImporter.SVGRenderer>().color = color;
    }
}
