/*
 * Drives the camera's full-screen overlays with iTween value tweens: a black overlay fades out at
 * scene start and back in at level end, and a death overlay flashes to white and back. Tweens call
 * back through methods named as strings in onupdate and oncomplete, so those names must match. A
 * finished level-end fade reports to GameManager.Instance.FadeDone.
 */
using UnityEngine;

public class CameraController : MonoBehaviour
{
    private SpriteRenderer Texture;
    private SpriteRenderer deathfade;
    public float fadeInTime = 1.5f;
    public float fadeOutTime = 1.5f;
    public float DfadeInTime = 1.5f;
    public float DfadeOutTime = 1.5f;
    public float deathfadeSpeed = 1f;
    public float time;
    public float delay;
    public iTween.EaseType es;
    public float toX;
    private bool fadeOut = true;
    private bool fadeIn;
    private bool fadeInIng;
    private bool fadeOutIng;
    public float fadeInDelay;
    public float DfadeOutDelay;
    public float fadeInDelayer;
    private bool dying;
    // Use this for initialization
    void Start()
    {
        // With graphics set to 0, the SF renderer and every SFLight in the scene are switched off.
        if (MenuManager.graphics == 0)
        {
            GetComponent<SFRenderer>().enabled = false;
            SFLight[] sffl = GameObject.FindObjectsOfType(typeof(SFLight)) as SFLight[];
            foreach (SFLight s in sffl)
            {
                s.enabled = false;
            }
        }

        // Takes the first two SpriteRenderers on this object and its children in hierarchy order:
        // the first is the black overlay, the second the death overlay.
        Texture = GetComponentsInChildren<SpriteRenderer>()[0];
        deathfade = GetComponentsInChildren<SpriteRenderer>()[1];
        TfadeOut();
    }

    void Update()
    {

    }

    void TfadeOut()
    {
        iTween.ValueTo(gameObject, iTween.Hash("time", fadeOutTime, "easetype", es, "from", Color.black, "to", Color.clear, "onupdate", "colorupdate"));
    }

    void TfadeIn()
    {
        iTween.ValueTo(gameObject, iTween.Hash("time", fadeInTime, "easetype", es, "from", Color.clear, "to", Color.black, "delay", fadeInDelay, "onupdate", "colorupdate","oncomplete","sendFadeDone"));
    }

    void DfadeOut()
    {
        iTween.ValueTo(gameObject, iTween.Hash("time", DfadeOutTime, "easetype", es, "from", Color.white, "to", Color.clear, "delay", DfadeOutDelay, "onupdate", "colorupdate2", "oncomplete", "DFadeOutDone"));
    }

    void DfadeIn()
    {
        // Removes one running iTween on this object, such as a scene-start fade, and clears the
        // black overlay so only the death flash shows.
        Destroy(GetComponent<iTween>());
        Texture.color = new Color(0, 0, 0, 0);
        iTween.ValueTo(gameObject, iTween.Hash("time", DfadeInTime, "easetype", es, "from", Color.clear, "to", Color.white, "onupdate", "colorupdate2", "oncomplete", "DFadeDone"));
    }

    void colorupdate(Color a)
    {
        Texture.color = a;
    }

    void colorupdate2(Color a)
    {
        deathfade.color = a;
    }

    public void menuFade()
    {
        iTween.ValueTo(gameObject, iTween.Hash("time", fadeInTime, "easetype", es, "from", Color.clear, "to", Color.black, "delay", fadeInDelay, "onupdate", "colorupdate"));
    }

    /// <summary>
    /// Chained from the white fade-in so the death overlay fades back out after DfadeOutDelay.
    /// </summary>
    void DFadeDone()
    {
        DfadeOut();
    }

    void DFadeOutDone()
    {
    }

    public void endLevel()
    {
        iTween.MoveTo(gameObject, iTween.Hash("time", time, "delay", delay, "easetype", es, "x", toX));
        TfadeIn();
    }

    public void deathfadeIng()
    {

        DfadeIn();
    }

    void sendFadeDone()
    {
        GameManager.Instance.FadeDone();
    }
}
