/*
 * Slides this object along one local axis by the player's distance from endPos times delta, with z
 * held at 10.5.
 */
using UnityEngine;

public class MaskController : MonoBehaviour
{

    public Vector3 endPos;
    public Transform player;
    public float delta;
    public bool XorY;
    public float x, y;
    float startX, startY;
    float distance;
    void Start()
    {
        startX = transform.localPosition.x;
        startY = transform.localPosition.y;
    }

    void Update()
    {
        if (XorY)
        {
            // When XorY is true, the y distance moves local x: endPos.y 5, player y 3 and delta
            // 0.5 put it at x + 1.
            distance = Mathf.Abs(endPos.y - player.position.y) * delta;
            transform.localPosition = new Vector3(x + distance, startY, 10.5f);
        }
        else
        {
            distance = Mathf.Abs(endPos.x - player.position.x) * delta;
            transform.localPosition = new Vector3(startX, y + distance, 10.5f);
        }
    }
}
