// Stand-in for the Water2D asset: the component holds its fields; no water is simulated or drawn.
using UnityEngine;

public class Water2D : MonoBehaviour
{
}
