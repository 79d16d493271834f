// Stand-in for the DOTween library: the settings chain (SetEase, SetDelay, SetLoops, SetOptions,
// callbacks) and the shortcuts on Unity components.
using System;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    // Each setting returns the tween with its own static type, so the chain can go on in any order.
    public static class TweenSettings
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }

        // The delay runs once, before the first loop.
        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            if (!t.started) t.delayLeft = delay;
            return t;
        }

        /// <summary>-1 loops forever.</summary>
        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            t.loops = loops < 0 ? -1 : Math.Max(1, loops);
            return t;
        }

        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            t.loopType = loopType;
            return t.SetLoops(loops);
        }

        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onStart = action;
            return t;
        }

        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onUpdate = action;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }

        /// <summary>With alphaOnly, only the alpha is tweened; r, g and b stay as they are.</summary>
        public static ValueTween<Color> SetOptions(this ValueTween<Color> t, bool alphaOnly)
        {
            t.alphaOnly = alphaOnly;
            return t;
        }
    }

    // Shortcuts: each tween's target is the receiver, for DOKill, DOComplete and DOTween.Kill.
    public static class Shortcuts
    {
        // ---------------------------------------------------------------- Transform

        public static ValueTween<Vector3> DOMove(this Transform t, Vector3 endValue, float duration)
        {
            return DOTween.Vector(t, true, () => t.position, v => t.position = v, endValue, duration);
        }

        public static ValueTween<float> DOMoveX(this Transform t, float endValue, float duration)
        {
            return DOTween.Float(t, true, () => t.position.x, v => { Vector3 p = t.position; p.x = v; t.position = p; }, endValue, duration);
        }

        public static ValueTween<float> DOMoveY(this Transform t, float endValue, float duration)
        {
            return DOTween.Float(t, true, () => t.position.y, v => { Vector3 p = t.position; p.y = v; t.position = p; }, endValue, duration);
        }

        public static ValueTween<Vector3> DOLocalMove(this Transform t, Vector3 endValue, float duration)
        {
            return DOTween.Vector(t, true, () => t.localPosition, v => t.localPosition = v, endValue, duration);
        }

        public static ValueTween<float> DOLocalMoveX(this Transform t, float endValue, float duration)
        {
            return DOTween.Float(t, true, () => t.localPosition.x, v => t.localPosition.x = v, endValue, duration);
        }

        public static ValueTween<float> DOLocalMoveY(this Transform t, float endValue, float duration)
        {
            return DOTween.Float(t, true, () => t.localPosition.y, v => t.localPosition.y = v, endValue, duration);
        }

        /// <summary>
        /// Fast: to the world rotation endValue by the shortest way; FastBeyond360: from the start's
        /// euler angles to endValue as numbers (full turns kept); WorldAxisAdd/LocalAxisAdd: turns by
        /// endValue about the world or the object's own axes.
        /// </summary>
        public static ValueTween<Vector3> DORotate(this Transform t, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            if (mode == RotateMode.WorldAxisAdd || mode == RotateMode.LocalAxisAdd)
            {
                Quaternion from = Quaternion.identity;
                bool world = mode == RotateMode.WorldAxisAdd;
                ValueTween<Vector3> add = DOTween.Vector(t, true, () => Vector3.zero,
                    v => t.rotation = world ? Quaternion.Euler(v) * from : from * Quaternion.Euler(v), endValue, duration);
                add.begun = () => from = t.rotation;
                return add;
            }
            ValueTween<Vector3> tw = DOTween.Vector(t, true, () => t.eulerAngles, v => t.eulerAngles = v, endValue, duration);
            if (mode == RotateMode.Fast)
                tw.begun = () => tw.endValue = tw.startValue + new Vector3(Near(endValue.x - tw.startValue.x), Near(endValue.y - tw.startValue.y), Near(endValue.z - tw.startValue.z));
            return tw;
        }

        // An angle difference brought into [-180, 180).
        static float Near(float a)
        {
            a = (a + 180f) % 360f;
            return (a < 0 ? a + 360f : a) - 180f;
        }

        public static ValueTween<Vector3> DOScale(this Transform t, Vector3 endValue, float duration)
        {
            return DOTween.Vector(t, true, () => t.localScale, v => t.localScale = v, endValue, duration);
        }

        public static ValueTween<Vector3> DOScale(this Transform t, float endValue, float duration)
        {
            return t.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static ValueTween<float> DOScaleX(this Transform t, float endValue, float duration)
        {
            return DOTween.Float(t, true, () => t.localScale.x, v => t.localScale.x = v, endValue, duration);
        }

        public static ValueTween<float> DOScaleY(this Transform t, float endValue, float duration)
        {
            return DOTween.Float(t, true, () => t.localScale.y, v => t.localScale.y = v, endValue, duration);
        }

        /// <summary>Springs the scale out by punch and back to where it was.</summary>
        public static ValueTween<Vector3> DOPunchScale(this Transform t, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f)
        {
            return DOTween.Puncher(t, true, () => t.localScale, v => t.localScale = v, punch, duration, vibrato, elasticity);
        }

        // ---------------------------------------------------------------- Camera

        /// <summary>Shakes the camera's local position around where it was and brings it back there.</summary>
        public static ValueTween<Vector3> DOShakePosition(this Camera c, float duration, float strength = 3f, int vibrato = 10, float randomness = 90f, bool fadeOut = true)
        {
            return DOTween.Shaker(c, true, () => c.transform.localPosition, v => c.transform.localPosition = v, duration, new Vector3(strength, strength, 0), vibrato, randomness, true, fadeOut);
        }

        public static ValueTween<Vector3> DOShakePosition(this Camera c, float duration, Vector3 strength, int vibrato = 10, float randomness = 90f, bool fadeOut = true)
        {
            return DOTween.Shaker(c, true, () => c.transform.localPosition, v => c.transform.localPosition = v, duration, strength, vibrato, randomness, false, fadeOut);
        }

        // ---------------------------------------------------------------- AudioSource and Material

        /// <summary>Tweens the volume.</summary>
        public static ValueTween<float> DOFade(this AudioSource a, float endValue, float duration)
        {
            return DOTween.Float(a, true, () => a.volume, v => a.volume = v, endValue, duration);
        }

        public static ValueTween<float> DOPitch(this AudioSource a, float endValue, float duration)
        {
            return DOTween.Float(a, true, () => a.pitch, v => a.pitch = v, endValue, duration);
        }

        public static ValueTween<Color> DOColor(this Material m, Color endValue, float duration)
        {
            return DOTween.Colour(m, true, () => m.color, v => m.color = v, endValue, duration);
        }

        // ---------------------------------------------------------------- any component

        /// <summary>Kills the tweens whose target is this component (completing them first if asked); returns how many.</summary>
        public static int DOKill(this Component c, bool complete = false) { return DOTween.Kill(c, complete); }

        /// <summary>Jumps the tweens whose target is this component to their end, with their callbacks; returns how many.</summary>
        public static int DOComplete(this Component c) { return DOTween.Complete(c); }
    }
}
