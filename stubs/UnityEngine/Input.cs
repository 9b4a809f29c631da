// Stand-in for the Unity engine, not Unity's code: input, screen and frame time, set by the host through Engine.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode { W, UpArrow, DownArrow, LeftArrow, RightArrow }

    public struct Touch
    {
        public Vector2 position;
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();
        internal static Touch[] touches = new Touch[0];

        public static Vector3 acceleration { get; internal set; }
        public static int touchCount => touches.Length;
        public static bool GetKey(KeyCode key) => held.Contains(key);
        /// <summary>True only in the frame the key went down.</summary>
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        public static Touch GetTouch(int index) => touches[index];
    }

    public static class Screen
    {
        public static int height => 600;
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float fixedDeltaTime => Engine.FixedStep;
    }
}
