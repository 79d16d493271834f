// Stand-in for the Unity engine's object model (Object, GameObject, Component, Behaviour,
// MonoBehaviour): plain C# objects that keep the state the scripts read back. Nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public class Object
    {
        internal bool destroyed;
        string objectName = "";
        static int nextId;
        readonly int id = ++nextId;

        public virtual string name { get { return objectName; } set { objectName = value; } }
        public int GetInstanceID() { return id; }

        // Unity's null rule: a destroyed object, or a component never put on an object, is null.
        internal virtual bool Alive { get { return !destroyed; } }

        public static bool operator ==(Object a, Object b)
        {
            bool an = ReferenceEquals(a, null) || !a.Alive, bn = ReferenceEquals(b, null) || !b.Alive;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object ? this == (Object)o : o == null && !Alive; }
        public override int GetHashCode() { return id; }
        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        public static void Destroy(Object o) { Destroy(o, 0f); }
        public static void Destroy(Object o, float t) { if (o != null) Engine.DestroyLater(o, t); }
        public static void DestroyObject(Object o) { Destroy(o, 0f); }
        public static void DestroyImmediate(Object o) { if (o != null) Engine.DestroyNow(o); }
        public static void DontDestroyOnLoad(Object o)
        {
            GameObject go = o as GameObject ?? (o is Component ? ((Component)o).gameObject : null);
            if (go != null) go.transform.root.gameObject.keep = true;
        }

        public static T Instantiate<T>(T original) where T : Object { return (T)Engine.Clone(original); }
        public static Object Instantiate(Object original) { return Engine.Clone(original); }

        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
        public static Object FindObjectOfType(Type type)
        {
            Object[] all = FindObjectsOfType(type);
            return all.Length > 0 ? all[0] : null;
        }
        public static T[] FindObjectsOfType<T>() where T : Object { return (T[])FindObjectsOfType(typeof(T)); }

        // Active objects only; the array is a real array of the asked type.
        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject go in Engine.All)
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) found.Add(go);
                foreach (Component c in go.comps)
                    if (type.IsInstanceOfType(c) && c.Alive) found.Add(c);
            }
            Array arr = Array.CreateInstance(type, found.Count);
            for (int i = 0; i < found.Count; i++) arr.SetValue(found[i], i);
            return (Object[])arr;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> comps = new List<Component>();
        internal bool selfActive = true, keep, asset;
        internal Transform trans;

        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            asset = Engine.makingAsset > 0;
            trans = (Transform)Engine.Attach(this, typeof(Transform));
            Engine.Register(this);
            foreach (Type t in components) AddComponent(t);
        }

        public Transform transform { get { return trans; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return selfActive; } }
        public bool activeInHierarchy { get { return selfActive && (trans.parent == null || trans.parent.gameObject.activeInHierarchy); } }

        public void SetActive(bool value)
        {
            if (selfActive == value) return;
            bool was = activeInHierarchy;
            selfActive = value;
            Engine.ActivationChanged(this, was);
        }

        public Component AddComponent(Type type)
        {
            Component c = Engine.Attach(this, type);
            Engine.Awaken(this, c);
            return c;
        }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public T GetComponent<T>() { foreach (Component c in comps) if (c is T && c.Alive) return (T)(object)c; return default(T); }
        public T[] GetComponents<T>() { List<T> l = new List<T>(); Collect(l, false, false); return l.ToArray(); }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            List<T> l = new List<T>();
            Collect(l, true, includeInactive);
            return l.Count > 0 ? l[0] : default(T);
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> l = new List<T>();
            Collect(l, true, includeInactive);
            return l.ToArray();
        }
        public T GetComponentInParent<T>()
        {
            for (Transform t = trans; t != null; t = t.parent)
            {
                if (!t.gameObject.activeInHierarchy) continue;
                T c = t.gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default(T);
        }

        // Depth first, the object itself first; inactive objects only when asked.
        void Collect<T>(List<T> into, bool children, bool includeInactive)
        {
            if (!includeInactive && children && !activeInHierarchy) return;
            foreach (Component c in comps) if (c is T && c.Alive) into.Add((T)(object)c);
            if (!children) return;
            foreach (Transform child in trans.children.ToArray()) child.gameObject.Collect(into, true, includeInactive);
        }

        public void SendMessage(string method) { Engine.Send(this, method, null, false, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string method, SendMessageOptions options) { Engine.Send(this, method, null, false, options); }
        public void SendMessage(string method, object value, SendMessageOptions options) { Engine.Send(this, method, value, true, options); }
        public void BroadcastMessage(string method) { Engine.Broadcast(this, method, null, false, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string method, SendMessageOptions options) { Engine.Broadcast(this, method, null, false, options); }

        /// <summary>
        /// A name holding '/' is compared as a whole name here; Unity reads it as a path down the
        /// hierarchy.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject go in Engine.All)
                if (go.name == name && go.activeInHierarchy) return go;
            return null;
        }
        public static GameObject FindGameObjectWithTag(string tag)
        {
            GameObject[] all = FindGameObjectsWithTag(tag);
            return all.Length > 0 ? all[0] : null;
        }
        /// <summary>
        /// An undefined tag gives an empty array here, and null from FindGameObjectWithTag; Unity
        /// throws a UnityException instead.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> l = new List<GameObject>();
            foreach (GameObject go in Engine.All)
                if (go.tag == tag && go.activeInHierarchy) l.Add(go);
            return l.ToArray();
        }
    }

    public class Component : Object
    {
        internal GameObject go;

        internal override bool Alive { get { return !destroyed && !ReferenceEquals(go, null) && !go.destroyed; } }
        public GameObject gameObject { get { return go; } }
        public Transform transform { get { return ReferenceEquals(go, null) ? null : go.transform; } }
        public override string name { get { return go.name; } set { go.name = value; } }
        public string tag { get { return go.tag; } set { go.tag = value; } }

        public T GetComponent<T>() { return go.GetComponent<T>(); }
        public T[] GetComponents<T>() { return go.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return go.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return go.GetComponentInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>() { return go.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return go.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return go.GetComponentInParent<T>(); }

        public void SendMessage(string method, SendMessageOptions options) { go.SendMessage(method, options); }
        public void BroadcastMessage(string method) { go.BroadcastMessage(method); }
        public void BroadcastMessage(string method, SendMessageOptions options) { go.BroadcastMessage(method, options); }

        // Engine hooks for the built-in components: the frame, the fixed step, and enabling.
        internal virtual void Tick(float unscaled) { }
        internal virtual void Enabled(bool on) { }
    }

    public class Behaviour : Component
    {
        bool on = true;
        internal bool awoken, started, live;

        public bool enabled
        {
            get { return on; }
            set
            {
                if (on == value) return;
                on = value;
                if (awoken && go != null && go.activeInHierarchy) Engine.EnableChanged(this, value);
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine, null); }
        public Coroutine StartCoroutine(string method, object value)
        {
            MethodInfo m = Engine.FindMethod(GetType(), method, value != null);
            if (m == null) { Debug.LogError("Coroutine '" + method + "' couldn't be started!"); return null; }
            object[] args = m.GetParameters().Length == 1 ? new object[] { value } : new object[0];
            return Engine.StartCoroutine(this, (IEnumerator)m.Invoke(this, args), method);
        }
        public void StopCoroutine(string method) { Engine.StopCoroutines(this, method, null); }
        public void StopAllCoroutines() { Engine.StopCoroutines(this, null, null); }

    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal string method;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal float until;
        internal int step;
        internal bool done;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public sealed class WaitForSecondsRealtime : YieldInstruction
    {
        internal float seconds;
        public WaitForSecondsRealtime(float seconds) { this.seconds = seconds; }
    }
}
