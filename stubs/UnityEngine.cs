// Stand-in for the Unity engine: only the members that the scripts and the start call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; }
        public void SetActive(bool value) => activeSelf = value;
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3 { public float x, y, z; }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public enum TouchPhase { Began, Moved }

    public static class Application { public static bool isMobilePlatform; }

    // The caller sets the device's state; mouseButtonDown is -1 for none.
    public static class Input
    {
        public static List<Touch> touches = new List<Touch>();
        public static int mouseButtonDown = -1;
        public static Vector3 mousePosition;
        public static int touchCount => touches.Count;
        public static Touch GetTouch(int index) => touches[index];
        /// <summary>
        /// Stays true on every call until mouseButtonDown changes, while Unity gives true only in
        /// the frame the button was pressed.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => button == mouseButtonDown;
    }

    // Kept in memory.
    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new Dictionary<string, int>();
        public static bool HasKey(string key) => ints.ContainsKey(key);
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
    }
}

namespace UnityEngine.UI { }

namespace UnityEngine.EventSystems { }
