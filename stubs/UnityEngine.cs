// Stand-in for the Unity engine, a host that is not rebuilt: only the members that src/ calls, plus
// Host, Input.touches and Input.keysUp, with which the example and the tests play the engine's part.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
    }

    public class GameObject
    {
        public string name;
        bool active = true;
        internal List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Host.objects.Add(this);
        }
        public bool activeSelf { get { return active; } }
        public void SetActive(bool value) { active = value; }
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }
        public T GetComponent<T>() where T : class
        {
            foreach (Component component in components)
            {
                if (component is T found) return found;
            }
            return null;
        }
        // Calls the method of that name on each component; an inactive object gets no messages.
        public void SendMessage(string methodName)
        {
            if (!active) return;
            foreach (Component component in components.ToArray())
            {
                // A message that no component has passes silently here; Unity's SendMessage logs
                // an error for it by default.
                Host.Call(component, methodName);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
    }

    public class MonoBehaviour : Component
    {
        public static T FindObjectOfType<T>() where T : Component
        {
            foreach (GameObject o in Host.objects)
            {
                if (o.activeSelf && o.GetComponent<T>() != null) return o.GetComponent<T>();
            }
            return null;
        }
    }

    public class Transform : Component { }
    public class Rigidbody2D : Component { }
    public class TextMesh : Component { public string text; }
    public class SpriteRenderer : Component { public Sprite sprite; }
    public class Sprite { public string name; }
    public class AudioClip { public string name; }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public float volume;
        public float pitch;
        public bool isPlaying;
        /// <summary>
        /// Only Stop lowers isPlaying here, whereas in Unity it also turns false when the clip
        /// ends.
        /// </summary>
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class Animator : Component
    {
        public string state;
        public void Play(string stateName) { state = stateName; }
    }

    // The rectangle from min to max, in world points.
    public class Collider2D : Component
    {
        public Vector2 min, max;
    }

    public static class Physics2D
    {
        public static Collider2D OverlapPoint(Vector2 point)
        {
            foreach (GameObject o in Host.objects)
            {
                Collider2D c = o.GetComponent<Collider2D>();
                if (o.activeSelf && c != null && point.x >= c.min.x && point.x <= c.max.x && point.y >= c.min.y && point.y <= c.max.y) return c;
            }
            return null;
        }
    }

    public class Camera
    {
        public static Camera main = new Camera();
        /// <summary>
        /// Returns the screen point unchanged, whereas Unity maps it through the camera's
        /// projection.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    public enum TouchPhase { Began, Ended }
    public enum KeyCode { Escape }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
    }

    public static class Input
    {
        // Set by the host for the next frame.
        public static List<Touch> touches = new List<Touch>();
        public static List<KeyCode> keysUp = new List<KeyCode>();
        public static int touchCount { get { return touches.Count; } }
        public static Touch GetTouch(int index) { return touches[index]; }
        public static bool GetKeyUp(KeyCode key) { return keysUp.Contains(key); }
    }

    public static class Time
    {
        /// <summary>
        /// A settable field that Host.Frame advances by 0.02 per frame; Unity's Time.time is
        /// read-only and set by the engine.
        /// </summary>
        public static float time;
    }

    public static class Random
    {
        static System.Random random = new System.Random();
        public static int Range(int min, int max) { return random.Next(min, max); }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Kept in memory only, whereas Unity's PlayerPrefs persist between runs.
        /// </summary>
        static Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key) { return ints.TryGetValue(key, out int value) ? value : 0; }
        public static void SetInt(string key, int value) { ints[key] = value; }
        public static void DeleteAll() { ints.Clear(); }
    }

    public static class Application
    {
        public static string openedURL;
        /// <summary>
        /// Only records the URL, whereas Unity opens it.
        /// </summary>
        public static void OpenURL(string url) { openedURL = url; }
    }

    // The engine's frame loop: the scene's objects, Awake, Start and Update as Unity calls them.
    public static class Host
    {
        public static List<GameObject> objects = new List<GameObject>();
        // Told which scene to build when a LoadScene takes effect.
        public static Action<string> buildScene;
        internal static string sceneToLoad;
        static HashSet<Component> started = new HashSet<Component>();

        // Runs one frame; true when it ended by loading a scene.
        public static bool Frame()
        {
            Time.time += 0.02f;
            CallAll("Start", started);
            CallAll("Update", null);
            Input.touches.Clear();
            Input.keysUp.Clear();
            if (sceneToLoad == null) return false;
            objects.Clear();
            started.Clear();
            SceneManagement.SceneManager.active.name = sceneToLoad;
            sceneToLoad = null;
            buildScene(SceneManagement.SceneManager.active.name);
            CallAll("Awake", null);
            return true;
        }

        static void CallAll(string method, HashSet<Component> once)
        {
            foreach (GameObject o in objects.ToArray())
            {
                foreach (Component c in o.components.ToArray())
                {
                    // Awake reaches hidden objects here too, whereas Unity calls Awake only once
                    // an object is active.
                    if ((method == "Awake" || o.activeSelf) && (once == null || once.Add(c))) Call(c, method);
                }
            }
        }

        // Calls a script's method by name, private or public, as Unity does.
        internal static void Call(Component c, string method)
        {
            MethodInfo m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m != null) m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        internal static Scene active;
        public static Scene GetActiveScene() { return active; }
        // Takes effect at the end of the frame.
        public static void LoadScene(string sceneName) { Host.sceneToLoad = sceneName; }
    }
}

namespace UnityEngine.UI
{
    // Only named by a using in src/.
    class Placeholder { }
}
