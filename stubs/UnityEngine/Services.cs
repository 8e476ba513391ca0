// A stand-in for the Unity engine: input, saved settings, scenes, logging, assets, UI and the
// small types the scripts name. Analytics only writes the event to the output.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Input holds what the host set for one frame until Clear empties it, and SceneManager only
    /// records the requested build index for the engine to load.
    /// </summary>
    public enum KeyCode { A, D, E, F, G, Q, R, S, U, W, Space, Escape }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    /// <summary>What the host sets for the next frame: keys and buttons are down in that frame only.</summary>
    public static class Input
    {
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        static bool mouseDown;
        static readonly List<Touch> touches = new List<Touch>();

        public static Vector3 mousePosition { get; private set; }
        public static int touchCount { get { return touches.Count; } }

        public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }

        public static bool GetKeyDown(string name) { return keys.Contains((KeyCode)Enum.Parse(typeof(KeyCode), name, true)); }

        /// <summary>
        /// Only button 0 can ever be down here, unlike Unity, which also reports the right and
        /// middle buttons.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }

        public static Touch GetTouch(int index) { return touches[index]; }

        public static void PressKey(KeyCode key) { keys.Add(key); }

        public static void Click(float x, float y)
        {
            mousePosition = new Vector3(x, y, 0);
            mouseDown = true;
        }

        public static void AddTouch(Touch touch) { touches.Add(touch); }

        internal static void Clear()
        {
            keys.Clear();
            mouseDown = false;
            touches.Clear();
        }
    }

    /// <summary>Kept for the life of the process.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key) { return GetInt(key, 0); }

        public static int GetInt(string key, int defaultValue) { return values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }

        public static void SetInt(string key, int value) { values[key] = value; }

        public static string GetString(string key) { return values.TryGetValue(key, out object v) && v is string s ? s : ""; }

        public static void SetString(string key, string value) { values[key] = value; }
    }

    public static class Debug
    {
        /// <summary>
        /// Messages go to standard output here rather than to Unity's log, which is what lets the
        /// tests capture them.
        /// </summary>
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Screen
    {
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class RenderSettings
    {
        public static Material skybox;
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        /// <summary>For the host: registers an asset under a resource path.</summary>
        public static void Add(string path, Object asset) { assets[path] = asset; }

        public static Object Load(string path, Type systemTypeInstance)
        {
            return assets.TryGetValue(path, out Object asset) && systemTypeInstance.IsInstanceOfType(asset) ? asset : null;
        }
    }

    public class Material : Object { }

    public class Sprite : Object { }

    public class SpriteRenderer : Component { }

    public class Coroutine { }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class WaitForFixedUpdate { }

    [AttributeUsage(AttributeTargets.Field)]
    public class TextAreaAttribute : Attribute { }
}

namespace UnityEngine.Serialization
{
    [AttributeUsage(AttributeTargets.Field)]
    public class FormerlySerializedAsAttribute : Attribute { }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }

    /// <summary>The build list is the order in which the host added the scenes. A load happens
    /// at the end of the frame.</summary>
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { LoadScene(Engine.SceneIndex(sceneName)); }

        public static void LoadScene(int sceneBuildIndex) { Engine.pendingScene = sceneBuildIndex; }

        public static Scene GetActiveScene()
        {
            return new Scene { buildIndex = Engine.activeScene };
        }
    }
}

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string customEventName) { Debug.Log("Analytics event: " + customEventName); }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
    }
}
