// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, EventSystems, Events and the ad
// service UnityEngine.Advertisements): plain objects that hold their values, with only the members
// that src/ calls. No renderer, layout or sound. What the host (the Unity player) does is done by
// stubs/Player through the internal members here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class Component : Object
    {
        internal GameObject owner;
        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner.transform; } }
        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive = false) { return owner.GetComponentInChildren<T>(includeInactive); }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public static void print(object message) { Debug.Log(message); }
    }

    public class GameObject : Object
    {
        // Every object of the scene, in the order the host made them.
        internal static readonly List<GameObject> all = new List<GameObject>();
        // Set by the host: engine components and named children that the code asks for are there,
        // as they are in a filled scene.
        internal static bool hostFills;
        // Called by SetActive(true) on an object that was inactive (the host runs OnEnable/Start).
        internal static Action<GameObject> activated;

        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        internal GameObject(string name)
        {
            this.name = name;
            AddComponent(typeof(Transform));
            all.Add(this);
        }

        internal Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.owner = this;
            c.name = name;
            // Missing art: the host's images show a blank sprite named after their object.
            if (hostFills && c is UI.Image image) image.sprite = new Sprite { name = name };
            components.Add(c);
            return c;
        }

        public GameObject gameObject { get { return this; } }
        public Transform transform { get { return (Transform)components[0]; } }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            bool was = active;
            active = value;
            if (value && !was && activated != null) activated(this);
        }

        static bool IsEngineType(Type t) { return t.Assembly == typeof(GameObject).Assembly && typeof(Component).IsAssignableFrom(t); }

        public Component GetComponent(Type type)
        {
            var c = components.FirstOrDefault(type.IsInstanceOfType);
            // When the host fills the scene, a missing engine component is created and added here
            // instead of giving null as Unity does; this only applies to concrete types from this
            // assembly, so components from src/ still come back null.
            if (c == null && hostFills && IsEngineType(type) && !type.IsAbstract) c = AddComponent(type);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        IEnumerable<GameObject> Tree()
        {
            yield return this;
            foreach (var child in transform.children)
                foreach (var g in child.gameObject.Tree()) yield return g;
        }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            foreach (var g in Tree())
            {
                if (!includeInactive && !g.activeInHierarchy && g != this) continue;
                var c = g.components.OfType<T>().FirstOrDefault();
                if (c != null) return c;
            }
            // When no object in the tree has the component, this falls back to GetComponent, so
            // while the host fills the scene an engine type is added to this object rather than
            // null being returned as in Unity.
            return GetComponent<T>();
        }

        public T[] GetComponentsInChildren<T>()
        {
            // Inactive children are included here, unlike Unity's overload without arguments,
            // which skips inactive objects.
            return Tree().SelectMany(g => g.components.OfType<T>()).ToArray();
        }

        public static GameObject Find(string name)
        {
            return all.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) value.children.Add(this);
            }
        }

        public Vector3 position { get; set; }
        public Vector3 eulerAngles { get; set; }
        public Vector3 localEulerAngles { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Transform FindChild(string name)
        {
            var t = children.FirstOrDefault(c => c.gameObject.name == name);
            // When the host fills the scene, a missing child is made under this transform with the
            // asked name, where Unity gives null.
            if (t == null && GameObject.hostFills)
            {
                t = new GameObject(name).transform;
                t.parent = this;
            }
            return t;
        }

        public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }
    }

    public struct Vector2
    {
        internal float x, y;
        public static Vector2 zero { get { return new Vector2(); } }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Color
    {
        internal float r, g, b, a;
        Color(float r, float g, float b) { this.r = r; this.g = g; this.b = b; a = 1; }
        public static Color red { get { return new Color(1, 0, 0); } }
        public static Color white { get { return new Color(1, 1, 1); } }
    }

    public class Sprite : Object { }
    public class AudioClip : Object { }
    public class Animator : Behaviour { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool playOnAwake { get; set; }
        // No sound here: a clip "plays" for no time at all.
        public bool isPlaying { get { return false; } }
        public void Play() { }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogError(object message) { Console.Error.WriteLine(message); }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    public static class Random
    {
        // UNITY_RANDOM_SEED makes a run repeatable (the tests set it).
        internal static System.Random source = int.TryParse(Environment.GetEnvironmentVariable("UNITY_RANDOM_SEED"), out int seed)
            ? new System.Random(seed) : new System.Random();
        /// <summary>
        /// NextDouble stays below 1, so this never returns 1.0 as Unity's inclusive value can, and
        /// the float Range below never reaches max.
        /// </summary>
        public static float value { get { return (float)source.NextDouble(); } }
        public static float Range(float min, float max) { return min + (float)source.NextDouble() * (max - min); }
        public static int Range(int min, int max) { return max <= min ? min : source.Next(min, max); }
    }

    public static class Mathf
    {
        public static float Abs(float f) { return Math.Abs(f); }
        public static int Abs(int i) { return Math.Abs(i); }
        public static float Max(params float[] values) { return values.Max(); }
        public static int Max(params int[] values) { return values.Max(); }
        public static float Min(params float[] values) { return values.Min(); }
        public static int FloorToInt(float f) { return (int)Math.Floor(f); }
        // Equal up to a small rounding relative to the larger value.
        public static bool Approximately(float a, float b) { return Math.Abs(a - b) <= 1e-5f * Math.Max(1f, Math.Max(Math.Abs(a), Math.Abs(b))); }
    }

    public static class Application
    {
        // A folder of the player's; UNITY_PERSISTENT_DATA_PATH points it elsewhere (tests use a temp folder).
        public static string persistentDataPath
        {
            get
            {
                var path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "studio-game");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        internal static bool quitRequested;
        /// <summary>
        /// This only records the request for the host to read, where Unity's Quit ends the player.
        /// </summary>
        public static void Quit() { quitRequested = true; }
        /// <summary>
        /// This only writes the address to the console; nothing is opened.
        /// </summary>
        public static void OpenURL(string url) { Console.WriteLine("OpenURL: " + url); }
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
        /// <summary>
        /// System.Text.Json writes public properties as well as fields here, unlike Unity's
        /// JsonUtility, which writes only serializable fields.
        /// </summary>
        public static string ToJson(object obj) { return JsonSerializer.Serialize(obj, obj.GetType(), options); }
        public static T FromJson<T>(string json) { return JsonSerializer.Deserialize<T>(json, options); }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) { listeners.Add(call); }
        internal void Invoke() { foreach (var l in listeners.ToList()) l(); }
    }

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { listeners.Add(call); }
        internal void Invoke(T0 arg) { foreach (var l in listeners.ToList()) l(arg); }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public class EventSystem : MonoBehaviour
    {
        public static EventSystem current { get; internal set; }
        public GameObject currentSelectedGameObject { get; internal set; }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class Graphic : Behaviour
    {
        public virtual Color color { get; set; } = Color.white;
    }

    public class Text : Graphic
    {
        string value = "";
        public virtual string text { get { return value; } set { this.value = value ?? ""; } }
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
        public float fillAmount { get; set; } = 1f;
    }

    public class Selectable : Behaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (interactable && gameObject.activeInHierarchy) onClick.Invoke();
        }
    }

    public class Slider : Selectable
    {
        float current;
        internal float minValue;
        public float maxValue { get; set; } = 1f;
        // Raised when the value changes, by a player or by code, as Unity's slider does.
        internal readonly UnityEvent<float> onValueChanged = new UnityEvent<float>();
        public virtual float value
        {
            get { return current; }
            set
            {
                float next = Math.Clamp(value, minValue, Math.Max(minValue, maxValue));
                if (next == current) return;
                current = next;
                onValueChanged.Invoke(next);
            }
        }
    }

    public class Toggle : Selectable
    {
        internal bool isOn;
    }

    public class InputField : Selectable
    {
        string value = "";
        public string text { get { return value; } set { this.value = value ?? ""; } }
    }

    public class Dropdown : Selectable
    {
        public class DropdownEvent : UnityEvent<int> { }
        public DropdownEvent onValueChanged { get; } = new DropdownEvent();
        public int value;
        internal List<string> options = new List<string>();
        // A pick shows the option's text in the dropdown's caption, as Unity's does.
        internal void Pick(int option)
        {
            value = option;
            if (option < options.Count) GetComponentInChildren<Text>().text = options[option];
            onValueChanged.Invoke(option);
        }
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        // Not ready, and no result, unless a test's own call sets one.
        internal static ShowResult? testResult;
        public static bool IsReady(string placementId) { return testResult.HasValue; }
        public static void Show(string placementId, ShowOptions options)
        {
            if (testResult.HasValue && options != null && options.resultCallback != null) options.resultCallback(testResult.Value);
        }
    }
}

// Namespaces that src/ only names in a using.
namespace UnityEngine.SceneManagement { internal static class Namespace { } }
namespace UnityEngine.Networking { internal static class Namespace { } }
namespace UnityEngine.Audio { internal static class Namespace { } }
