/*
 * Gives a thin static layer over UnityEngine.Input. A mode string chooses between held,
 * pressed-this-frame and released-this-frame checks. The enums are cast straight to Unity's key
 * codes and mouse button numbers. Axis and mouse-position reads pass through unchanged, apart from
 * picking one coordinate.
 */
using UnityEngine;
namespace MelviBex.PC_Windows
{
    public class Input
    {
        /// <summary>
        /// Index 0 is hold, 1 is press and 2 is release. The consts below can be used here although
        /// they come later in the file, because consts are compile-time values.
        /// </summary>
        public readonly static string[] getkeyType = new[]
        {
            getstay,
            getdown,
            getup
        };

        const string getstay = "Press and hold";
        const string getdown = "Press";
        const string getup = "Release";

        /// <summary>
        /// The mode text must match one of the three strings exactly; any other text, null
        /// included, returns false.
        /// </summary>
        public static bool GetKey(string t, KeyType key)
        {
            switch (t)
            {
                case getstay:
                    return GetKey(key);
                case getdown:
                    return GetKeyDown(key);
                case getup:
                    return GetKeyUp(key);
            }
            return false;
        }

        public static float GetHorizontal()
        {
            return UnityEngine.Input.GetAxis("Horizontal");
        }

        public static float GetVertical()
        {
            return UnityEngine.Input.GetAxis("Vertical");
        }

        /// <summary>
        /// Unity gives the position as a Vector3 in pixels, and the conversion to Vector2 drops z.
        /// </summary>
        public static Vector2 GetMousePosition()
        {
            return UnityEngine.Input.mousePosition;
        }

        /// <summary>
        /// An Axis2 value other than X or Y matches no case and returns 0.
        /// </summary>
        public static float GetMousePosition(Axis2 axis)
        {
            switch (axis)
            {
                case Axis2.X:
                    return GetMousePosition().x;
                case Axis2.Y:
                    return GetMousePosition().y;
            }

            return 0;
        }

        public static bool GetMouseLeft(string t)
        {
            return GetMouse(MouseType.Left, t);
        }

        public static bool GetMouseRight(string t)
        {
            return GetMouse(MouseType.Right, t);
        }

        /// <summary>
        /// The enum value becomes Unity's button index. For example, GetMouseLeft(getkeyType[1])
        /// reaches GetMouseButtonDown(0), which is true only in the frame the button goes down.
        /// </summary>
        public static bool GetMouse(MouseType m, string t)
        {
            switch (t)
            {
                case getstay:
                    return UnityEngine.Input.GetMouseButton((int)m);
                case getdown:
                    return UnityEngine.Input.GetMouseButtonDown((int)m);
                case getup:
                    return UnityEngine.Input.GetMouseButtonUp((int)m);
            }
            return false;
        }

        /// <summary>
        /// Each of these three casts KeyType directly to KeyCode, so A (97) reads the A key. Hold
        /// is true on every frame the key is down; down and up are true only on the frame the state
        /// changes.
        /// </summary>
        public static bool GetKey(KeyType key)
        {
            return UnityEngine.Input.GetKey((KeyCode)key);
        }

        public static bool GetKeyDown(KeyType key)
        {
            return UnityEngine.Input.GetKeyDown((KeyCode)key);
        }

        public static bool GetKeyUp(KeyType key)
        {
            return UnityEngine.Input.GetKeyUp((KeyCode)key);
        }
    }

    /// <summary>
    /// Values are Unity's KeyCode numbers, read by Input through a cast.
    /// </summary>
    public enum KeyType
    {
        A = 97
    }

    public enum MouseType
    {
        /// <summary>
        /// Left and Right must stay 0 and 1, because GetMouse casts them to Unity's mouse button
        /// numbers.
        /// </summary>
        Left,
        Right
    }

    public enum Axis2
    {
        X,
        Y
    }

    public enum Axis3
    {
        X,
        Y,
        Z
    }
}
