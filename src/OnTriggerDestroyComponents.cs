/*
 * Destroys the components in Components a set delay after the object named PlayerBody first enters
 * this trigger; Doit starts the same delayed destruction directly.
 */
using UnityEngine;
using System.Collections;

public class OnTriggerDestroyComponents : MonoBehaviour {

    public Component[] Components;
    public float delay;
    /// <summary>
    /// Set on the first matching entry so later entries are ignored; Doit does not check it, so
    /// each call starts another countdown.
    /// </summary>
    bool done;

    private void Start()
    {
    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (!done)
        {
            if(col.name=="PlayerBody")
            {
                done = true;
                Doit();
            }
        }
    }

    public void Doit()
    {
        StartCoroutine(DoitIE());
    }
    private void Kill() {
        foreach (Component C in Components) {
            Destroy(C);
        }
    }

    private IEnumerator DoitIE() {
        yield return new WaitForSeconds(delay);
        Kill();
    }
}
