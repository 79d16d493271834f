// Stand-in for the Unity engine's player loop. Not part of Unity's API: the host program (and the
// tests) drive the game through it. It keeps the scene's objects, runs the messages (Awake,
// OnEnable, Start, FixedUpdate, Update, LateUpdate, OnDisable, OnDestroy), coroutines, 2D contacts,
// deferred destroys and scene loads, and holds the input the host feeds for each frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Runs a Unity-like player loop in managed code: the host registers scenes and assets, feeds
    /// input, and calls Frame with a real time step. Each frame starts pending scripts, runs up to
    /// ten fixed steps (FixedUpdate, Rigidbody2D steps and 2D contact messages), then Update,
    /// AfterUpdate handlers, coroutine resumption, component ticks and LateUpdate. It ends with
    /// timed destroys, saving the input state for the next frame, and any requested scene load.
    /// Messages are found by reflection and cached by type, name and argument count. While Build or
    /// Clone runs, new objects collect in a list, and Awake and OnEnable wait until the outermost
    /// call ends.
    /// </summary>
    public static class Engine
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly List<string> sceneOrder = new List<string>();
        static readonly Dictionary<string, Func<Object>> assetMakers = new Dictionary<string, Func<Object>>();
        static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        static Dictionary<long, Contact> contacts = new Dictionary<long, Contact>();
        static List<GameObject> built = new List<GameObject>();
        static int building;
        internal static int makingAsset;
        static string pendingScene;
        static string prefsPath;

        // Input as the host sets it for the coming frames, and as it was in the frame before.
        internal static Vector3 mouse;
        internal static bool button, buttonBefore;
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>(), keysBefore = new HashSet<KeyCode>();
        internal static readonly List<Touch> touches = new List<Touch>();

        internal static float time, unscaledTime, frameDelta, unscaledDelta, fixedTime;
        internal static bool inFixed;
        static int step;

        // Runs after the scripts' Update, each frame, for the tween replacements.
        internal static event Action AfterUpdate;

        /// <summary>Every live object of the scene (and the kept ones), in the order they were made.</summary>
        public static GameObject[] All { get { return objects.ToArray(); } }

        // ---------------------------------------------------------------- scenes and assets

        /// <summary>Registers the code that builds a scene; Application.LoadLevel(name) runs it.</summary>
        public static void AddScene(string name, Action build)
        {
            if (!scenes.ContainsKey(name)) sceneOrder.Add(name);
            scenes[name] = build;
        }

        /// <summary>Registers an asset for Resources.Load(path); the maker runs at the first load.</summary>
        public static void AddAsset(string path, Func<Object> make) { assetMakers[path] = make; assets.Remove(path); }

        internal static Object LoadAsset(string path)
        {
            Object a;
            if (assets.TryGetValue(path, out a) && a != null) return a;
            Func<Object> make;
            if (!assetMakers.TryGetValue(path, out make)) return null;
            makingAsset++;
            try { a = make(); }
            finally { makingAsset--; }
            assets[path] = a;
            return a;
        }

        internal static Object[] LoadAssets(string folder)
        {
            List<Object> l = new List<Object>();
            foreach (string path in new List<string>(assetMakers.Keys))
                if (path.StartsWith(folder.TrimEnd('/') + "/")) l.Add(LoadAsset(path));
            return l.ToArray();
        }

        internal static bool HasScene(string name) { return scenes.ContainsKey(name); }
        internal static int SceneIndex(string name) { return sceneOrder.IndexOf(name); }
        internal static void RequestScene(string name) { pendingScene = name; }

        /// <summary>
        /// Loads a scene at once: every object not kept by DontDestroyOnLoad is destroyed, the
        /// scene's builder runs, its objects wake, and OnLevelWasLoaded goes to every live object.
        /// </summary>
        public static void LoadScene(string name)
        {
            Action build;
            if (!scenes.TryGetValue(name, out build)) { Debug.LogError("Scene '" + name + "' couldn't be loaded"); return; }
            pendingScene = null;
            GameObject[] old = objects.FindAll(go => !go.transform.root.gameObject.keep).ToArray();
            foreach (GameObject go in old)
                if (go.transform.parent == null) DestroyNow(go);
            // Then any child that its parent's OnDisable unparented.
            foreach (GameObject go in old) DestroyNow(go);
            // The first scene, as Unity opens it, hears no OnLevelWasLoaded.
            bool first = Application.loadedLevelName == "";
            Application.loadedLevelName = name;
            Build(build);
            if (first) return;
            int index = SceneIndex(name);
            foreach (GameObject go in objects.ToArray())
                if (go.activeInHierarchy) Send(go, "OnLevelWasLoaded", index, true, SendMessageOptions.DontRequireReceiver);
        }

        /// <summary>
        /// Makes objects as a scene file would: they all exist before the first Awake runs.
        /// </summary>
        public static void Build(Action make)
        {
            building++;
            try { make(); }
            finally { if (--building == 0) WakeBuilt(); }
        }

        static void WakeBuilt()
        {
            List<GameObject> now = built;
            built = new List<GameObject>();
            foreach (GameObject go in now)
                if (go.Alive && go.activeInHierarchy) WakeObject(go);
        }

        /// <summary>Destroys every object, kept ones too, and clears coroutines, input and time.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray()) if (go.transform.parent == null) DestroyNow(go);
            objects.Clear(); coroutines.Clear(); doomed.Clear(); contacts.Clear(); built.Clear(); assets.Clear();
            keys.Clear(); keysBefore.Clear(); touches.Clear();
            button = buttonBefore = false;
            pendingScene = null;
            time = unscaledTime = fixedTime = 0f;
            Time.timeScale = 1f;
            Application.loadedLevelName = "";
        }

        // ---------------------------------------------------------------- input, fed by the host

        /// <summary>Puts a finger (and the mouse) down at a screen point, or moves it there.</summary>
        public static void Press(Vector2 screen)
        {
            button = true;
            mouse = screen;
            touches.Clear();
            touches.Add(new Touch { position = screen });
        }

        /// <summary>Lifts the finger; the next frame sees the release.</summary>
        public static void Release()
        {
            button = false;
            touches.Clear();
        }

        public static void SetKey(KeyCode key, bool down) { if (down) keys.Add(key); else keys.Remove(key); }

        // ---------------------------------------------------------------- the frame

        /// <summary>Runs one frame of the given real length.</summary>
        public static void Frame(float seconds)
        {
            unscaledDelta = seconds;
            unscaledTime += seconds;
            frameDelta = seconds * Time.timeScale;
            time += frameDelta;

            RunStarts();
            int steps = 0;
            while (fixedTime + Time.fixedDeltaTime <= time + 1e-5f && steps++ < 10)
            {
                fixedTime += Time.fixedDeltaTime;
                step++;
                inFixed = true;
                try
                {
                    RunStarts();
                    ForBehaviours("FixedUpdate");
                    foreach (Rigidbody2D rb in Object.FindObjectsOfType<Rigidbody2D>()) rb.Step(Time.fixedDeltaTime);
                    Contacts();
                }
                finally { inFixed = false; }
            }
            // At most ten fixed steps run per frame. When the cap is hit, the post-increment
            // leaves steps at 11, the steps still owed are dropped, and fixedTime jumps to time.
            // For example, a 1-second frame with a fixedDeltaTime of 0.02 is owed 50 steps but
            // runs only 10. Unity instead limits catch-up by Time.maximumDeltaTime, not by a
            // count.
            if (steps > 10) fixedTime = time;

            RunStarts();
            step++;
            ForBehaviours("Update");
            if (AfterUpdate != null) AfterUpdate();
            Resume();
            foreach (GameObject go in objects.ToArray())
                if (go.activeInHierarchy)
                    foreach (Component c in go.comps.ToArray())
                        if (c.Alive) c.Tick(seconds);
            RunStarts();
            ForBehaviours("LateUpdate");

            foreach (KeyValuePair<Object, float> d in doomed.ToArray())
                if (d.Value <= time) { doomed.Remove(d); DestroyNow(d.Key); }

            keysBefore.Clear();
            keysBefore.UnionWith(keys);
            buttonBefore = button;
            if (pendingScene != null) LoadScene(pendingScene);
        }

        static void RunStarts()
        {
            foreach (GameObject go in objects.ToArray())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.comps.ToArray())
                {
                    MonoBehaviour b = c as MonoBehaviour;
                    if (b == null || b.started || !b.awoken || !b.enabled || !go.activeInHierarchy) continue;
                    b.started = true;
                    Call(b, "Start", null, false);
                }
            }
        }

        static void ForBehaviours(string message)
        {
            foreach (GameObject go in objects.ToArray())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.comps.ToArray())
                {
                    MonoBehaviour b = c as MonoBehaviour;
                    if (b != null && b.started && b.enabled && b.Alive && go.activeInHierarchy) Call(b, message, null, false);
                }
            }
        }

        // ---------------------------------------------------------------- messages

        internal static MethodInfo FindMethod(Type type, string name, bool withArg)
        {
            string key = type.FullName + ":" + name + ":" + withArg;
            MethodInfo found;
            if (methods.TryGetValue(key, out found)) return found;
            MethodInfo none = null, one = null;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name) continue;
                    int n = m.GetParameters().Length;
                    if (n == 0 && none == null) none = m;
                    if (n == 1 && one == null) one = m;
                }
            found = withArg ? one ?? none : none ?? one;
            methods[key] = found;
            return found;
        }

        // Calls a message on one script; an IEnumerator result runs as a coroutine. Returns whether
        // the script has the method. An exception is logged, as Unity does, and the game goes on.
        internal static bool Call(Component c, string name, object arg, bool withArg)
        {
            if (!(c is MonoBehaviour)) return false;
            MethodInfo m = FindMethod(c.GetType(), name, withArg);
            if (m == null) return false;
            try
            {
                ParameterInfo[] ps = m.GetParameters();
                object[] args = ps.Length == 0 ? null : new object[] { Convert(arg, ps[0].ParameterType) };
                object r = m.Invoke(c, args);
                if (r is IEnumerator) StartCoroutine((MonoBehaviour)c, (IEnumerator)r, name);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            return true;
        }

        static object Convert(object v, Type to)
        {
            if (v == null) return to.IsValueType ? Activator.CreateInstance(to) : null;
            if (to.IsInstanceOfType(v)) return v;
            if (v is IConvertible && to.IsPrimitive) return System.Convert.ChangeType(v, to, CultureInfo.InvariantCulture);
            return v;
        }

        internal static void Send(GameObject go, string method, object value, bool withArg, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component c in go.comps.ToArray())
                if (c.Alive && Call(c, method, value, withArg)) received = true;
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + method + " has no receiver!");
        }

        internal static void Broadcast(GameObject go, string method, object value, bool withArg, SendMessageOptions options)
        {
            bool received = false;
            foreach (MonoBehaviour c in go.GetComponentsInChildren<MonoBehaviour>())
                if (c.Alive && Call(c, method, value, withArg)) received = true;
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("BroadcastMessage " + method + " has no receiver!");
        }

        // ---------------------------------------------------------------- objects and their lives

        internal static void Register(GameObject go)
        {
            if (go.asset) return;
            objects.Add(go);
            if (building > 0) built.Add(go);
        }

        internal static Component Attach(GameObject go, Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.go = go;
            if (type == typeof(RectTransform) && go.comps.Count > 0 && go.comps[0].GetType() == typeof(Transform))
            {
                // A RectTransform takes the place of the plain Transform, as in Unity.
                Transform old = go.comps[0] as Transform;
                go.comps[0] = c;
                Rehome(old, (Transform)c);
                return c;
            }
            go.comps.Add(c);
            return c;
        }

        static void Rehome(Transform from, Transform to)
        {
            to.localPosition = from.localPosition; to.localRotation = from.localRotation; to.localScale = from.localScale;
            Transform parent = from.parent;
            if (parent != null) parent.children[parent.children.IndexOf(from)] = to;
            to.parentT = parent;
            to.children.AddRange(from.children);
            foreach (Transform c in from.children) c.parentT = to;
            to.gameObject.trans = to;
        }

        internal static void Awaken(GameObject go, Component c)
        {
            Behaviour b = c as Behaviour;
            if (b == null || go.asset || building > 0 || !go.activeInHierarchy) return;
            Wake(b);
        }

        static void Wake(Behaviour b)
        {
            if (!b.awoken)
            {
                b.awoken = true;
                Call(b, "Awake", null, false);
            }
            if (b.enabled && b.Alive && b.gameObject.activeInHierarchy) EnableChanged(b, true);
        }

        static void WakeObject(GameObject go)
        {
            foreach (Component c in go.comps.ToArray())
                if (c is Behaviour && c.Alive && go.activeInHierarchy) Wake((Behaviour)c);
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeInHierarchy) WakeObject(child.gameObject);
        }

        // OnEnable and OnDisable alternate: each goes out only when the state really changes.
        internal static void EnableChanged(Behaviour b, bool on)
        {
            if (b.live == on) return;
            b.live = on;
            b.Enabled(on);
            Call(b, on ? "OnEnable" : "OnDisable", null, false);
        }

        internal static void ActivationChanged(GameObject go, bool was)
        {
            if (go.asset || building > 0 || go.activeInHierarchy == was) return;
            if (!was) WakeObject(go);
            else Sleep(go);
        }

        static void Sleep(GameObject go)
        {
            foreach (Component c in go.comps.ToArray())
            {
                Behaviour b = c as Behaviour;
                if (b == null || !b.Alive) continue;
                EnableChanged(b, false);
                if (b is MonoBehaviour) StopCoroutines((MonoBehaviour)b, null, null);
            }
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.selfActive) Sleep(child.gameObject);
        }

        internal static void DestroyLater(Object o, float t) { doomed.Add(new KeyValuePair<Object, float>(o, time + t)); }

        internal static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            GameObject go = o as GameObject;
            if (go != null)
            {
                if (go.activeInHierarchy && !go.asset) Sleep(go);
                Finish(go);
                if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
                return;
            }
            Component c = o as Component;
            if (c is Transform) { Debug.LogError("Can't destroy Transform component"); return; }
            if (c != null && c.Alive)
            {
                Behaviour b = c as Behaviour;
                if (b != null && b.awoken)
                {
                    if (b.enabled && c.gameObject.activeInHierarchy) EnableChanged(b, false);
                    Call(b, "OnDestroy", null, false);
                }
                if (b is MonoBehaviour) StopCoroutines((MonoBehaviour)b, null, null);
                c.gameObject.comps.Remove(c);
            }
            o.destroyed = true;
        }

        static void Finish(GameObject go)
        {
            foreach (Component c in go.comps.ToArray())
            {
                Behaviour b = c as Behaviour;
                if (b != null && b.awoken && !b.destroyed) Call(b, "OnDestroy", null, false);
                if (b is MonoBehaviour) StopCoroutines((MonoBehaviour)b, null, null);
                c.destroyed = true;
            }
            go.destroyed = true;
            objects.Remove(go);
            foreach (Transform child in go.transform.children.ToArray()) Finish(child.gameObject);
        }

        // ---------------------------------------------------------------- Instantiate

        internal static Object Clone(Object original)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            Component comp = original as Component;
            GameObject src = comp != null ? comp.gameObject : original as GameObject;
            // An object that is neither a GameObject nor a Component is copied member by member,
            // so its reference fields still point at the same objects as the original's. Unity's
            // Instantiate copies such an object through serialization instead.
            if (src == null) return (Object)original.GetType().GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(original, null);

            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy;
            building++;
            try
            {
                copy = CopyTree(src, map);
                copy.name = src.name + "(Clone)";
                foreach (KeyValuePair<Object, Object> pair in map)
                    if (pair.Key is Component && !(pair.Key is Transform)) CopyFields(pair.Key, pair.Value, map);
                copy.transform.localPosition = src.transform.position;
                copy.transform.localRotation = src.transform.rotation;
            }
            finally { if (--building == 0) WakeBuilt(); }
            return comp != null ? map[comp] : copy;
        }

        static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(src.name);
            go.tag = src.tag;
            go.layer = src.layer;
            go.selfActive = src.selfActive;
            if (src.transform is RectTransform) Attach(go, typeof(RectTransform));
            map[src] = go;
            map[src.transform] = go.transform;
            go.transform.localPosition = src.transform.localPosition;
            go.transform.localRotation = src.transform.localRotation;
            go.transform.localScale = src.transform.localScale;
            foreach (Component c in src.comps)
            {
                if (c is Transform || !c.Alive) continue;
                Component n = Attach(go, c.GetType());
                if (c is Behaviour) ((Behaviour)n).enabled = ((Behaviour)c).enabled;
                map[c] = n;
            }
            foreach (Transform child in src.transform.children)
            {
                GameObject cc = CopyTree(child.gameObject, map);
                cc.transform.SetParent(go.transform, false);
            }
            return go;
        }

        // Copies what Unity would serialize: public and [SerializeField] fields, with references
        // into the copied tree pointing at the copies.
        static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
                    f.SetValue(to, CopyValue(f.GetValue(from), map));
                }
        }

        static object CopyValue(object v, Dictionary<Object, Object> map)
        {
            Object o = v as Object;
            // A reference that is not a Unity Object, such as an instance of a [Serializable]
            // class, is shared with the original here, while Unity gives the clone its own copy. A
            // field of a type Unity cannot serialize, such as a Dictionary, is also carried over
            // here, where Unity does not copy it.
            if (!ReferenceEquals(o, null)) { Object m; return map.TryGetValue(o, out m) ? m : o; }
            Array a = v as Array;
            if (a != null)
            {
                Array n = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) n.SetValue(CopyValue(a.GetValue(i), map), i);
                return n;
            }
            IList l = v as IList;
            if (l != null && v.GetType().IsGenericType)
            {
                IList n = (IList)Activator.CreateInstance(v.GetType());
                foreach (object e in l) n.Add(CopyValue(e, map));
                return n;
            }
            return v;
        }

        // ---------------------------------------------------------------- coroutines

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string method)
        {
            if (routine == null) return null;
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine { owner = owner, method = method };
            co.stack.Push(routine);
            Advance(co);
            if (!co.done) coroutines.Add(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, string method, IEnumerator routine)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (!ReferenceEquals(co.owner, owner)) continue;
                if (method != null && co.method != method) continue;
                if (routine != null && !co.stack.Contains(routine)) continue;
                co.done = true;
                coroutines.Remove(co);
            }
        }

        // Runs a coroutine to its next wait.
        static void Advance(Coroutine co)
        {
            while (!co.done && co.stack.Count > 0)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); co.done = true; break; }
                if (co.done) break;
                if (!more) { co.stack.Pop(); continue; }
                object w = top.Current;
                if (w is IEnumerator) { co.stack.Push((IEnumerator)w); continue; }
                co.wait = w;
                co.step = step;
                if (w is WaitForSeconds) co.until = time + ((WaitForSeconds)w).seconds;
                if (w is WaitForSecondsRealtime) co.until = unscaledTime + ((WaitForSecondsRealtime)w).seconds;
                return;
            }
            co.done = true;
        }

        // Resumes, after the frame's Update, the coroutines whose wait is over (never in the frame
        // they yielded).
        static void Resume()
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done || !co.owner.Alive) { coroutines.Remove(co); continue; }
                object w = co.wait;
                bool ready = true;
                if (w is WaitForSeconds) ready = time >= co.until;
                else if (w is WaitForSecondsRealtime) ready = unscaledTime >= co.until;
                else if (w is Coroutine) ready = ((Coroutine)w).done;
                // Every wait other than WaitForSeconds, WaitForSecondsRealtime and Coroutine
                // resumes here, after Update of a later frame. That includes WaitForFixedUpdate
                // and WaitForEndOfFrame, which Unity resumes after FixedUpdate and at the end of
                // the frame.
                if (!ready || co.step == step) continue;
                Advance(co);
                if (co.done) coroutines.Remove(co);
            }
        }

        // ---------------------------------------------------------------- 2D contacts

        class Contact { public Collider2D a, b; public bool trigger, seen; }

        static void Contacts()
        {
            List<Collider2D> live = new List<Collider2D>();
            foreach (Collider2D c in Object.FindObjectsOfType<Collider2D>())
                if (c.enabled) live.Add(c);
            foreach (Contact k in contacts.Values) k.seen = false;
            List<Contact> entered = new List<Contact>(), stayed = new List<Contact>();
            for (int i = 0; i < live.Count; i++)
                for (int j = i + 1; j < live.Count; j++)
                {
                    Collider2D a = live[i], b = live[j];
                    Rigidbody2D ra = a.attachedRigidbody, rb = b.attachedRigidbody;
                    // Unity's rule: one of the two needs a body, and one body never meets itself.
                    if ((ra == null && rb == null) || (ra != null && ra == rb)) continue;
                    if (!a.Overlaps(b)) continue;
                    long key = Key(a, b);
                    Contact k;
                    if (contacts.TryGetValue(key, out k)) { k.seen = true; stayed.Add(k); }
                    else
                    {
                        k = new Contact { a = a, b = b, trigger = a.isTrigger || b.isTrigger, seen = true };
                        contacts[key] = k;
                        entered.Add(k);
                    }
                }
            List<Contact> exited = new List<Contact>();
            foreach (KeyValuePair<long, Contact> p in new List<KeyValuePair<long, Contact>>(contacts))
                if (!p.Value.seen) { contacts.Remove(p.Key); exited.Add(p.Value); }
            foreach (Contact k in exited) Tell(k, "Exit");
            foreach (Contact k in entered) Tell(k, "Enter");
            foreach (Contact k in stayed) Tell(k, "Stay");
        }

        static long Key(Collider2D a, Collider2D b)
        {
            int x = a.GetInstanceID(), y = b.GetInstanceID();
            return x < y ? ((long)x << 32) | (uint)y : ((long)y << 32) | (uint)x;
        }

        static void Tell(Contact k, string phase)
        {
            TellOne(k.a, k.b, k.trigger, phase);
            TellOne(k.b, k.a, k.trigger, phase);
        }

        static void TellOne(Collider2D self, Collider2D other, bool trigger, string phase)
        {
            if (!self.Alive || !self.gameObject.activeInHierarchy) return;
            object arg = other;
            if (!trigger) arg = new Collision2D(other);
            if (!other.Alive && !trigger) return;
            string message = (trigger ? "OnTrigger" : "OnCollision") + phase + "2D";
            Send(self.gameObject, message, arg, true, SendMessageOptions.DontRequireReceiver);
            Rigidbody2D body = self.attachedRigidbody;
            if (body != null && body.gameObject != self.gameObject && body.gameObject.activeInHierarchy)
                Send(body.gameObject, message, arg, true, SendMessageOptions.DontRequireReceiver);
        }

        internal static Collider2D ColliderAt(Vector2 point, int mask)
        {
            Collider2D best = null;
            foreach (Collider2D c in Object.FindObjectsOfType<Collider2D>())
            {
                if (!c.enabled || ((1 << c.gameObject.layer) & mask) == 0 || !c.OverlapPoint(point)) continue;
                // The one nearest the camera wins; among equals, the one made last.
                if (best == null || c.transform.position.z <= best.transform.position.z) best = c;
            }
            return best;
        }

        // ---------------------------------------------------------------- PlayerPrefs file

        /// <summary>Loads PlayerPrefs from a file (one "key, type, value" line each) and saves there later.</summary>
        public static void LoadPrefs(string path)
        {
            prefsPath = path;
            PlayerPrefs.DeleteAll();
            if (path == null || !File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] p = line.Split('\t');
                if (p.Length < 3) continue;
                if (p[1] == "i") PlayerPrefs.SetInt(p[0], int.Parse(p[2], CultureInfo.InvariantCulture));
                else PlayerPrefs.SetString(p[0], p[2]);
            }
        }

        public static void SavePrefs()
        {
            if (prefsPath != null) File.WriteAllLines(prefsPath, PrefsLines());
        }

        public static string[] PrefsLines()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, object> p in PlayerPrefs.values)
            {
                string type = p.Value is int ? "i" : "s";
                lines.Add(p.Key + "\t" + type + "\t" + System.Convert.ToString(p.Value, CultureInfo.InvariantCulture));
            }
            return lines.ToArray();
        }
    }
}
