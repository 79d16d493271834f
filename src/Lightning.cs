/*
 * Plays a two-flash lightning effect once, driven by flags in Update. The first frame fades the
 * sprite from alpha to 0 over time1, and after delay seconds the sprite is reset. A second fade
 * from 1 to 0 over time2 then runs together with a 0.5 s fade of three black lights, and when the
 * light fade completes, the component disables itself.
 */
using UnityEngine;
using SVGImporter;

public class Lightning : MonoBehaviour
{

    public float time1 = 1, time2 = 0.5f, delay = 0.5f;
    public float alpha;
    public iTween.EaseType es;
    SpriteRenderer sprite1;
    /// <summary>
    /// first, then second, then neither mark the three phases, and done stops Update after the
    /// third.
    /// </summary>
    bool first, second;
    bool done;

    public SVGRenderer[] lights;
    void Start()
    {
        sprite1 = GetComponent<SpriteRenderer>();
        sprite1.color = new Color(1, 1, 1, alpha);
        first = true;
    }

    void Update()
    {
        if (!done)
        {
            if (first)
            {
                valueTo1();
                first = false;
                second = true;
            }
            else if (second)
            {
                if (delay > 0)
                {
                    // The delay field itself is counted down, so its set value is used up.
                    delay -= Time.deltaTime;
                }
                else
                {
                    // Ends the first fade if it still runs and sets the alpha again after the
                    // pause, so the second fade starts from a visible flash.
                    iTween.Stop(gameObject);
                    sprite1.color = new Color(1, 1, 1, alpha);
                    second = false;
                }
            }
            else
            {
                valueTo2();
                done = true;
                fadeLights();
            }
        }
    }

    void valueTo1()
    {
        iTween.ValueTo(gameObject, iTween.Hash("time", time1, "easetype", es, "from", alpha, "to", 0f, "onupdate", "updateA"));
    }

    void valueTo2()
    {
        // Turns lights[2] opaque black right away; lights needs at least three entries.
        lights[2].color = new Color(0, 0, 0, 1);
        // This fade starts at full opacity whatever alpha is.
        iTween.ValueTo(gameObject, iTween.Hash("time", time2, "easetype", es, "from", 1, "to", 0f, "onupdate", "updateA"));
    }

    void updateA(float a)
    {
        sprite1.color = new Color(1,1,1,a);
    }


    void fadeLights()
    {
        iTween.ValueTo(gameObject, iTween.Hash("time", 0.5f, "delay", 0, "from", 1, "to", 0, "easetype", iTween.EaseType.linear, "onupdate", "lightsUpdate", "oncomplete", "onComplete"));

    }

    void lightsUpdate(float a)
    {
        lights[0].color = new Color(0, 0, 0, a);
        lights[1].color = new Color(0, 0, 0, a);
        lights[2].color = new Color(0, 0, 0, a);
    }

    void onComplete()
    {
        this.enabled = false;
    }
}
