/*
 * Sets the global time scale every frame: left mouse held gives scale, otherwise right mouse held
 * pauses at 0, otherwise normal speed 1.
 */
using UnityEngine;

public class SlowMo : MonoBehaviour
{
    public float scale;
    
    private void Start()
    {
    }

    private void Update()
    {
        if (Input.GetMouseButton(0))
        {
            Time.timeScale = scale;
        }
        else if (Input.GetMouseButton(1))
        {
            Time.timeScale = 0.0f;
        }
        else
        {
            Time.timeScale = 1f;
        }
    }
}
