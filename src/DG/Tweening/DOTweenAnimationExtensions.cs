/*
 * Adds an extension that reports whether a component is of type T or derives from it.
 */
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTweenAnimationExtensions
    {
		public static bool IsSameOrSubclassOf<T>(this Component t) { return t is T; }
    }
}
