using UnityEngine;

namespace ProGrids
{
	/**
	 *	\brief Extension methods to make life easier while dealing with loops, etc.
	 */
	public static class PGExtensions
	{
		public static bool Contains(this Transform[] t_arr, Transform t)
		{
			for(int i = 0; i < t_arr.Length; i++)
				if(t_arr[i] == t)
					return true;

			return false;
		}
		
		public static float Sum(this Vector3 v)
		{
			return v[0] + v[1] + v[2];
		}
		
		/**
		 *	Returns true if an object is visible to the Camera.  Does not consider occulusion.
		 */
		public static bool InFrustum(this Camera cam, Vector3 point)
		{
			Vector3 pt = cam.WorldToViewportPoint(point);
			// Viewport x and y within [0,1] and z >= 0 count as visible, including the edges.
			return (pt.x >= 0 && pt.x <= 1 && pt.y >= 0 && pt.y <= 1 && pt.z >= 0);
		}
	}
}
