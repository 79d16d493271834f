// Stand-ins for the effect components Explosion and P2 that the levels use: they hold their fields
// and record what they were told; nothing is drawn.
using UnityEngine;

public class Explosion : MonoBehaviour
{
    public bool exploded;

    public void Explode() { exploded = true; }
}

public class P2 : MonoBehaviour
{
    public float delta;
}
