/*
 * Offers static queries on hand-controller keys, touchpad, position and rotation, chosen by
 * HandType and KeyType. As written, each query returns a fixed neutral value (false, zero or a
 * zero vector) whatever arguments it gets.
 */
using UnityEngine;

namespace MelviBex.Pico_G2
{
    public class Input
    {
        const string getstay = "Press and hold";
        const string getdown = "Press";
        const string getup = "Release";
        /// <summary>
        /// Labels for hold, press and release. A Config entry passes getkeyType[0], the hold label,
        /// as the string argument of GetKey.
        /// </summary>
        public static readonly string[] getkeyType = { getstay, getdown, getup };

        public static bool GetKey(HandType hand,string t,KeyType key)
        {
            return false;
        }

        public static bool GetKey(HandType hand,KeyType key)
        {
            return false;
        }

        public static bool GetKeyDown(HandType hand,KeyType key)
        {
            return false;
        }

        public static bool GetKeyUp(HandType hand,KeyType key)
        {
            return false;
        }

        public static float GetKeyTime(HandType hand,KeyType key)
        {
            return 0;
        }

        public static Vector2 GetTouchPad(HandType hand)
        {
            return Vector2.zero;
        }

        public static float GetTouchPad(HandType hand,Axis2 axis)
        {
            return 0.0f;
        }

        public static Vector3 GetPosition(HandType hand)
        {
            return Vector3.zero;
        }

        public static Vector3 GetRotation(HandType hand)
        {
            return Vector3.zero;
        }
    }

    public enum HandType
    {
        Left,
        Right
    }

    public enum KeyType
    {
        /// <summary>
        /// TouchPad is 2 and Trigger is 6, so no member has the value 0 and default(KeyType)
        /// matches neither name.
        /// </summary>
        TouchPad = 2,
        Trigger = 6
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
        Z,
    }

    public enum AxisAll
    {
        X,
        Y,
        Z,
        XY,
        XZ,
        YZ,
        XYZ
    }
}
