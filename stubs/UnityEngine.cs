// Stand-in for the few UnityEngine members that the scripts call; Unity itself can't run here.
namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero => new Vector2(0, 0);
        public static Vector2 up => new Vector2(0, 1);
        public static Vector2 down => new Vector2(0, -1);
        public static Vector2 operator *(Vector2 v, float f) => new Vector2(v.x * f, v.y * f);
    }
    public class Transform { public Vector2 position; }
    public class GameObject
    {
        public string tag;
        public bool CompareTag(string tag) => this.tag == tag;
    }
    public class MonoBehaviour
    {
        public Transform transform = new Transform();
        public GameObject gameObject = new GameObject();
    }
    public class Rigidbody2D { public Vector2 velocity; }
    public class Collision2D { public GameObject gameObject; }
    public enum KeyCode { W, S, UpArrow, DownArrow }
    public static class Input
    {
        public static System.Collections.Generic.HashSet<KeyCode> held = new();
        public static bool GetKey(KeyCode key) => held.Contains(key);
    }
    public static class Random
    {
        public static float Range(float min, float max) => min + (float)System.Random.Shared.NextDouble() * (max - min);
    }
    public static class Debug
    {
        /// <summary>
        /// Unity's Debug.Log goes to its console and log file; this stub writes to standard output
        /// instead.
        /// </summary>
        public static void Log(object message) => System.Console.WriteLine(message);
    }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }
}
