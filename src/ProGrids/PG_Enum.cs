/*
 * Static helpers that zero vector components by axis and turn a snap unit into a float multiplier,
 * with Meter giving 1.
 */
using UnityEngine;

namespace ProGrids
{
		/**
	 *	\brief General purpose enums
	 */

	public static class pg_Enum
	{
				/// <summary>
				/// Zeroes the component along the axis, treating negative axes like positive ones,
				/// so Y on (2,3,4) gives (2,0,4).
				/// </summary>
				public static Vector3 InverseAxisMask(Vector3 v, Axis axis)
		{
			switch(axis)
			{
				case Axis.X:
				case Axis.NegX:	return Vector3.Scale(v, new Vector3(0f, 1f, 1f));
				case Axis.Y:
				case Axis.NegY:	return Vector3.Scale(v, new Vector3(1f, 0f, 1f));
				case Axis.Z:
				case Axis.NegZ:	return Vector3.Scale(v, new Vector3(1f, 1f, 0f));
				default: return v;
			}
		}
		
		/// <summary>
		/// Keeps only the axis component, so X on (2,3,4) gives (2,0,0); an unmatched axis returns
		/// v unchanged.
		/// </summary>
		public static Vector3 AxisMask(Vector3 v, Axis axis)
		{
			switch(axis)
			{
				case Axis.X:
				case Axis.NegX:	return Vector3.Scale(v, new Vector3(1f, 0f, 0f));
				case Axis.Y:
				case Axis.NegY:	return Vector3.Scale(v, new Vector3(0f, 1f, 0f));
				case Axis.Z:
				case Axis.NegZ:	return Vector3.Scale(v, new Vector3(0f, 0f, 1f));
				default: return v;
			}
		}
		
		/// <summary>
		/// An unlisted unit falls back to 1, the same as Meter.
		/// </summary>
		public static float SnapUnitValue(SnapUnit su)
		{
			switch(su)
			{
				case SnapUnit.Meter:		return 1f;
				case SnapUnit.Centimeter:	return .01f;
				case SnapUnit.Millimeter:	return .001f;
				case SnapUnit.Inch:			return .025399987f;
				case SnapUnit.Foot:			return .3048f;
				case SnapUnit.Yard:			return .9144f;
				case SnapUnit.Parsec:		return 5f;
				default:	return 1f;
			}
		}
	}
}
