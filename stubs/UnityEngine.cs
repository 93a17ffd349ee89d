// Plain stand-in for the Unity engine: what src/ calls and example/ needs to host the scripts.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public class Transform { public Vector3 position; }

    public class GameObject
    {
        public Transform transform = new();
        public List<Component> components = new();
        public bool activeSelf { get; private set; } = true;
        public void SetActive(bool value) { activeSelf = value; }
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) => Console.WriteLine(message);
    }

    public class Rigidbody : Component
    {
        // The force it got in this frame; no physics runs.
        public Vector3 force;
        public void AddForce(float x, float y, float z) { force += new Vector3(x, y, z); }
    }

    public enum KeyCode { Space }

    public static class Input
    {
        public static List<KeyCode> down = new(); // in this frame
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.Events
{
    public class UnityEvent<T0>
    {
        Action<T0> calls;
        public void AddListener(Action<T0> call) { calls += call; }
        public void Invoke(T0 arg0) { calls?.Invoke(arg0); }
    }
}

namespace UnityEngine.UI
{
    public class Slider : Component
    {
        float m_value;
        public Events.UnityEvent<float> onValueChanged = new();
        /// <summary>
        /// Setting value here always invokes onValueChanged and stores the value unclamped. Unity's
        /// Slider clamps it to its min and max and sends the event only when the value changes.
        /// </summary>
        public float value { get => m_value; set { m_value = value; onValueChanged.Invoke(value); } }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public int buildIndex; }

    public static class SceneManager
    {
        // The build's scenes, the one loaded, and the one to load when the frame ends.
        static string[] scenes = { "游戏" };
        public static string active, toLoad;
        public static void LoadScene(string sceneName) { toLoad = sceneName; }
        public static void LoadScene(int sceneBuildIndex) { toLoad = scenes[sceneBuildIndex]; }
        public static Scene GetActiveScene() => new Scene { buildIndex = Array.IndexOf(scenes, active) };
    }
}
