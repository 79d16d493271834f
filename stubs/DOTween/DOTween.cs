// Stand-in for the DOTween library: the DOTween entry points (To, Shake, Kill) and the list of
// running tweens, stepped on the engine's frame loop.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        static readonly List<Tween> tweens = new List<Tween>();

        // Tweens run after the scripts' Update each frame, on scaled time.
        static DOTween() { Engine.AfterUpdate += Update; }

        internal static void Add(Tween t) { tweens.Add(t); }
        internal static void Remove(Tween t) { tweens.Remove(t); }

        // Tweens made during the pass (by callbacks) wait for the next frame.
        static void Update()
        {
            float dt = Time.deltaTime;
            if (dt <= 0f || tweens.Count == 0) return;
            foreach (Tween t in tweens.ToArray())
            {
                if (!t.alive) continue;
                if (t.Gone) { t.Drop(); continue; }
                try { t.Step(dt); }
                catch (Exception e) { Debug.LogException(e); t.Drop(); }
            }
        }

        public static ValueTween<float> To(Getter<float> getter, Setter<float> setter, float endValue, float duration)
        {
            return Float(null, false, getter, setter, endValue, duration);
        }

        public static ValueTween<Color> To(Getter<Color> getter, Setter<Color> setter, Color endValue, float duration)
        {
            return Colour(null, false, getter, setter, endValue, duration);
        }

        /// <summary>Shakes a Vector3 around its start value (read when the tween starts) and brings it back there.</summary>
        public static ValueTween<Vector3> Shake(Getter<Vector3> getter, Setter<Vector3> setter, float duration, float strength = 3f,
            int vibrato = 10, float randomness = 90f, bool ignoreZAxis = true, bool fadeOut = true)
        {
            return Shaker(null, false, getter, setter, duration, new Vector3(strength, strength, strength), vibrato, randomness, ignoreZAxis, fadeOut);
        }

        public static ValueTween<Vector3> Shake(Getter<Vector3> getter, Setter<Vector3> setter, float duration, Vector3 strength,
            int vibrato = 10, float randomness = 90f, bool fadeOut = true)
        {
            return Shaker(null, false, getter, setter, duration, strength, vibrato, randomness, false, fadeOut);
        }

        /// <summary>Kills the tweens whose target is this very object; returns how many.</summary>
        public static int Kill(object target, bool complete = false)
        {
            int n = 0;
            if (target == null) return 0;
            foreach (Tween t in tweens.ToArray())
                if (t.alive && ReferenceEquals(t.target, target)) { t.Kill(complete); n++; }
            return n;
        }

        /// <summary>Completes the tweens whose target is this very object; returns how many.</summary>
        public static int Complete(object target)
        {
            int n = 0;
            if (target == null) return 0;
            foreach (Tween t in tweens.ToArray())
                if (t.alive && ReferenceEquals(t.target, target)) { t.Complete(); n++; }
            return n;
        }

        /// <summary>Kills every tween (not called by the scripts: for a host resetting the scene).</summary>
        public static int KillAll(bool complete = false)
        {
            Tween[] all = tweens.ToArray();
            foreach (Tween t in all) t.Kill(complete);
            return all.Length;
        }

        // ---------------------------------------------------------------- tweens of each value type

        internal static ValueTween<float> Float(object target, bool bound, Getter<float> getter, Setter<float> setter, float end, float duration)
        {
            return new ValueTween<float>(target, bound, getter, setter, end, duration,
                (t, e) => t.startValue + (t.endValue - t.startValue) * e, (a, b) => a + b, (a, b) => a - b);
        }

        internal static ValueTween<Vector3> Vector(object target, bool bound, Getter<Vector3> getter, Setter<Vector3> setter, Vector3 end, float duration)
        {
            return new ValueTween<Vector3>(target, bound, getter, setter, end, duration,
                (t, e) => Vector3.LerpUnclamped(t.startValue, t.endValue, e), (a, b) => a + b, (a, b) => a - b);
        }

        // With alphaOnly, r, g and b stay as the value has them at each step.
        internal static ValueTween<Color> Colour(object target, bool bound, Getter<Color> getter, Setter<Color> setter, Color end, float duration)
        {
            return new ValueTween<Color>(target, bound, getter, setter, end, duration, (t, e) =>
            {
                Color s = t.startValue, d = t.endValue;
                float a = s.a + (d.a - s.a) * e;
                if (t.alphaOnly) { Color c = t.getter(); c.a = a; return c; }
                return new Color(s.r + (d.r - s.r) * e, s.g + (d.g - s.g) * e, s.b + (d.b - s.b) * e, a);
            }, (a, b) => a + b, (a, b) => a - b);
        }

        // A random zigzag around the start: vibrato points a second, each on the far side of the last
        // (within randomness degrees), shrinking with fadeOut, then back to the start.
        internal static ValueTween<Vector3> Shaker(object target, bool bound, Getter<Vector3> getter, Setter<Vector3> setter, float duration,
            Vector3 strength, int vibrato, float randomness, bool ignoreZ, bool fadeOut)
        {
            Vector3[] path = new Vector3[0];
            ValueTween<Vector3> tw = new ValueTween<Vector3>(target, bound, getter, setter, Vector3.zero, duration,
                (t, e) => t.startValue + Along(path, e), (a, b) => a, (a, b) => Vector3.zero);
            tw.ease = Ease.Linear;
            tw.begun = () =>
            {
                tw.endValue = tw.startValue;
                int n = Math.Max(1, (int)Math.Round(vibrato * duration));
                path = new Vector3[n + 2];
                float angle = UnityEngine.Random.Range(0f, 360f);
                for (int i = 1; i <= n; i++)
                {
                    if (i > 1) angle += 180f + UnityEngine.Random.Range(-randomness, randomness);
                    float r = angle * Mathf.Deg2Rad, amp = fadeOut ? (n - i + 1) / (float)n : 1f;
                    Vector3 dir = new Vector3((float)Math.Cos(r), (float)Math.Sin(r), 0);
                    if (!ignoreZ) dir = new Vector3(dir.x, dir.y, UnityEngine.Random.Range(-1f, 1f)).normalized;
                    path[i] = Vector3.Scale(dir * amp, strength);
                }
            };
            return tw;
        }

        // Piecewise straight moves through the points, evenly spread over [0, 1].
        static Vector3 Along(Vector3[] path, float e)
        {
            if (path.Length < 2) return Vector3.zero;
            float p = Mathf.Clamp01(e) * (path.Length - 1);
            int i = Math.Min((int)p, path.Length - 2);
            return Vector3.LerpUnclamped(path[i], path[i + 1], p - i);
        }

        // A spring around the start: half waves a second from vibrato, each smaller, the backward ones
        // scaled by elasticity, ending at the start.
        internal static ValueTween<Vector3> Puncher(object target, bool bound, Getter<Vector3> getter, Setter<Vector3> setter, Vector3 punch,
            float duration, int vibrato, float elasticity)
        {
            int n = Math.Max(1, (int)Math.Round(vibrato * duration));
            float back = Mathf.Clamp01(elasticity);
            ValueTween<Vector3> tw = new ValueTween<Vector3>(target, bound, getter, setter, Vector3.zero, duration, (t, e) =>
            {
                e = Mathf.Clamp01(e);
                int k = Math.Min((int)(e * n), n - 1);
                float amp = (float)Math.Sin(Math.PI * e * n) * (n - k) / n * (k % 2 == 1 ? back : 1f);
                return t.startValue + punch * amp;
            }, (a, b) => a, (a, b) => Vector3.zero);
            tw.ease = Ease.Linear;
            tw.begun = () => tw.endValue = tw.startValue;
            return tw;
        }
    }
}
