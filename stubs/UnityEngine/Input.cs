// Stand-in for the Unity engine, not Unity itself: the device and clock reads that the MelviBex
// plug-ins call. Where Unity reads a device or its clock, this reads state that a test or the
// example host sets; what nobody set reads as 0 or not pressed.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Unity's key numbers; the plug-ins cast their own key enums to it.</summary>
    public enum KeyCode
    {
        None = 0
    }

    public static class Time
    {
        public static float time { get; set; }
        public static float deltaTime { get; set; }
        public static float timeScale { get; set; } = 1;
    }

    public class Gyroscope
    {
        public Quaternion attitude { get; set; }
    }

    public static class Input
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        // Each state is { held, pressed this frame, released this frame }.
        static readonly Dictionary<string, bool[]> buttons = new Dictionary<string, bool[]>();
        static readonly Dictionary<KeyCode, bool[]> keys = new Dictionary<KeyCode, bool[]>();
        static readonly Dictionary<int, bool[]> mouseButtons = new Dictionary<int, bool[]>();

        public static Vector3 mousePosition { get; set; }
        public static Gyroscope gyro { get; } = new Gyroscope();

        /// <summary>Sets what GetAxis reads for this name (stand-in only).</summary>
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;

        /// <summary>Sets what GetButton, GetButtonDown and GetButtonUp read (stand-in only).</summary>
        public static void SetButton(string buttonName, bool held, bool down = false, bool up = false) =>
            buttons[buttonName] = new[] { held, down, up };

        /// <summary>Sets what GetKey, GetKeyDown and GetKeyUp read (stand-in only).</summary>
        public static void SetKey(KeyCode key, bool held, bool down = false, bool up = false) =>
            keys[key] = new[] { held, down, up };

        /// <summary>Sets what the GetMouseButton calls read (stand-in only).</summary>
        public static void SetMouseButton(int button, bool held, bool down = false, bool up = false) =>
            mouseButtons[button] = new[] { held, down, up };

        /// <summary>Clears every axis, button, key, mouse and gyro state.</summary>
        public static void ResetInputAxes()
        {
            axes.Clear();
            buttons.Clear();
            keys.Clear();
            mouseButtons.Clear();
            mousePosition = Vector3.zero;
            gyro.attitude = default(Quaternion);
        }

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var value) ? value : 0;

        public static bool GetButton(string buttonName) => Read(buttons, buttonName, 0);
        public static bool GetButtonDown(string buttonName) => Read(buttons, buttonName, 1);
        public static bool GetButtonUp(string buttonName) => Read(buttons, buttonName, 2);

        public static bool GetKey(KeyCode key) => Read(keys, key, 0);
        public static bool GetKeyDown(KeyCode key) => Read(keys, key, 1);
        public static bool GetKeyUp(KeyCode key) => Read(keys, key, 2);

        public static bool GetMouseButton(int button) => Read(mouseButtons, button, 0);
        public static bool GetMouseButtonDown(int button) => Read(mouseButtons, button, 1);
        public static bool GetMouseButtonUp(int button) => Read(mouseButtons, button, 2);

        static bool Read<T>(Dictionary<T, bool[]> states, T key, int phase) =>
            states.TryGetValue(key, out var state) && state[phase];
    }
}

namespace UnityEngine.XR
{
    public enum XRNode
    {
        LeftHand = 4,
        RightHand = 5
    }

    public static class InputTracking
    {
        static readonly Dictionary<XRNode, Vector3> positions = new Dictionary<XRNode, Vector3>();
        static readonly Dictionary<XRNode, Quaternion> rotations = new Dictionary<XRNode, Quaternion>();

        /// <summary>Sets the tracked pose of a node (stand-in only).</summary>
        public static void SetLocalPose(XRNode node, Vector3 position, Quaternion rotation)
        {
            positions[node] = position;
            rotations[node] = rotation;
        }

        public static Vector3 GetLocalPosition(XRNode node) => positions.TryGetValue(node, out var p) ? p : Vector3.zero;
        public static Quaternion GetLocalRotation(XRNode node) => rotations.TryGetValue(node, out var r) ? r : default(Quaternion);
    }
}
