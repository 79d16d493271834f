/*
 * Shows a button 4.5 seconds after start. Tapping the layer-0 collider tagged Button and named
 * ToBe shows the TV object and hides the button and text. 0.95 seconds later it re-enables menu
 * clicks and starts loading the menu scene asynchronously.
 */
using System.Collections;
using UnityEngine;

public class ComingSoon : MonoBehaviour
{
    public GameObject Button;
    public GameObject Text;
    public GameObject TV;

    void Start()
    {
        StartCoroutine(ie(4.5f));        
    }

    void Update()
    {
        Vector2 TouchPos;
        Collider2D TouchedCollider = new Collider2D();

        if (Input.GetMouseButtonDown(0))
        {
            Vector3 pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            TouchPos = new Vector2(pos.x, pos.y);
            TouchedCollider = Physics2D.OverlapPoint(TouchPos, 1 << 0);
            if (TouchedCollider != null)
            {
                // Both tag and name must match; any other layer-0 collider is ignored.
                if (TouchedCollider.tag == "Button" && TouchedCollider.name == "ToBe")
                {
                    TV.SetActive(true);
                    Button.SetActive(false);
                    Text.SetActive(false);
                    StartCoroutine( ie2(0.95f) );                    
                }
            }
        }
    }

    IEnumerator ie(float delay) {
        yield return new WaitForSeconds(delay);
        Button.SetActive(true);
    }

    IEnumerator ie2(float delay)
    {
        yield return new WaitForSeconds(delay);
        MenuManager.clickAble = true;
        Application.LoadLevelAsync("menu");
    }
}
