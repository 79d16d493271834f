/*
 * Stores a box size and draws it as a wire gizmo around the object when selected.
 */
using UnityEngine;

public class FloatingObject : MonoBehaviour
{
    public Vector3 floatingArea;

    void OnDrawGizmosSelected()
    {
       Gizmos.DrawWireCube( transform.position, floatingArea );
    }
}
