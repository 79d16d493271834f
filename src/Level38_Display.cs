/*
 * Every 0.1 seconds, turns on a random entry of lines, never the same index twice running, until
 * Stop ends the loop.
 */
using UnityEngine;
using System.Collections;

public class Level38_Display : MonoBehaviour {
    public GameObject[] lines;

    int oldR, r, size;

    // Use this for initialization
    void Start () {
        size = lines.Length;
        // size + 1 is never a valid index, so the first pick is never rejected.
        oldR = size + 1;
        StartCoroutine(UpdateIE());
    }
	
    void Update()
    {

    }

    IEnumerator UpdateIE()
    {
        yield return new WaitForSeconds(0.1f);
        do
        {
            r = Random.Range(0, size);
        } while (r == oldR);

        oldR = r;

        lines[r].SetActive(true);
        
        StartCoroutine(UpdateIE());
    }

    public void Stop()
    {
        StopAllCoroutines();
    }
}
