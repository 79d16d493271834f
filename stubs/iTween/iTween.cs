// Stand-in for the iTween tweening library (a replacement, own code): each tween is an iTween
// component on the tweened GameObject that moves, rotates, scales, shakes, turns or interpolates a
// value on the engine's frame loop, with delay and easing, and calls back by method name.
using System.Collections;
using System.Globalization;
using UnityEngine;

public class iTween : MonoBehaviour
{
    /// <summary>
    /// Only ten of iTween's ease names exist here; the library also has quad, cubic, quart, bounce,
    /// elastic, punch and others. A string name outside these ten leaves the default easeOutExpo
    /// here.
    /// </summary>
    public enum EaseType { linear, spring, easeInSine, easeInQuint, easeInExpo, easeOutExpo, easeInOutExpo, easeOutCirc, easeInBack, easeOutBack }

    const float DefaultTime = 1f;
    const EaseType DefaultEase = EaseType.easeOutExpo;

    enum Prop { Value, Position, Rotation, Scale, Look }

    // All state is private, so a copy made by Instantiate has no arguments and removes itself.
    Hashtable args;
    string kind;
    Prop prop;
    bool additive, local, realTime, begun;
    int axes = 7; // axis bits a To tween drives: all, or just those given by x, y, z
    EaseType ease;
    float delay, duration, elapsed;
    // Transform tweens: value = basis + change * eased; additive ones fold outside moves into basis.
    Vector3 basis, change, end, written;
    Quaternion startRot, goal;
    float[] fromV, toV;
    System.Type valueType;

    // ---------------------------------------------------------------- the calls the scripts make

    public static Hashtable Hash(params object[] args)
    {
        Hashtable h = new Hashtable();
        if (args.Length % 2 != 0) Debug.LogError("iTween.Hash needs key, value pairs");
        for (int i = 0; i + 1 < args.Length; i += 2) h[args[i]] = args[i + 1];
        return h;
    }

