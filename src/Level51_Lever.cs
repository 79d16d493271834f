/*
 * Runs a lever that PlayerBody charges by staying in its trigger. The first entry pops the red
 * object in, and each frame of contact grows the grey transform until the time budget runs out.
 * Then, once, it removes a child, sends "go" to pixelto, destroys UpThoots, enables DownThooths
 * and tints grey red.
 */
using UnityEngine;
using DG.Tweening;

public class Level51_Lever : MonoBehaviour
{
    public float time = 2f, size = 2;
    public GameObject pixelto;
    private float startScale;
    private float scaleStep;
    void Start()
    {
        startScale = grey.localScale.x;
        // Growth per second, chosen so grey reaches size as time hits zero: with startScale 1,
        // size 2 and time 2 this gives 0.5 per second, adding 1 over two seconds of contact.
        scaleStep = (size - startScale) / time;
    }
    bool done;
    public float y;
    public MonoBehaviour UpThoots, DownThooths;
    public Transform grey;
    public GameObject red;
    public CircleCollider2D coll;
    bool entered;
    void OnTriggerEnter2D(Collider2D col)
    {
        if (!entered)
            if (col.name == "PlayerBody")
            {
                entered = true;
                red.transform.localScale = Vector3.zero;
                red.SetActive(true);
                red.transform.DOScale(0.4745115f, 1).SetEase(Ease.OutExpo);
            }
    }
    // Update is called once per frame
    void Update ()
    {
    }
    void OnTriggerStay2D(Collider2D col)
    {
        if (col.name.Contains("Player"))
            if (!done)
                if (time > 0)
                {
                    time -= Time.deltaTime;
                    grey.localScale += new Vector3(scaleStep, scaleStep) * Time.deltaTime;
                }
                else
                {
                    // Index 0 of GetComponentsInChildren is this object's own transform, so index
                    // 1 is its first descendant.
                    Destroy(GetComponentsInChildren<Transform>()[1].gameObject);
                    activateChildsComps();
                    grey.GetComponentInChildren<SVGImporter.SVGRenderer>().color = Color.red;
                    transform.DOScale(startScale, 0.5f);
                    done = true;
                }
    }
    void activateChildsComps()
    {
        pixelto.SendMessage("go", SendMessageOptions.DontRequireReceiver);
        // The transform is read before the component is destroyed so the move can still target its
        // object.
        Transform up = UpThoots.transform;
        Destroy(UpThoots);
        Destroy(up.GetComponent<iTween>());
        up.DOMoveY(y, 3f).SetEase(Ease.InOutExpo);
        DownThooths.enabled = true;
    }
}
