/*
 * Adds a rectangular PolygonCollider2D at start, sizeX wide and sizeY tall, centred on the
 * object's own origin.
 */
using UnityEngine;


public class Collidder : MonoBehaviour
{
    public float sizeX = 0.1f;
    public float sizeY = 0.5f;

    void Start()
    {
        //A square with its center at 0,0,0.
        Vector2[] colliderPoints = new Vector2[4];
        // Corners run clockwise from bottom-left; with the defaults 0.1 and 0.5 they sit at x
        // ±0.05 and y ±0.25.
        colliderPoints[0] = new Vector2(-sizeX / 2, -sizeY / 2);
        colliderPoints[1] = new Vector2(-sizeX / 2, +sizeY / 2);
        colliderPoints[2] = new Vector2(+sizeX / 2, +sizeY / 2);
        colliderPoints[3] = new Vector2(+sizeX / 2, -sizeY / 2);

        gameObject.AddComponent<PolygonCollider2D>();
        // Path 0 is overwritten, so only this rectangle defines the shape.
        GetComponent<PolygonCollider2D>().SetPath(0, colliderPoints);

        


    }

    void Update()
    {

    }
}