    /// <summary>
    /// Only these calls exist in this stub; iTween's From, Punch, Color, Fade, Audio and path calls
    /// are not here.
    /// </summary>
    public static void MoveTo(GameObject target, Vector3 position, float time) { MoveTo(target, Hash("position", position, "time", time)); }
    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, "MoveTo", Prop.Position, false); }
    public static void MoveBy(GameObject target, Hashtable args) { Launch(target, args, "MoveBy", Prop.Position, true); }
    public static void MoveAdd(GameObject target, Hashtable args) { Launch(target, args, "MoveAdd", Prop.Position, true); }
    public static void RotateTo(GameObject target, Hashtable args) { Launch(target, args, "RotateTo", Prop.Rotation, false); }
    public static void RotateAdd(GameObject target, Hashtable args) { Launch(target, args, "RotateAdd", Prop.Rotation, true); }
    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, "ScaleTo", Prop.Scale, false); }
    public static void ScaleAdd(GameObject target, Hashtable args) { Launch(target, args, "ScaleAdd", Prop.Scale, true); }
    public static void ShakePosition(GameObject target, Hashtable args) { Launch(target, args, "ShakePosition", Prop.Position, true); }
    public static void LookTo(GameObject target, Hashtable args) { Launch(target, args, "LookTo", Prop.Look, false); }
    public static void ValueTo(GameObject target, Hashtable args) { Launch(target, args, "ValueTo", Prop.Value, false); }

    public static void Stop(GameObject target)
    {
        if (target == null) return;
        foreach (iTween t in target.GetComponents<iTween>()) DestroyImmediate(t);
    }

    static void Launch(GameObject target, Hashtable args, string kind, Prop prop, bool additive)
    {
        if (target == null) throw new System.NullReferenceException("iTween." + kind + " needs a target GameObject");
        // Copied now, so a script may change or reuse its table once the call is made.
        Hashtable copy = new Hashtable();
        if (args != null)
            foreach (DictionaryEntry e in args) copy[e.Key.ToString().ToLowerInvariant()] = e.Value;
        iTween t = target.AddComponent<iTween>();
        t.args = copy;
        t.kind = kind;
        t.prop = prop;
        t.additive = additive;
        // No other option key is read in this stub, so looptype, space, axis and orienttopath are
        // ignored and a tween never loops or ping-pongs as it would in iTween.
        t.local = copy["islocal"] is bool && (bool)copy["islocal"];
        t.realTime = copy["ignoretimescale"] is bool && (bool)copy["ignoretimescale"];
        t.delay = System.Math.Max(0f, t.Num("delay", 0f));
        t.ease = DefaultEase;
        object es = copy["easetype"];
        EaseType parsed;
        if (es is EaseType) t.ease = (EaseType)es;
        else if (es is string && System.Enum.TryParse((string)es, true, out parsed)) t.ease = parsed;
    }

    // ---------------------------------------------------------------- the frame loop

    void Start()
    {
        if (args == null) { DestroyImmediate(this); return; }
        if (delay <= 0f) Begin();
    }

    void Update()
    {
        if (args == null) return;
        elapsed += realTime ? Time.unscaledDeltaTime : Time.deltaTime;
        if (!begun)
        {
            if (elapsed < delay) return;
            Begin();
            if (this == null) return;
        }
        Step();
    }

    // The delay is over: replace a running tween of the same kind, read the start values, fire onstart.
    void Begin()
    {
        begun = true;
        if (prop != Prop.Value)
            foreach (iTween other in GetComponents<iTween>())
                if (other != this && other.begun && other.kind == kind) DestroyImmediate(other);
        Vector3 now = prop == Prop.Value || prop == Prop.Look ? Vector3.zero : Read();
        basis = written = end = now;
        float distance;
        switch (kind)
        {
            case "MoveTo":
            case "ScaleTo":
            case "RotateTo":
                string key = kind == "MoveTo" ? "position" : kind == "ScaleTo" ? "scale" : "rotation";
                if (args[key] == null) axes = (args.ContainsKey("x") ? 1 : 0) | (args.ContainsKey("y") ? 2 : 0) | (args.ContainsKey("z") ? 4 : 0);
                end = Target(now, key);
                change = kind == "RotateTo" ? Shortest(now, end) : end - now;
                distance = change.magnitude;
                break;
            case "MoveBy":
            case "MoveAdd": // both in the object's own axes
                change = (local ? transform.localRotation : transform.rotation) * Target(Vector3.zero, "amount");
                distance = change.magnitude;
                break;
            case "LookTo":
                startRot = goal = transform.rotation;
                distance = Quaternion.Angle(startRot, Goal());
                break;
            case "ValueTo":
                fromV = Parts(args["from"]);
                toV = Parts(args["to"]);
                valueType = Kind(args["to"]) ?? Kind(args["from"]) ?? typeof(float);
                float sum = 0f;
                for (int i = 0; i < System.Math.Max(fromV.Length, toV.Length); i++) sum += (At(toV, i) - At(fromV, i)) * (At(toV, i) - At(fromV, i));
                distance = Mathf.Sqrt(sum);
                break;
            default: // RotateAdd, ScaleAdd, ShakePosition
                change = Target(Vector3.zero, "amount");
                distance = change.magnitude;
                break;
        }
        float speed = Num("speed", 0f);
        duration = System.Math.Max(0f, speed > 0f ? distance / speed : Num("time", DefaultTime));
        // Here onstart and onupdate always go to the tweened object, and onstartparams and
        // onupdateparams are dropped. iTween honours those keys, along with onstarttarget and
        // onupdatetarget.
        Send(gameObject, args["onstart"] as string, null, false);
    }

    void Step()
    {
        bool last = elapsed >= delay + duration;
        float t = last ? 1f : (elapsed - delay) / duration;
        float e = last ? 1f : Ease(ease, t);
        object value = null;
        if (prop == Prop.Value) value = Lerp(e, last);
        else if (prop == Prop.Look) transform.rotation = last ? Goal() : Quaternion.Slerp(startRot, Goal(), e);
        else if (!additive) Write(Own(last ? end : basis + change * e));
        else
        {
            basis += Drift(Read(), written);
            Vector3 offset = change * e;
            if (kind == "ShakePosition")
                offset = last ? Vector3.zero : new Vector3(Random.Range(-1f, 1f) * change.x, Random.Range(-1f, 1f) * change.y, Random.Range(-1f, 1f) * change.z) * (1f - t);
            Write(basis + offset);
            written = Read();
        }
        Send(gameObject, args["onupdate"] as string, value, prop == Prop.Value);
        if (this == null || !last) return;
        GameObject receiver = args["oncompletetarget"] as GameObject;
        if (ReferenceEquals(receiver, null)) receiver = gameObject;
        string complete = args["oncomplete"] as string;
        DestroyImmediate(this);
        // oncompleteparams is ignored here and the method is called with no argument, where iTween
        // passes that value to it.
        Send(receiver, complete, null, false);
    }

    static void Send(GameObject target, string method, object value, bool withValue)
    {
        if (target == null || string.IsNullOrEmpty(method)) return;
        if (withValue) target.SendMessage(method, value, SendMessageOptions.DontRequireReceiver);
        else target.SendMessage(method, SendMessageOptions.DontRequireReceiver);
    }

    // ---------------------------------------------------------------- values

    Vector3 Read()
    {
        Transform t = transform;
        if (prop == Prop.Position) return local ? t.localPosition : t.position;
        if (prop == Prop.Rotation) return local ? t.localEulerAngles : t.eulerAngles;
        return t.localScale;
    }

    void Write(Vector3 v)
    {
        Transform t = transform;
        if (prop == Prop.Position) { if (local) t.localPosition = v; else t.position = v; }
        else if (prop == Prop.Rotation) { if (local) t.localRotation = Quaternion.Euler(v); else t.rotation = Quaternion.Euler(v); }
        else t.localScale = v;
    }

    // Leaves the axes this tween doesn't drive as they are now, so other motion on them stays.
    Vector3 Own(Vector3 v)
    {
        if (axes == 7) return v;
        Vector3 now = Read();
        for (int i = 0; i < 3; i++) if ((axes & (1 << i)) == 0) v[i] = now[i];
        return v;
    }

    // What moved the property since this tween last wrote it (another script or tween).
    Vector3 Drift(Vector3 now, Vector3 was)
    {
        if (prop != Prop.Rotation) return now - was;
        return new Vector3(Turn(was.x, now.x), Turn(was.y, now.y), Turn(was.z, now.z));
    }

    static Vector3 Shortest(Vector3 a, Vector3 b) { return new Vector3(Turn(a.x, b.x), Turn(a.y, b.y), Turn(a.z, b.z)); }

    // The signed turn from angle a to angle b, in [-180, 180).
    static float Turn(float a, float b)
    {
        float d = (b - a) % 360f;
        if (d >= 180f) d -= 360f;
        if (d < -180f) d += 360f;
        return d;
    }

    // The start value with the key's vector (or Transform) and then the x, y, z keys laid over it.
    Vector3 Target(Vector3 v, string key)
    {
        Vec(key, ref v);
        if (args.ContainsKey("x")) v.x = Num("x", v.x);
        if (args.ContainsKey("y")) v.y = Num("y", v.y);
        if (args.ContainsKey("z")) v.z = Num("z", v.z);
        return v;
    }

    bool Vec(string key, ref Vector3 v)
    {
        object o = args[key];
        Transform t = o as Transform;
        if (t != null)
        {
            if (key == "rotation") v = local ? t.localEulerAngles : t.eulerAngles;
            else if (key == "scale") v = t.localScale;
            else v = local && key == "position" ? t.localPosition : t.position;
            return true;
        }
        if (o is Vector3) { v = (Vector3)o; return true; }
        if (o is Vector2) { v = (Vector2)o; return true; }
        return false;
    }

    // LookTo follows the target each frame; with no direction left it keeps the last one.
    Quaternion Goal()
    {
        Vector3 p = Vector3.zero;
        if (Vec("looktarget", ref p) && (p - transform.position).sqrMagnitude > 1e-10f)
            goal = Quaternion.LookRotation(p - transform.position, Vector3.up);
        return goal;
    }

    float Num(string key, float fallback)
    {
        object o = args[key];
        return o is System.IConvertible && !(o is string) ? System.Convert.ToSingle(o, CultureInfo.InvariantCulture) : fallback;
    }

    static System.Type Kind(object o) { return o is Color || o is Vector3 || o is Vector2 ? o.GetType() : null; }

    static float[] Parts(object o)
    {
        if (o is Color) { Color c = (Color)o; return new float[] { c.r, c.g, c.b, c.a }; }
        if (o is Vector3) { Vector3 v = (Vector3)o; return new float[] { v.x, v.y, v.z }; }
        if (o is Vector2) { Vector2 v = (Vector2)o; return new float[] { v.x, v.y }; }
        return new float[] { o is System.IConvertible && !(o is string) ? System.Convert.ToSingle(o, CultureInfo.InvariantCulture) : 0f };
    }

    static float At(float[] p, int i) { return i < p.Length ? p[i] : 0f; }

    object Lerp(float e, bool last)
    {
        float[] p = new float[4];
        for (int i = 0; i < 4; i++) p[i] = last ? At(toV, i) : At(fromV, i) + (At(toV, i) - At(fromV, i)) * e;
        if (valueType == typeof(Color)) return new Color(p[0], p[1], p[2], p[3]);
        if (valueType == typeof(Vector3)) return new Vector3(p[0], p[1], p[2]);
        if (valueType == typeof(Vector2)) return new Vector2(p[0], p[1]);
        return p[0];
    }

    // Penner's curves for the names the game uses; spring is a damped swing that settles on 1.
    static float Ease(EaseType type, float t)
    {
        const float c1 = 1.70158f, c3 = c1 + 1f;
        float u = t - 1f;
        switch (type)
        {
            // This spring is a damped cosine of its own, not iTween's spring curve, so values
            // before the end differ from the library's; at t = 1 the cosine of 4.5π is 0, so it
            // gives 1.
            case EaseType.spring: return 1f - (float)System.Math.Exp(-6f * t) * Mathf.Cos(4.5f * Mathf.PI * t);
            case EaseType.easeInSine: return 1f - Mathf.Cos(t * Mathf.PI / 2f);
            case EaseType.easeInQuint: return t * t * t * t * t;
            case EaseType.easeInExpo: return t <= 0f ? 0f : Mathf.Pow(2f, 10f * u);
            case EaseType.easeOutExpo: return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
            case EaseType.easeInOutExpo:
                if (t <= 0f || t >= 1f) return t <= 0f ? 0f : 1f;
                return t < 0.5f ? Mathf.Pow(2f, 20f * t - 10f) / 2f : (2f - Mathf.Pow(2f, 10f - 20f * t)) / 2f;
            case EaseType.easeOutCirc: return Mathf.Sqrt(System.Math.Max(0f, 1f - u * u));
            case EaseType.easeInBack: return c3 * t * t * t - c1 * t * t;
            case EaseType.easeOutBack: return 1f + c3 * u * u * u + c1 * u * u;
            default: return t;
        }
    }
}
