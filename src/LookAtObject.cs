/*
 * Turns every child about the z axis toward obj, which defaults to the Player_Script object, with
 * later children turning faster.
 */
using UnityEngine;

public class LookAtObject : MonoBehaviour
{
    public GameObject obj;
    public float deltaAngle;
    float angle;
    Vector3 dist;
    Quaternion q;
    Transform[] childs;
    public float step = 10f;
    public float deltaStep = 2;

    void Start()
    {
        childs = GetComponentsInChildren<Transform>();
        if (obj == null)
        {
            obj = FindObjectOfType<Player_Script>().gameObject;
        }
    }

    void Update()
    {
        dist = obj.transform.position - transform.position;
        angle = Mathf.Atan2(dist.y, dist.x) * Mathf.Rad2Deg;
        q = Quaternion.AngleAxis(angle + deltaAngle, Vector3.forward);
        // Starts at 1 because GetComponentsInChildren puts this object's own transform first.
        for (int a = 1; a < childs.Length; a++)
        {
            // The turn rate is step + (a-1)·deltaStep; with 10 and 2, child 1 uses 10 and child 3
            // uses 14 per second.
            childs[a].rotation = Quaternion.Slerp(childs[a].rotation, q, (step + (a - 1) * deltaStep) * Time.deltaTime);
        }
    }
}
