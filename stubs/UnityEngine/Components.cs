// Stand-in for the Unity engine's built-in components: 2D colliders and bodies (plain overlap tests
// and a simple step under gravity, no physics engine), the camera, renderers and text (state only,
// nothing drawn), audio (play state and time, no sound) and animation (clips by name and length).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    // ---------------------------------------------------------------- 2D contacts

    public struct Bounds
    {
        public Vector3 center, size;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
        public Vector2 offset;

        public Rigidbody2D attachedRigidbody { get { return GetComponentInParent<Rigidbody2D>(); } }

        // The shape in the collider's own space, before the offset: half sizes of a box, or a radius.
        internal virtual Vector2 Half { get { return Vector2.zero; } }
        internal virtual Vector2 Center { get { return offset; } }
        internal virtual bool Round { get { return false; } }

        internal Vector3 WorldCenter { get { return transform.TransformPoint(Center); } }
        internal float WorldRadius
        {
            get { Vector3 s = transform.lossyScale; return Half.x * Math.Max(Math.Abs(s.x), Math.Abs(s.y)); }
        }
        internal Vector2 WorldHalf
        {
            get { Vector3 s = transform.lossyScale; return new Vector2(Math.Abs(Half.x * s.x), Math.Abs(Half.y * s.y)); }
        }

        public Bounds bounds
        {
            get
            {
                if (Round) { float r = WorldRadius; return new Bounds(WorldCenter, new Vector3(2 * r, 2 * r, 0)); }
                Vector3 c = WorldCenter, ax = transform.right, ay = transform.up;
                Vector2 h = WorldHalf;
                float ex = Math.Abs(ax.x) * h.x + Math.Abs(ay.x) * h.y, ey = Math.Abs(ax.y) * h.x + Math.Abs(ay.y) * h.y;
                return new Bounds(c, new Vector3(2 * ex, 2 * ey, 0));
            }
        }

        public bool OverlapPoint(Vector2 p)
        {
            if (Round) return Vector2.Distance(p, WorldCenter) < WorldRadius;
            Vector2 d = (Vector2)(new Vector3(p.x, p.y, 0) - WorldCenter);
            Vector3 ax = transform.right, ay = transform.up;
            Vector2 h = WorldHalf;
            return Math.Abs(d.x * ax.x + d.y * ax.y) <= h.x && Math.Abs(d.x * ay.x + d.y * ay.y) <= h.y;
        }

        // Overlap of two shapes in the plane: boxes by separating axes, circles by distance.
        internal bool Overlaps(Collider2D o)
        {
            if (Round && o.Round) return Vector2.Distance(WorldCenter, o.WorldCenter) < WorldRadius + o.WorldRadius;
            if (Round || o.Round)
            {
                Collider2D box = Round ? o : this, circle = Round ? this : o;
                Vector2 d = (Vector2)(circle.WorldCenter - box.WorldCenter);
                Vector3 ax = box.transform.right, ay = box.transform.up;
                Vector2 h = box.WorldHalf;
                float lx = Mathf.Clamp(d.x * ax.x + d.y * ax.y, -h.x, h.x), ly = Mathf.Clamp(d.x * ay.x + d.y * ay.y, -h.y, h.y);
                Vector2 nearest = new Vector2(ax.x * lx + ay.x * ly, ax.y * lx + ay.y * ly);
                return Vector2.Distance(nearest, d) < circle.WorldRadius;
            }
            Vector2[] axes = { transform.right, transform.up, o.transform.right, o.transform.up };
            Vector2 between = (Vector2)(o.WorldCenter - WorldCenter);
            foreach (Vector2 a in axes)
            {
                if (a.magnitude < 1e-6f) continue;
                if (Math.Abs(between.x * a.x + between.y * a.y) >= Reach(a) + o.Reach(a)) return false;
            }
            return true;
        }

        float Reach(Vector2 a)
        {
            Vector2 h = WorldHalf;
            Vector3 ax = transform.right, ay = transform.up;
            return Math.Abs(a.x * ax.x + a.y * ax.y) * h.x + Math.Abs(a.x * ay.x + a.y * ay.y) * h.y;
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1f, 1f);
        internal override Vector2 Half { get { return size / 2f; } }
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius = 0.5f;
        internal override Vector2 Half { get { return new Vector2(radius, radius); } }
        internal override bool Round { get { return true; } }
    }

    // Its points count as their bounding box.
    public class PolygonCollider2D : Collider2D
    {
        public Vector2[] points = { new Vector2(-0.5f, -0.5f), new Vector2(0.5f, -0.5f), new Vector2(0.5f, 0.5f), new Vector2(-0.5f, 0.5f) };
        /// <summary>
        /// The index is ignored and the whole point list is replaced, where Unity sets only the
        /// path at that index of a collider that can hold several paths.
        /// </summary>
        public void SetPath(int index, Vector2[] path) { points = path; }
        Vector2 Min { get { Vector2 m = points[0]; foreach (Vector2 p in points) m = new Vector2(Math.Min(m.x, p.x), Math.Min(m.y, p.y)); return m; } }
        Vector2 Max { get { Vector2 m = points[0]; foreach (Vector2 p in points) m = new Vector2(Math.Max(m.x, p.x), Math.Max(m.y, p.y)); return m; } }
        internal override Vector2 Half { get { return (Max - Min) / 2f; } }
        internal override Vector2 Center { get { return offset + (Max + Min) / 2f; } }
    }

    public class Collision2D
    {
        public Collision2D(Collider2D other) { collider = other; }
        public Collider2D collider { get; private set; }
        public GameObject gameObject { get { return collider.gameObject; } }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float angularVelocity;
        public float gravityScale = 1f;
        public float mass = 1f;
        public bool isKinematic;

        public float rotation
        {
            get { return transform.eulerAngles.z; }
            set { Vector3 e = transform.eulerAngles; transform.eulerAngles = new Vector3(e.x, e.y, value); }
        }

        public void AddForce(Vector2 force)
        {
            if (!isKinematic) velocity += force / mass * Time.fixedDeltaTime;
        }

        // One fixed step: gravity, then the move. A kinematic body moves only by its scripts.
        internal void Step(float dt)
        {
            if (isKinematic) return;
            // Only gravity and the body's own velocity move it: there is no drag and no collision
            // response, unlike Unity's 2D physics.
            velocity += Physics2D.gravity * gravityScale * dt;
            if (velocity != Vector2.zero) transform.position += (Vector3)(velocity * dt);
            if (angularVelocity != 0) rotation += angularVelocity * dt;
        }
    }

    public class PointEffector2D : Behaviour
    {
    }

    public static class Physics2D
    {
        public static Vector2 gravity = new Vector2(0, -9.81f);
        public static Collider2D OverlapPoint(Vector2 point, int layerMask) { return Engine.ColliderAt(point, layerMask); }
    }

    // 3D pieces the scripts name; only gravity is stepped.
    public class Collider : Component
    {
    }

    public class Rigidbody : Component
    {
        public bool useGravity = true;
        public bool isKinematic;
        public Vector3 velocity;
        public float mass = 1f;

        public void AddForce(Vector3 force) { if (!isKinematic) velocity += force / mass * Time.fixedDeltaTime; }

        internal override void Tick(float unscaled)
        {
            if (isKinematic) return;
            // Gravity here is the y of Physics2D.gravity, applied on each frame's scaled time,
            // where Unity uses Physics.gravity on its fixed physics steps.
            if (useGravity) velocity += new Vector3(0, Physics2D.gravity.y, 0) * Time.deltaTime;
            transform.position += velocity * Time.deltaTime;
        }
    }

    // ---------------------------------------------------------------- camera and renderers

    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;

        public static Camera main
        {
            get
            {
                foreach (Camera c in Object.FindObjectsOfType<Camera>())
                    if (c.enabled && c.tag == "MainCamera") return c;
                return null;
            }
        }

        /// <summary>
        /// The aspect comes from the whole screen, where Unity takes it from the camera's viewport
        /// rect.
        /// </summary>
        public float aspect { get { return (float)Screen.width / Screen.height; } }

        /// <summary>
        /// Only an orthographic camera that is not rotated is modelled: the camera's rotation and
        /// projection mode are never read, unlike Unity.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3(c.x + (p.x / Screen.width - 0.5f) * 2f * orthographicSize * aspect,
                c.y + (p.y / Screen.height - 0.5f) * 2f * orthographicSize, c.z + p.z);
        }

        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3((p.x - c.x) / (2f * orthographicSize * aspect) + 0.5f, (p.y - c.y) / (2f * orthographicSize) + 0.5f, p.z - c.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 v = WorldToViewportPoint(p);
            return new Vector3(v.x * Screen.width, v.y * Screen.height, v.z);
        }
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Material(string name) { this.name = name; }
    }

    public class Sprite : Object
    {
        public Sprite(string name) { this.name = name; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material sharedMaterial;
        public string sortingLayerName = "Default";
        public int sortingOrder;
        /// <summary>
        /// The getter hands back the shared material itself, so changing its colour changes every
        /// renderer that shares it, where Unity's material getter gives this renderer its own copy.
        /// </summary>
        public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }
        /// <summary>
        /// The box is the transform's position and world scale, not the extent of a sprite or mesh
        /// as in Unity.
        /// </summary>
        public Bounds bounds { get { return new Bounds(transform.position, transform.lossyScale); } }
    }

    public class SpriteRenderer : Renderer
    {
        public Color color = Color.white;
        public Sprite sprite;
    }

    public class MeshRenderer : Renderer { }

    public class TextMesh : Component
    {
        public string text = "";
        public Color color = Color.white;
    }

    public class ParticleSystem : Component
    {
        public float playbackSpeed = 1f;
        public float emissionRate = 10f;
        public Color startColor = Color.white;
    }

    // ---------------------------------------------------------------- audio

    public class AudioClip : Object
    {
        public float length { get; private set; }
        public AudioClip(string name, float length) { this.name = name; this.length = length; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        float level = 1f;
        public float volume { get { return level; } set { level = Mathf.Clamp01(value); } }
        public float pitch = 1f;
        public bool mute;
        public bool loop;
        public bool playOnAwake = true;
        public float time;
        bool playing;
        float delay;

        public bool isPlaying { get { return playing; } }

        public void Play()
        {
            delay = 0f;
            playing = clip != null;
            time = 0f;
        }
        public void PlayDelayed(float seconds) { Play(); delay = seconds; }
        // The delay is counted in samples at 44.1 kHz.
        public void Play(ulong samples) { PlayDelayed(samples / 44100f); }
        public void Stop() { playing = false; time = 0f; }

        internal override void Enabled(bool on)
        {
            if (on && playOnAwake && clip != null && !playing) Play();
            if (!on) playing = false;
        }

        // Sound runs on real time, whatever the time scale.
        internal override void Tick(float unscaled)
        {
            if (!playing || !enabled || AudioListener.pause) return;
            if (delay > 0f) { delay -= unscaled; return; }
            time += unscaled * Math.Abs(pitch);
            if (time < clip.length) return;
            if (loop) time %= Math.Max(clip.length, 1e-3f);
            else Stop();
        }
    }

    public static class AudioListener
    {
        public static bool pause;
    }

    public class AudioLowPassFilter : Behaviour
    {
    }

    // ---------------------------------------------------------------- animation

    public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

    // A message the clip sends to its object when its time passes, as the art's animation events do.
    public class AnimationEvent
    {
        public float time;
        public string functionName;
    }

    public class AnimationClip : Object
    {
        public float length;
        public WrapMode wrapMode;
        public AnimationEvent[] events = new AnimationEvent[0];
        public AnimationClip(string name, float length) { this.name = name; this.length = length; }
        public void AddEvent(AnimationEvent e) { Array.Resize(ref events, events.Length + 1); events[events.Length - 1] = e; }
    }

    public class AnimationState
    {
        public AnimationClip clip;
        public float speed = 1f;
        public float time;
        public bool enabled;
        public float normalizedTime { get { return clip.length > 0 ? time / clip.length : 0f; } set { time = value * clip.length; } }
    }

    // Clips by name; the state's time runs on scaled time at its speed while it plays.
    public class Animation : Behaviour
    {
        public AnimationClip clip;
        public AnimationClip[] clips = new AnimationClip[0];
        public WrapMode wrapMode;
        public bool playAutomatically = true;
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        public AnimationState this[string name] { get { return State(name); } }
        public AnimationClip GetClip(string name) { AnimationState s = State(name); return s == null ? null : s.clip; }

        AnimationState State(string name)
        {
            AnimationState s;
            if (states.TryGetValue(name, out s)) return s;
            AnimationClip c = Array.Find(clips, x => x != null && x.name == name);
            if (c == null && clip != null && clip.name == name) c = clip;
            if (c == null) return null;
            states[name] = s = new AnimationState { clip = c };
            return s;
        }

        public bool isPlaying { get { foreach (AnimationState s in states.Values) if (s.enabled) return true; return false; } }
        public bool IsPlaying(string name) { AnimationState s = State(name); return s != null && s.enabled; }

        public bool Play() { return clip != null && Play(clip.name); }
        public bool Play(string name)
        {
            AnimationState s = State(name);
            if (s == null) return false;
            // The others stop; this one goes on from its time (0 unless a script set it).
            foreach (AnimationState o in states.Values) if (o != s) { o.enabled = false; o.time = 0f; }
            s.enabled = true;
            return true;
        }
        public void Stop() { foreach (AnimationState s in states.Values) { s.enabled = false; s.time = 0f; } }

        internal override void Enabled(bool on) { if (on && playAutomatically && clip != null && !isPlaying) Play(); }

        internal override void Tick(float unscaled)
        {
            if (!enabled) return;
            foreach (AnimationState s in new List<AnimationState>(states.Values))
            {
                if (!s.enabled) continue;
                float before = s.time;
                s.time += Time.deltaTime * s.speed;
                // Event times are compared with the state's unwrapped time, so on a looping clip
                // each event fires only during the first pass, where Unity fires it on every loop.
                foreach (AnimationEvent e in s.clip.events)
                    if (e.time > Math.Min(before, s.time) && e.time <= Math.Max(before, s.time))
                        gameObject.SendMessage(e.functionName, SendMessageOptions.RequireReceiver);
                if (!s.enabled) continue;
                WrapMode mode = s.clip.wrapMode != WrapMode.Default ? s.clip.wrapMode : wrapMode;
                // PingPong keeps counting forward here rather than running back as in Unity, and
                // none of these three modes ever stops the state.
                if (mode == WrapMode.Loop || mode == WrapMode.PingPong || mode == WrapMode.ClampForever) continue;
                if (s.time >= s.clip.length || s.time < 0f) { s.enabled = false; s.time = 0f; }
            }
        }
    }

    public struct Keyframe
    {
        public float time, value;
        public Keyframe(float time, float value) { this.time = time; this.value = value; }
    }

    // Straight lines between the keys; before the first and after the last the end values hold.
    public class AnimationCurve
    {
        public Keyframe[] keys;
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }
        public static AnimationCurve Linear(float t0, float v0, float t1, float v1) { return new AnimationCurve(new Keyframe(t0, v0), new Keyframe(t1, v1)); }

        /// <summary>
        /// Unity shapes the segments with each key's tangents; these keys have none, so a curve
        /// matches Unity only where its segments are straight, as with Linear.
        /// </summary>
        public float Evaluate(float t)
        {
            if (keys == null || keys.Length == 0) return 0f;
            if (t <= keys[0].time) return keys[0].value;
            for (int i = 1; i < keys.Length; i++)
                if (t <= keys[i].time)
                {
                    Keyframe a = keys[i - 1], b = keys[i];
                    return b.time == a.time ? b.value : a.value + (b.value - a.value) * (t - a.time) / (b.time - a.time);
                }
            return keys[keys.Length - 1].value;
        }
    }
}
