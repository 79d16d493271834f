/*
 * Runs the squeeze of two vise jaws, R1 and R2, which move symmetrically in world y. After _Start,
 * Stage1 opens them to ±1.2. The first PlayerBody contact starts Stage2, which closes them to
 * ±0.594 and then snaps them back open. The Stage timing fields can be tuned per scene.
 */
using UnityEngine;
using System.Collections;

public class Level40_Vise : MonoBehaviour {

    public GameObject R1;
    public GameObject R2;

    public float Stage1Time = 4f;
    public float Stage2Time = 0.5f;
    public float Stage3Time = 0.5f;
    bool gone;

    /// <summary>
    /// _Start must be called from outside, after a delay, for the opening stage to run.
    /// </summary>
    public void _Start()
    {
        StartCoroutine(Stage1());
    }

    // Update is called once per frame
    void Update () {
	
	}

    IEnumerator Stage1()
    {
        // Waits 0.6 s and then moves the jaws linearly to ±1.2 over Stage1Time.
        yield return new WaitForSeconds(0.6f);

        iTween.MoveTo(R1, iTween.Hash("time", Stage1Time, "easetype", iTween.EaseType.linear, "y", 1.2f));
        iTween.MoveTo(R2, iTween.Hash("time", Stage1Time, "easetype", iTween.EaseType.linear, "y", -1.2f));
   }

    IEnumerator Stage2()
    {
        iTween.MoveTo(R1, iTween.Hash("time", Stage2Time, "easetype", iTween.EaseType.linear, "y", 0.594f));
        iTween.MoveTo(R2, iTween.Hash("time", Stage2Time, "easetype", iTween.EaseType.linear, "y", -0.594f));

        // With the defaults, the jaws close by 0.5 s, reopen at 0.6 s and are fully open at 1.1 s.
        yield return new WaitForSeconds(Stage2Time + 0.1f);

        iTween.MoveTo(R1, iTween.Hash("time", Stage3Time, "easetype", iTween.EaseType.easeInExpo, "y", 1.2f));
        iTween.MoveTo(R2, iTween.Hash("time", Stage3Time, "easetype", iTween.EaseType.easeInExpo, "y", -1.2f));
  }

    void OnTriggerEnter2D(Collider2D col)
    {
        // gone makes Stage2 run at most once.
        if (!gone)
            if (col.name == "PlayerBody")
            {
                StartCoroutine(Stage2());
                gone = true;
            }
    }
}
