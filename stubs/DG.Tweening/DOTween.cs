// Small working replacement for the DOTween library (DG.Tweening), which no registry serves: the
// shortcuts and settings the game calls. Tweens start by themselves on the frame loop, really
// interpolate (Back eases, Catmull-Rom paths, shakes) and set their end values, fire OnComplete once,
// loop until killed when SetLoops(-1), and stop silently when their target is destroyed.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease { OutBack, InOutBack }

    public enum PathType { CatmullRom }

    public enum PathMode { Sidescroller2D }

    public abstract class Tween
    {
        internal object id;
        internal UnityEngine.Object target;
        internal float duration, elapsed;
        internal int loops = 1, doneLoops;
        internal Ease? ease;
        internal float overshoot = 1.70158f;
        internal TweenCallback onComplete;
        internal bool started;

        /// <summary>Moves the tween on by dt; true once it has completed.</summary>
        internal abstract bool Advance(float dt);

        internal float Eased(float t)
        {
            float s = overshoot;
            switch (ease)
            {
                case Ease.OutBack:
                    t -= 1;
                    return t * t * ((s + 1) * t + s) + 1;
                case Ease.InOutBack:
                    s *= 1.525f;
                    t *= 2;
                    if (t < 1) return 0.5f * (t * t * ((s + 1) * t - s));
                    t -= 2;
                    return 0.5f * (t * t * ((s + 1) * t + s) + 2);
                default:
                    return 1 - (1 - t) * (1 - t);
            }
        }
    }

    public class Tweener : Tween
    {
        readonly Action mBegin;
        readonly Action<float> mApply;

        internal Tweener(UnityEngine.Object target, float duration, Action begin, Action<float> apply)
        {
            this.target = target;
            this.duration = duration;
            mBegin = begin;
            mApply = apply;
        }

        internal override bool Advance(float dt)
        {
            if (!started)
            {
                started = true;
                mBegin?.Invoke();
            }
            elapsed += dt;
            float t = duration <= 0 ? 1 : Math.Min(elapsed / duration, 1);
            mApply(t >= 1 ? 1 : Eased(t));
            if (t < 1) return false;
            if (loops < 0 || ++doneLoops < loops)
            {
                elapsed = 0;
                return false;
            }
            return true;
        }
    }

    /// <summary>Plays its appended tweens one after another, also those appended after it started.</summary>
    public sealed class Sequence : Tween
    {
        internal readonly Queue<Tween> mQueue = new Queue<Tween>();

        internal override bool Advance(float dt)
        {
            while (mQueue.Count > 0)
            {
                Tween head = mQueue.Peek();
                if (head.target is UnityEngine.Object o && o == null) { mQueue.Dequeue(); continue; }
                if (!head.Advance(dt)) return false;
                mQueue.Dequeue();
                DOTween.Complete(head);
                dt = 0;
            }
            return true;
        }
    }

    public static class DOTween
    {
        static readonly List<Tween> sActive = new List<Tween>();
        internal static System.Random sShake = new System.Random(0);

        internal static void Reset()
        {
            sActive.Clear();
            sShake = new System.Random(0);
        }

        internal static T Play<T>(T tween) where T : Tween
        {
            sActive.Add(tween);
            return tween;
        }

        internal static void Remove(Tween tween) => sActive.Remove(tween);

        internal static bool IsActive(Tween tween) => sActive.Contains(tween);

        internal static void Step(float dt)
        {
            foreach (Tween t in sActive.ToArray())
            {
                if (!sActive.Contains(t)) continue;
                if (t.target is UnityEngine.Object o && o == null) { sActive.Remove(t); continue; }
                if (!t.Advance(dt)) continue;
                sActive.Remove(t);
                Complete(t);
            }
        }

        internal static void Complete(Tween t)
        {
            try { t.onComplete?.Invoke(); }
            catch (Exception e) { Runtime.LogException(e); }
        }

        /// <summary>
        /// The complete argument is ignored, so no OnComplete runs here, whereas DOTween, when
        /// complete is true, completes the killed tweens before killing them.
        /// </summary>
        public static int Kill(object targetOrId, bool complete = false) =>
            sActive.RemoveAll(t => Equals(t.id, targetOrId) || ReferenceEquals(t.target, targetOrId));

        public static Sequence Sequence() => Play(new Sequence());

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            float start = 0;
            return Play(new Tweener(null, duration, () => start = getter(), t => setter(start + (endValue - start) * t)));
        }

        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration) =>
            Play(new Tweener(null, duration, null, t => setter(startValue + (endValue - startValue) * t)));
    }

    public static class ShortcutExtensions
    {
        static Tweener Vector(Transform target, float duration, Func<Vector3> get, Action<Vector3> set, Vector3 end)
        {
            Vector3 start = Vector3.zero;
            return DOTween.Play(new Tweener(target, duration, () => start = get(), t => set(start + (end - start) * t)));
        }

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration) =>
            Vector(target, duration, () => target.position, v => target.position = v, endValue);

        static Tweener Single(Transform target, float duration, Func<float> get, Action<float> set, float end)
        {
            float start = 0;
            return DOTween.Play(new Tweener(target, duration, () => start = get(), t => set(start + (end - start) * t)));
        }

        public static Tweener DOMoveX(this Transform target, float endValue, float duration) =>
            Single(target, duration, () => target.position.x, x => target.position = new Vector3(x, target.position.y, target.position.z), endValue);

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration) =>
            Vector(target, duration, () => target.localPosition, v => target.localPosition = v, endValue);

        /// <summary>
        /// The snapping argument is ignored, so values are never rounded to whole numbers, as
        /// DOTween does when snapping is true.
        /// </summary>
        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false) =>
            Single(target, duration, () => target.localPosition.y,
                y => target.localPosition = new Vector3(target.localPosition.x, y, target.localPosition.z), endValue);

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) =>
            Vector(target, duration, () => target.localScale, v => target.localScale = v, endValue);

        public static Tweener DOScale(this Transform target, float endValue, float duration) =>
            target.DOScale(new Vector3(endValue, endValue, endValue), duration);

        /// <summary>Random offsets around the start that fade out, back at the start when done.</summary>
        public static Tweener DOShakePosition(this Transform target, float duration, float strength, int vibrato, float randomness)
        {
            // Vibrato and randomness are ignored. Each frame draws fresh offsets from the seeded
            // generator that Reset rewinds, so a run repeats exactly.
            Vector3 start = Vector3.zero;
            return DOTween.Play(new Tweener(target, duration, () => start = target.localPosition, t =>
            {
                float r = strength * (1 - t);
                target.localPosition = start + new Vector3(
                    (float)(DOTween.sShake.NextDouble() * 2 - 1) * r, (float)(DOTween.sShake.NextDouble() * 2 - 1) * r, 0);
            }));
        }

        /// <summary>A Catmull-Rom curve from the current local position through the waypoints.</summary>
        public static Tweener DOLocalPath(this Transform target, Vector3[] path, float duration, PathType pathType, PathMode pathMode)
        {
            // Time is split evenly between the segments, so the speed changes with each segment's
            // length. DOTween, by contrast, moves at constant speed along the whole path.
            List<Vector3> points = new List<Vector3>();
            return DOTween.Play(new Tweener(target, duration, () =>
            {
                points.Add(target.localPosition);
                points.AddRange(path);
            }, t =>
            {
                int segments = points.Count - 1;
                float f = t * segments;
                int i = Math.Min((int)f, segments - 1);
                float u = f - i;
                Vector3 p0 = points[Math.Max(i - 1, 0)], p1 = points[i], p2 = points[i + 1], p3 = points[Math.Min(i + 2, segments)];
                target.localPosition = 0.5f * (2 * p1 + (p2 - p0) * u + (2 * p0 - 5 * p1 + 4 * p2 - p3) * (u * u)
                    + (3 * p1 - p0 - 3 * p2 + p3) * (u * u * u));
            }));
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease, float amplitude, float period) where T : Tween
        {
            t.ease = ease;
            t.overshoot = amplitude;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }

        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            t.loops = loops;
            return t;
        }

        public static T SetId<T>(this T t, object id) where T : Tween
        {
            t.id = id;
            return t;
        }

        /// <summary>
        /// Appending to a sequence that is already playing queues the tween behind the others.
        /// DOTween refuses to add to a Sequence once it has started.
        /// </summary>
        public static Sequence Append(this Sequence s, Tween t)
        {
            DOTween.Remove(t);
            s.mQueue.Enqueue(t);
            if (!DOTween.IsActive(s)) DOTween.Play(s);
            return s;
        }
    }
}
