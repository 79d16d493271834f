/*
 * Works as a hold switch. The first PlayerBody entry pops the red part in, and while a Player
 * collider stays inside, the grey part grows until the hold time runs out. It then fires the
 * linked objects once, turns grey red, shrinks it back and shakes the camera.
 */
using UnityEngine;
using DG.Tweening;
using SVGImporter;
public class Lever : MonoBehaviour
{
    public Transform grey;
    public GameObject red;
    public GameObject[] movetoChilds;
    public GameObject[] rotateChilds;
    public GameObject[] activateChilds;
    public GameObject[] destroyChilds;
    float startScale, scaleStep;
    public float size = 2;
    public float time = 2;
    bool done, entered;

    void Start()
    {
        startScale = grey.localScale.x;
        // Gives the growth per second that reaches size after time seconds: startScale 1, size 2
        // and time 2 give 0.5 per second.
        scaleStep = (size - startScale) / time;
    }

    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (!entered && col.name == "PlayerBody")
        {
            entered = true;
            red.transform.localScale = Vector3.zero;
            red.SetActive(true);
            red.transform.DOScale(.4745115f, 1).SetEase(Ease.OutExpo);
        }
    }

    void OnTriggerStay2D(Collider2D col)
    {
        if (col.name.Contains("Player"))
        {
            if (!done)
            {
                // time is the remaining hold time. It only counts down while someone stays inside
                // and is not reset on leaving, so separate holds add up.
                if (time > 0)
                {
                    time -= Time.deltaTime;
                    grey.localScale += (new Vector3(scaleStep, scaleStep, 0)) * Time.deltaTime;
                }
                else
                {
                    activateChildsComps();
                    done = true;
                    grey.GetComponentInChildren<SVGRenderer>().color = Color.red;
                    grey.DOScale(startScale, .5f);
                    iTween.ShakePosition(Camera.main.gameObject,iTween.Hash("time", 3, "easetype", iTween.EaseType.linear, "y", 0.05f));
                    // The second shake starts 0.5 s into the first and overlaps it.
                    iTween.ShakePosition(Camera.main.gameObject,iTween.Hash("time", 4.5, "delay", 0.5f,"easetype", iTween.EaseType.linear, "y", 0.05f));
                }
            }
        }
    }

    void activateChildsComps()
    {
        foreach (GameObject movetoChild in movetoChilds)
        {
            // Each moveto target needs a go method for SendMessage to reach.
            movetoChild.SendMessage("go");
        }
        foreach (GameObject rotateChild in rotateChilds)
        {
            rotateChild.GetComponent<OnTriggerRotate>().go();
        }
        foreach (GameObject activateChild in activateChilds)
        {
            activateChild.SetActive(true);
        }
        foreach (GameObject destroyChild in destroyChilds)
        {
            GameObject.Destroy(destroyChild);
        }
    }
}
