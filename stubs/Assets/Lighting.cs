// Stand-in for the SFLight / SFRenderer 2D lighting asset: the components hold their fields; no
// light is drawn.
using UnityEngine;

public class SFRenderer : MonoBehaviour
{
    public Color ambientLight = Color.white;
}

public class SFLight : MonoBehaviour
{
    public float radius = 1f;
    public Color color = Color.white;
}
