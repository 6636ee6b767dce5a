// Plain stand-in for the Unity engine: only what the scripts, the host and the tests use.
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode { A, D }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(float f, Vector3 v) => new(f * v.x, f * v.y, f * v.z);
    }

    public class Transform
    {
        public Vector3 position;
        public Vector3 right = new(1, 0, 0);
    }

    public class MonoBehaviour
    {
        public Transform transform = new();
        public List<object> components = new();
        /// <summary>
        /// First throws when no T is present, whereas Unity's GetComponent returns null.
        /// </summary>
        public T GetComponent<T>() => components.OfType<T>().First();

        // calls a method such as the private Start or Update by name
        public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }

    public static class Input
    {
        // the keys held this frame and the last
        public static HashSet<KeyCode> keys = new(), lastKeys = new();
        public static bool GetKey(KeyCode key) => keys.Contains(key);
        public static bool GetKeyUp(KeyCode key) => lastKeys.Contains(key) && !keys.Contains(key);
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public class Animator
    {
        public Dictionary<string, bool> bools = new();
        public string state;
        public void SetBool(string name, bool value) => bools[name] = value;
        public void Play(string stateName) => state = stateName;
    }

    public class SpriteRenderer
    {
        public bool flipX;
    }

    public static class Application
    {
        public static bool isPlaying;
        /// <summary>
        /// Here it only clears isPlaying, whereas Unity closes the application.
        /// </summary>
        public static void Quit() => isPlaying = false;
    }

    namespace SceneManagement
    {
        public static class SceneManager
        {
            public static string scene;
            /// <summary>
            /// Only records the name, whereas Unity actually loads the scene.
            /// </summary>
            public static void LoadScene(string sceneName) => scene = sceneName;
        }
    }
}
