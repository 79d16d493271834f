// Stand-in for the Unity engine's static services (Time, Input, Screen, Application, PlayerPrefs,
// Resources, Debug) and small types. The host sets their state; nothing reaches a real device.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public enum KeyCode { Space, Escape, LeftArrow, RightArrow, U }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }
    public enum SystemLanguage { English }

    public struct Touch
    {
        public Vector2 position;
    }

    public static class Time
    {
        static float scale = 1f;
        public static float timeScale { get { return scale; } set { scale = value; } }
        public static float fixedDeltaTime = 0.02f;
        public static float deltaTime { get { return Engine.inFixed ? fixedDeltaTime : Engine.frameDelta; } }
        public static float unscaledDeltaTime { get { return Engine.unscaledDelta; } }
        public static float time { get { return Engine.inFixed ? Engine.fixedTime : Engine.time; } }
    }

    public static class Input
    {
        public static Vector3 mousePosition { get { return Engine.mouse; } }
        /// <summary>
        /// Only button 0 is ever reported here, in this check and in the Down and Up checks; Unity
        /// also reports buttons 1 and 2.
        /// </summary>
        public static bool GetMouseButton(int b) { return b == 0 && Engine.button; }
        public static bool GetMouseButtonDown(int b) { return b == 0 && Engine.button && !Engine.buttonBefore; }
        public static bool GetMouseButtonUp(int b) { return b == 0 && !Engine.button && Engine.buttonBefore; }
        public static int touchCount { get { return Engine.touches.Count; } }
        public static Touch GetTouch(int i) { return Engine.touches[i]; }
        public static bool GetKey(KeyCode k) { return Engine.keys.Contains(k); }
        public static bool GetKeyDown(KeyCode k) { return Engine.keys.Contains(k) && !Engine.keysBefore.Contains(k); }
        public static bool GetKeyUp(KeyCode k) { return !Engine.keys.Contains(k) && Engine.keysBefore.Contains(k); }
        public static bool anyKey { get { return Engine.keys.Count > 0 || Engine.button; } }
        public static bool anyKeyDown
        {
            get
            {
                foreach (KeyCode k in Engine.keys) if (!Engine.keysBefore.Contains(k)) return true;
                return GetMouseButtonDown(0);
            }
        }
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
        public static int sleepTimeout;
    }

    public class AsyncOperation : YieldInstruction
    {
    }

    public static class Application
    {
        public static string loadedLevelName = "";
        public static int targetFrameRate = -1;
        public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static SystemLanguage systemLanguage = SystemLanguage.English;

        // The scene is loaded at the end of the frame, as in Unity.
        public static void LoadLevel(string name)
        {
            if (!Engine.HasScene(name)) { Debug.LogError("Level '" + name + "' couldn't be loaded because it has not been added to the build settings."); return; }
            Engine.RequestScene(name);
        }
        public static AsyncOperation LoadLevelAsync(string name) { LoadLevel(name); return new AsyncOperation(); }

        /// <summary>
        /// The URL is only written to the console here; Unity hands it to the system to open.
        /// </summary>
        public static void OpenURL(string url) { Console.WriteLine("[OpenURL] " + url); }
    }

    public static class WWW
    {
        public static string EscapeURL(string s) { return System.Net.WebUtility.UrlEncode(s); }
    }

    public static class PlayerPrefs
    {
        internal static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);

        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
        public static void DeleteAll() { values.Clear(); }
    }

    public static class Resources
    {
        public static Object Load(string path) { return Engine.LoadAsset(path); }
        public static Object[] LoadAll(string path, Type type)
        {
            List<Object> l = new List<Object>();
            foreach (Object o in Engine.LoadAssets(path)) if (type.IsInstanceOfType(o)) l.Add(o);
            return l.ToArray();
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(Convert.ToString(message, CultureInfo.InvariantCulture)); }
        public static void LogError(object message) { Console.WriteLine("Error: " + message); }
        public static void LogException(Exception e) { Console.WriteLine("Exception: " + e); }
    }

    public static class Gizmos
    {
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }
    [AttributeUsage(AttributeTargets.Field)] public sealed class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
}
