// Stand-in for the DOTween library: the tween types (Tween, Tweener, ValueTween<T>), the enums and
// the easing curves.
using System;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease { Unset, Linear, OutQuad, InQuart, InExpo, OutExpo, InOutExpo, OutBack }

    public enum LoopType { Restart, Yoyo, Incremental }

    public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd }

    // One running tween. It waits out its delay, reads its start value, then follows the eased curve
    // for each loop; it leaves the list when it completes or is killed.
    public abstract class Tween
    {
        internal object target;
        internal bool bound;                    // made by a shortcut: dropped once the target is gone
        internal float duration, delayLeft, position;
        internal int loops = 1, loop;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal TweenCallback onStart, onUpdate, onComplete;
        internal bool started, alive = true;
        const float Epsilon = 1e-5f;            // float sums of frame times fall just short

        internal Tween(object target, bool bound, float duration)
        {
            this.target = target;
            this.bound = bound;
            this.duration = duration;
            DOTween.Add(this);
        }

        /// <summary>Stops the tween where it is, or first jumps it to its end when complete is true.</summary>
        public void Kill(bool complete = false)
        {
            if (complete) Complete();
            else Drop();
        }

        /// <summary>Jumps the tween to its end (the end of the last loop; of the current one if it loops forever).</summary>
        public void Complete()
        {
            if (!alive) return;
            if (Gone) { Drop(); return; }
            try
            {
                delayLeft = 0;
                if (!started) { Startup(); if (!alive) return; }
                while (loops > 0 && loop + 1 < loops) NextLoop();
                Finish();
            }
            catch (Exception e) { Debug.LogException(e); Drop(); }
        }

        internal abstract void Begin();
        internal abstract void Set(float eased);
        internal abstract void Shift();

        // The target of a shortcut has been destroyed (Unity's null rule) or was never there.
        internal bool Gone
        {
            get
            {
                if (!bound) return false;
                UnityEngine.Object o = target as UnityEngine.Object;
                return ReferenceEquals(o, null) ? target == null : o == null;
            }
        }

        internal void Drop()
        {
            if (!alive) return;
            alive = false;
            DOTween.Remove(this);
        }

        internal void Step(float dt)
        {
            if (delayLeft > 0)
            {
                delayLeft -= dt;
                if (delayLeft > Epsilon) return;
                dt = Math.Max(0f, -delayLeft);
                delayLeft = 0;
            }
            if (!started) { Startup(); if (!alive) return; }
            if (duration <= 0)
            {
                while (loops > 0 && loop + 1 < loops) NextLoop();
                Finish();
                return;
            }
            position += dt;
            while (position >= duration - Epsilon)
            {
                if (loops > 0 && loop + 1 >= loops) { Finish(); return; }
                position = Math.Max(0f, position - duration);
                NextLoop();
            }
            Apply(position / duration);
            Call(onUpdate);
        }

        void Startup()
        {
            started = true;
            Begin();
            Call(onStart);
        }

        void NextLoop()
        {
            loop++;
            if (loopType == LoopType.Incremental) Shift();
        }

        // Odd loops of a yoyo run the curve backwards.
        void Apply(float t)
        {
            bool back = loopType == LoopType.Yoyo && loop % 2 == 1;
            Set(Easing.Evaluate(ease, back ? 1f - t : t));
        }

        // The tween leaves the list before its callbacks, so OnComplete may start or kill tweens freely.
        void Finish()
        {
            Apply(1f);
            Drop();
            Call(onUpdate);
            Call(onComplete);
        }

        static void Call(TweenCallback c)
        {
            if (c == null) return;
            try { c(); }
            catch (Exception e) { Debug.LogException(e); }
        }
    }

    public abstract class Tweener : Tween
    {
        internal Tweener(object target, bool bound, float duration) : base(target, bound, duration) { }
    }

    // Penner's easing curves over t in [0, 1].
    internal static class Easing
    {
        const float Back = 1.70158f;

        internal static float Evaluate(Ease e, float t)
        {
            switch (e)
            {
                case Ease.Linear: return t;
                case Ease.InQuart: return Pow(t, 4);
                case Ease.InExpo: return t <= 0 ? 0 : Pow(2, 10 * t - 10);
                case Ease.OutExpo: return t >= 1 ? 1 : 1 - Pow(2, -10 * t);
                case Ease.InOutExpo:
                    if (t <= 0 || t >= 1) return t <= 0 ? 0 : 1;
                    return t < 0.5f ? Pow(2, 20 * t - 10) / 2 : (2 - Pow(2, -20 * t + 10)) / 2;
                case Ease.OutBack: { float u = t - 1; return 1 + (Back + 1) * u * u * u + Back * u * u; }
                default: return 1 - Pow(1 - t, 2);      // OutQuad, and Unset: DOTween's default ease
            }
        }

        static float Pow(float a, float b) { return (float)Math.Pow(a, b); }
    }
}

namespace DG.Tweening.Core
{
    public delegate T Getter<out T>();
    public delegate void Setter<in T>(T value);

    // A tween of one value of type T between a start (read when it starts) and an end.
    public class ValueTween<T> : Tweener
    {
        internal readonly Getter<T> getter;
        internal readonly Setter<T> setter;
        internal T startValue, endValue;
        internal bool alphaOnly;                            // Color tweens: SetOptions(true)
        internal Action begun;                              // runs once the start value is read
        readonly Func<ValueTween<T>, float, T> eval;       // the value at an eased time
        readonly Func<T, T, T> add, sub;                    // for Incremental loops

        internal ValueTween(object target, bool bound, Getter<T> getter, Setter<T> setter, T endValue, float duration,
            Func<ValueTween<T>, float, T> eval, Func<T, T, T> add, Func<T, T, T> sub) : base(target, bound, duration)
        {
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.eval = eval;
            this.add = add;
            this.sub = sub;
        }

        internal override void Begin()
        {
            startValue = getter();
            if (begun != null) begun();
        }

        internal override void Set(float eased) { setter(eval(this, eased)); }

        internal override void Shift()
        {
            T d = sub(endValue, startValue);
            startValue = endValue;
            endValue = add(endValue, d);
        }
    }
}
