using UnityEngine;
using System.Collections;


/// <summary>
/// Fades the child TextMesh after delay, then waits tweenDelay more inside iTween, for example 5 +
/// 0 seconds with the defaults.
/// </summary>
public class ColorTo_Text : MonoBehaviour
{
    public bool autoDisappear = true;
    public float tweenDelay;
    public float time = 10.0f;
    public float delay = 5.0f;
    public iTween.EaseType es;
    bool started;
    public Color color1;
    public Color color2;
    
    void Start()
    {
        if(autoDisappear)
        StartCoroutine(DelayTween());        
    }

    void Update()
    {
        
    }

    IEnumerator DelayTween() {
        yield return new WaitForSeconds(delay);
        Tween();
    }

    /// <summary>
    /// Only the first call fades. Later calls, whether from the timer or outside, do nothing.
    /// </summary>
    public void Tween() {
        if (!started)
        {
            started = true;
            //Set color of the material to the value of color1
            gameObject.GetComponentInChildren<TextMesh>().color = color1;

            //Set iTween hashtable

            var opt = new Hashtable();

            opt.Add("from", color1);
            opt.Add("to", color2);
            opt.Add("time", time);
            opt.Add("delay", tweenDelay);
            opt.Add("easetype", es);
            opt.Add("onupdate", "OnColorUpdated");

            //Tween 'OnColorUpdated' from color1 to color2 with time and delay
            iTween.ValueTo(gameObject, opt);
        }
    }

    void OnColorUpdated(Color color)
    {
        //Set renderer material's color to the 'color' value
        gameObject.GetComponentInChildren<TextMesh>().color = color;
    }
}
