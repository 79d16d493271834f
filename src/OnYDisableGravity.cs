/*
 * Polls this object's height every 0.1 seconds and makes the body kinematic, freezing physics,
 * once it drops below y.
 */
using UnityEngine;
using System.Collections;

public class OnYDisableGravity : MonoBehaviour {
    public Rigidbody body;
    public float y;
	// Use this for initialization
	void Start () {
        StartCoroutine(CheckHeightIE(0.1f));
	}

    IEnumerator CheckHeightIE(float delay) {
        yield return new WaitForSeconds(delay);
        if (transform.position.y < y)
        {
            body.isKinematic = true;
        }
        // Each pass starts the next, so checks continue after freezing.
        StartCoroutine(CheckHeightIE(0.1f));
    }
}
