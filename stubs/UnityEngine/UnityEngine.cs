// A stand-in for the Unity engine, not Unity itself: only the members that the game's scripts,
// the example and the tests call, each doing its small real work. It renders and plays nothing.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
        public AudioSource audio => GetComponent<AudioSource>();
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Collider : Component { }

    public class Animator : Component
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;
    }

    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class Transform
    {
        public Vector3 position;
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public class GameObject
    {
        static readonly List<GameObject> scene = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public Transform transform = new Transform();
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;

        public GameObject() => scene.Add(this);
        public void SetActive(bool value) => activeSelf = value;
        /// <summary>
        /// A tag no object carries gives null here, and so does an undefined tag, unlike Unity,
        /// which throws for a tag not defined in the project.
        /// </summary>
        public static GameObject FindWithTag(string tag) => scene.Find(o => o.activeSelf && o.tag == tag);
        public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        // Calls the method of that name, private or public, on each component of this object.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components)
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public enum KeyCode { C }

    public static class Input
    {
        static string down;
        public static bool GetKeyDown(string name) => name == down;
        public static bool GetKeyDown(KeyCode key) => GetKeyDown(key.ToString().ToLower());

        // The host holds the key down for one frame, in which these objects get Update.
        public static void Frame(string key, params GameObject[] objects)
        {
            down = key;
            foreach (var o in objects) o.SendMessage("Update");
            down = null;
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory for the life of the process, unlike Unity's PlayerPrefs,
        /// which are stored between runs.
        /// </summary>
        static readonly Dictionary<string, int> saved = new Dictionary<string, int>();
        public static int GetInt(string key) => saved.TryGetValue(key, out var value) ? value : 0;
        public static void SetInt(string key, int value) => saved[key] = value;
        public static void DeleteAll() => saved.Clear();
    }

    public static class Application
    {
        public static string loadedLevelName, openedURL;
        public static void LoadLevel(string name) => Debug.Log("scene loaded: " + (loadedLevelName = name));
        public static void OpenURL(string url) => Debug.Log("URL opened: " + (openedURL = url));
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class WaitForSeconds
    {
        /// <summary>
        /// The seconds are ignored here, unlike Unity, where a coroutine yielding this resumes only
        /// after that time has passed; here it resumes on the next MoveNext.
        /// </summary>
        public WaitForSeconds(float seconds) { }
    }
}

// Five scripts import this namespace and use nothing in it.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager { }
}
