// Stand-in for UnityEngine.Input: the host sets the pointer, keys and tilt; the game reads them for one frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began,
        Moved,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public TouchPhase phase;
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public static class Input
    {
        private static bool mouseDown, mouseWasDown, mouseQueued;
        private static bool mouseNext;
        private static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> keysQueued = new HashSet<KeyCode>();

        public static Vector3 mousePosition { get; private set; }
        public static Vector3 acceleration { get; set; }
        public static int touchCount { get { return 0; } }

        public static Touch GetTouch(int index)
        {
            throw new System.ArgumentException("Index out of bounds.");
        }

        public static bool GetMouseButton(int button) { return button == 0 && mouseDown; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown && !mouseWasDown; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && !mouseDown && mouseWasDown; }
        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }

        /// <summary>Host: moves the pointer and presses or lifts the (left) button from the next frame on.</summary>
        public static void SetPointer(Vector3 position, bool down)
        {
            mousePosition = position;
            mouseNext = down;
            mouseQueued = true;
        }

        /// <summary>Host: the key is down in the next frame (the device Back key is Escape).</summary>
        public static void PressKey(KeyCode key)
        {
            keysQueued.Add(key);
        }

        internal static void BeginFrame()
        {
            mouseWasDown = mouseDown;
            if (mouseQueued) { mouseDown = mouseNext; mouseQueued = false; }
            keysDown.Clear();
            keysDown.UnionWith(keysQueued);
            keysQueued.Clear();
        }

        internal static void Reset()
        {
            mouseDown = mouseWasDown = mouseQueued = mouseNext = false;
            mousePosition = Vector3.zero;
            acceleration = Vector3.zero;
            keysDown.Clear();
            keysQueued.Clear();
        }
    }

    public static class Screen
    {
        public static int width = 800;
        public static int height = 480;
    }
}
