// Stand-in for the Unity engine (UnityEngine), not a rebuild of it: only the members the game's
// scripts call, plus the few hooks that the host program (host/) needs to play Unity's part
// (building objects, running frames, feeding input). There is no renderer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        public virtual string name { get { return objectName; } set { objectName = value; } }
    }

    public class GameObject : Object
    {
        // Every object of the loaded scene, in the order it was made.
        internal static readonly List<GameObject> All = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";
        public Transform transform { get; }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

        public GameObject(string name)
        {
            this.name = name;
            All.Add(this);
            transform = AddComponent<Transform>();
        }

        /// <summary>
        /// Only sets the flag here; Unity also calls OnEnable or OnDisable on the object's scripts,
        /// which this never does.
        /// </summary>
        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

        internal IEnumerable<Component> Components { get { return components; } }

        public static GameObject Find(string name) { return All.FirstOrDefault(g => g.activeInHierarchy && g.name == name); }

        public static GameObject[] FindGameObjectsWithTag(string tag) { return All.Where(g => g.activeInHierarchy && g.tag == tag).ToArray(); }

        /// <summary>Calls the named method on every MonoBehaviour of this object that has it.</summary>
        public void SendMessage(string methodName)
        {
            // A name that no behaviour has is ignored here, while Unity's SendMessage by default
            // logs an error when nothing receives it.
            foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
                behaviour.Call(methodName);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    }

    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();
        public Vector3 position;
        public Vector3 eulerAngles;
        public Transform parent { get; private set; }

        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
        }

        public Transform GetChild(int index) { return children[index]; }
        public void Translate(Vector3 translation) { position = position + translation; }
        public void Rotate(Vector3 eulers) { eulerAngles = eulerAngles + eulers; }
        /// <summary>
        /// Adds to the Euler angles directly, unlike Unity, which composes a rotation about the
        /// given axis.
        /// </summary>
        public void Rotate(Vector3 axis, float angle) { eulerAngles = eulerAngles + axis * (angle / axis.magnitude); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
        public bool isActiveAndEnabled { get { return enabled && gameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        internal void Call(string methodName)
        {
            // Like Unity, an exception in a script is logged and the frame goes on.
            try { GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke(this, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main { get { return GameObject.All.Where(g => g.activeInHierarchy && g.tag == "MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled); } }
    }

    public class Canvas : Behaviour { }
    public class Sprite : Object { }
    public class AudioSource : Behaviour { public float volume = 1f; }
    public class ParticleSystem : Component { public Color startColor = new Color(1f, 1f, 1f); }

    /// <summary>A box collider: an axis-aligned box of this size around the object's position.</summary>
    public class Collider : Component { public Vector3 size = new Vector3(1f, 1f, 1f); }

    public struct RaycastHit { public Collider collider; }

    public static class Physics
    {
        /// <summary>True when the segment from start to end enters the box of an active collider;
        /// hit is the nearest. A box that holds start is not hit.</summary>
        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo)
        {
            // Boxes here ignore the object's rotation and scale, unlike Unity's colliders, which
            // follow the transform.
            hitInfo = new RaycastHit();
            float nearest = float.MaxValue;
            foreach (var g in GameObject.All.Where(g => g.activeInHierarchy))
            {
                var collider = g.GetComponent<Collider>();
                if (collider == null) continue;
                var min = g.transform.position - collider.size * 0.5f;
                var max = g.transform.position + collider.size * 0.5f;
                float enter = 0f, exit = 1f;
                bool inside = true;
                for (int axis = 0; axis < 3; axis++)
                {
                    float from = start[axis], delta = end[axis] - start[axis];
                    inside &= from > min[axis] && from < max[axis];
                    if (delta == 0) { if (from < min[axis] || from > max[axis]) { exit = -1f; break; } continue; }
                    float t1 = (min[axis] - from) / delta, t2 = (max[axis] - from) / delta;
                    enter = Math.Max(enter, Math.Min(t1, t2));
                    exit = Math.Min(exit, Math.Max(t1, t2));
                }
                if (inside || enter > exit || enter >= nearest) continue;
                nearest = enter;
                hitInfo.collider = collider;
            }
            return hitInfo.collider != null;
        }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        internal float this[int index] { get { return index == 0 ? x : index == 1 ? y : z; } }
        public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b) : this(r, g, b, 1f) { }
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color red { get { return new Color(1f, 0f, 0f); } }
        public static Color green { get { return new Color(0f, 1f, 0f); } }
    }

    public static class Mathf
    {
        public static float Floor(float f) { return (float)Math.Floor(f); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        internal static void LogException(Exception exception) { Console.WriteLine(exception.GetType().Name + ": " + exception.Message + exception.StackTrace); }
        /// <summary>
        /// Draws nothing here; in Unity the line shows in the Scene view for duration seconds.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();
        public static void InitState(int seed) { generator = new System.Random(seed); }
        public static int Range(int minInclusive, int maxExclusive) { return generator.Next(minInclusive, maxExclusive); }
    }

    public static class Input
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly HashSet<string> pressed = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();
        public static string[] joystickNames = new string[0];

        public static float GetAxis(string axisName) { return axes.TryGetValue(axisName, out var value) ? value : 0f; }
        public static bool GetButtonDown(string buttonName) { return down.Contains(buttonName); }
        public static bool GetButtonUp(string buttonName) { return up.Contains(buttonName); }
        public static string[] GetJoystickNames() { return joystickNames; }

        // Host hooks: an axis holds its value; a pressed button goes down in the next frame and up in the one after.
        public static void SetAxis(string axisName, float value) { axes[axisName] = value; }
        public static void Press(string buttonName) { pressed.Add(buttonName); }

        internal static void NextFrame()
        {
            up.Clear();
            up.UnionWith(down);
            down.Clear();
            down.UnionWith(pressed);
            pressed.Clear();
        }
    }

    public static class Time
    {
        public static float timeScale = 1f;
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float timeSinceLevelLoad { get; private set; }

        internal static void Advance(float realSeconds)
        {
            unscaledDeltaTime = realSeconds;
            deltaTime = realSeconds * timeScale;
            timeSinceLevelLoad += deltaTime;
        }

        internal static void LevelLoaded() { timeSinceLevelLoad = 0f; }
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; }
        // Host hooks: the scene asked for by LoadLevel, and whether Quit was called.
        public static string requestedLevel;
        public static bool quitRequested;
        public static void LoadLevel(string name) { requestedLevel = name; }
        public static void Quit() { quitRequested = true; }
    }

    public static class PlayerPrefs
    {
        internal static readonly SortedDictionary<string, int> Values = new SortedDictionary<string, int>();
        public static int GetInt(string key) { return Values.TryGetValue(key, out var value) ? value : 0; }
        /// <summary>
        /// Values live only in memory and are lost when the process ends, unlike Unity's
        /// PlayerPrefs, which persist between runs.
        /// </summary>
        public static void SetInt(string key, int value) { Values[key] = value; }
        public static void DeleteAll() { Values.Clear(); }
    }

    public static class GUIUtility
    {
        public static string systemCopyBuffer = "";
    }

    public class GUIContent
    {
        public string text;
        public GUIContent(string text) { this.text = text; }
    }

    public class TextEditor
    {
        public GUIContent content = new GUIContent("");
        public void SelectAll() { }
        public void Copy() { GUIUtility.systemCopyBuffer = content.text; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public readonly string header;
        public HeaderAttribute(string header) { this.header = header; }
    }

    /// <summary>Host hooks: what Unity does between the scripts' calls.</summary>
    public static class Engine
    {
        public static IReadOnlyList<GameObject> Objects { get { return GameObject.All; } }
        public static IEnumerable<KeyValuePair<string, int>> Prefs { get { return PlayerPrefs.Values; } }

        /// <summary>Forgets the current scene's objects and starts the clock of a new one.</summary>
        public static void UnloadScene(string nextSceneName)
        {
            GameObject.All.Clear();
            Application.loadedLevelName = nextSceneName;
            Application.requestedLevel = null;
            Time.LevelLoaded();
        }

        /// <summary>One frame: input, time, Start for behaviours not yet started, Update for all.</summary>
        public static void Frame(float realSeconds)
        {
            // Unlike Unity, no Awake or OnEnable is ever called: a script's first call is Start,
            // in the first frame in which it is active and enabled.
            Input.NextFrame();
            Time.Advance(realSeconds);
            foreach (var behaviour in Live().Where(b => !b.started).ToList())
            {
                behaviour.started = true;
                behaviour.Call("Start");
            }
            foreach (var behaviour in Live().ToList())
                if (behaviour.isActiveAndEnabled) behaviour.Call("Update");
        }

        static IEnumerable<MonoBehaviour> Live()
        {
            return GameObject.All.ToList().Where(g => g.activeInHierarchy).SelectMany(g => g.Components.OfType<MonoBehaviour>()).Where(b => b.enabled);
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) { listeners.Add(call); }
        public void Invoke()
        {
            foreach (var call in listeners.ToList())
                try { call(); } catch (Exception e) { Debug.LogException(e); }
        }
    }
}

// Namespaces that the scripts name in a using directive and take nothing from.
namespace UnityEngine.SceneManagement { internal static class Unused { } }
namespace UnityEngine.Rendering { internal static class Unused { } }
namespace UnityStandardAssets.ImageEffects { internal static class Unused { } }
namespace RAGE.Analytics { internal static class Unused { } }
