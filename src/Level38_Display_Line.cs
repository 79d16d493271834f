/*
 * Each time a line is enabled, it turns itself off again after a random 0.2 to 0.4 seconds.
 */
using UnityEngine;
using System.Collections;

public class Level38_Display_Line : MonoBehaviour {

    void OnEnable()
    {
        StartCoroutine(DisableIE());
    }

    IEnumerator DisableIE()
    {
        yield return new WaitForSeconds(Random.Range(0.2f, 0.4f));
        gameObject.SetActive(false);
    }
}
