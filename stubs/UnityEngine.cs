// Stand-in for the Unity engine, the host that can't be had here: only the members that
// src/CameraFollow.cs and the example call. The renderer and the console print to standard output.
using System;
using System.Globalization;

namespace UnityEngine {

    public class AddComponentMenu : Attribute {
        public AddComponentMenu(string menuName) {}
    }

    public class Object {
        /// <summary>
        /// Only null gives false here; Unity's Object also gives false for an object that has been
        /// destroyed.
        /// </summary>
        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null); }
    }

    public class Transform : Object {
        public Vector3 position;
    }

    public class MonoBehaviour : Object {
        public Transform transform = new Transform();
    }

    public struct Vector3 {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
        public static Vector3 up { get { return new Vector3(0, 1, 0); } }
        public static Vector3 right { get { return new Vector3(1, 0, 0); } }
        public static Vector3 forward { get { return new Vector3(0, 0, 1); } }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

        // The factor is clamped to 0..1, so a factor above 1 lands on b.
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) {
            return a + (b - a) * Math.Clamp(t, 0f, 1f);
        }

        public override string ToString() {
            return string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", x, y, z);
        }
    }

    public struct Color {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color yellow { get { return new Color(1, 1, 0, 1); } }

        public override string ToString() {
            return string.Format(CultureInfo.InvariantCulture, "RGBA({0}, {1}, {2}, {3})", r, g, b, a);
        }
    }

    public static class Time {
        /// <summary>
        /// A plain settable field in this stub, which the example sets itself; in Unity, deltaTime
        /// is read-only and the engine sets it each frame.
        /// </summary>
        public static float deltaTime;
    }

    public static class Debug {
        public static void LogError(string message) { Console.WriteLine("Error: " + message); }
        public static void LogWarning(string message) { Console.WriteLine("Warning: " + message); }
    }

    public static class Gizmos {
        public static Color color;

        public static void DrawLine(Vector3 from, Vector3 to) {
            Console.WriteLine("line " + color + " from " + from + " to " + to);
        }
    }
}
