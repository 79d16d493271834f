using UnityEngine;

/// <summary>
/// The menu scene's controller.
/// </summary>
public class MenuManager : MonoBehaviour
{
	public static bool clickAble = true;
	public static int graphics = 1;
	public static bool menu = true;
	public static bool soundMuted;
	public static bool musicMuted;
}
