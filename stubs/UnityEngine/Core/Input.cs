// Stand-in for the Unity engine (Input, Touch, TouchPhase, DeviceOrientation): not the engine. The device state is
// set by the host or a test (Input.SetKey, SetAxis ...); key "Down"/"Up", inputString and the scroll delta last until the end of the next frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4
    }

    public enum DeviceOrientation
    {
        Unknown = 0,
        Portrait = 1,
        PortraitUpsideDown = 2,
        LandscapeLeft = 3,
        LandscapeRight = 4,
        FaceUp = 5,
        FaceDown = 6
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int tapCount { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        static readonly Dictionary<string, float> s_Axes = new Dictionary<string, float>();
        static readonly HashSet<KeyCode> s_Keys = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_KeysDown = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_KeysUp = new HashSet<KeyCode>();
        static Touch[] s_Touches = new Touch[0];
        static string s_InputString = "";

        public static Vector3 mousePosition { get; private set; }
        public static Vector2 mouseScrollDelta { get; private set; }
        public static Vector3 acceleration { get; private set; }
        public static DeviceOrientation deviceOrientation { get; private set; }
        /// <summary>
        /// This stub only stores the flag and reports every touch given to SetTouches whatever its
        /// value, while Unity reports a single touch when multi-touch is turned off.
        /// </summary>
        public static bool multiTouchEnabled { get; set; } = true;

        /// <summary>
        /// An axis that SetAxis never named reads as 0 in this stub, while Unity throws an
        /// ArgumentException for an axis that is not set up in the input settings.
        /// </summary>
        public static float GetAxis(string axisName)
        {
            float v;
            return s_Axes.TryGetValue(axisName, out v) ? v : 0f;
        }

        /// <summary>
        /// In this stub GetAxisRaw gives the same value as GetAxis, while in Unity GetAxis smooths
        /// keyboard and joystick input and GetAxisRaw returns it without smoothing.
        /// </summary>
        public static float GetAxisRaw(string axisName) { return GetAxis(axisName); }

        public static bool GetKey(KeyCode key) { return s_Keys.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return s_KeysDown.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return s_KeysUp.Contains(key); }

        public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }

        public static bool anyKey { get { return s_Keys.Count > 0; } }
        public static bool anyKeyDown { get { return s_KeysDown.Count > 0; } }

        /// <summary>Characters typed this frame.</summary>
        public static string inputString { get { return s_InputString; } }

        public static int touchCount { get { return s_Touches.Length; } }
        public static Touch[] touches { get { return (Touch[])s_Touches.Clone(); } }
        public static Touch GetTouch(int index) { return s_Touches[index]; }

        // ---------------------------------------------------------------- setters for the host and tests
        public static void SetAxis(string axisName, float value) { s_Axes[axisName] = value; }

        public static void SetKey(KeyCode key, bool pressed)
        {
            if (pressed && s_Keys.Add(key)) s_KeysDown.Add(key);
            else if (!pressed && s_Keys.Remove(key)) s_KeysUp.Add(key);
        }

        public static void SetMouseButton(int button, bool pressed) { SetKey(KeyCode.Mouse0 + button, pressed); }
        public static void SetMousePosition(Vector3 position) { mousePosition = position; }
        public static void SetMouseScrollDelta(Vector2 delta) { mouseScrollDelta = delta; }
        public static void SetAcceleration(Vector3 value) { acceleration = value; }
        public static void SetDeviceOrientation(DeviceOrientation value) { deviceOrientation = value; }
        public static void SetTouches(params Touch[] touches) { s_Touches = touches ?? new Touch[0]; }

        public static void SetInputString(string typed)
        {
            s_InputString = typed ?? "";
        }

        // ---------------------------------------------------------------- frame loop
        internal static void EndFrame()
        {
            s_KeysDown.Clear();
            s_KeysUp.Clear();
            s_InputString = "";
            mouseScrollDelta = Vector2.zero;
        }

        internal static void Reset()
        {
            s_Axes.Clear();
            s_Keys.Clear();
            s_KeysDown.Clear();
            s_KeysUp.Clear();
            s_Touches = new Touch[0];
            s_InputString = "";
            mousePosition = Vector3.zero;
            mouseScrollDelta = Vector2.zero;
            acceleration = Vector3.zero;
            deviceOrientation = DeviceOrientation.Unknown;
            multiTouchEnabled = true;
        }
    }
}
