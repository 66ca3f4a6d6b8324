using System;
using UnityEngine;

namespace MelviBex.Mobile_Android
{
    /// <summary>
    /// Access methods related to input, such as gyroscope, key, and joystick.
    /// Input
    /// <para>Manage the input.</para>
    /// </summary>
    public class Input
    {
        /// <summary>
        /// Keys You can use.
        /// Option Array to use when you need it as an parameter (example: action).
        /// </summary>
        public static readonly string[] getkeyType = { getstay, getdown,getup };
        /// <summary>
        /// "Press and hold".
        /// </summary>
        private const string getstay = "Press and hold";
        /// <summary>
        /// "Press".
        /// </summary>
        private const string getdown = "Press";
        /// <summary>
        /// "Release".
        /// </summary>
        private const string getup = "Release";

        /// <summary>
        /// Returns the device's gyroscope attitude as euler angles.
        /// </summary>

        public static Vector3 GetGyro()
        {
            // Unity reports each angle in degrees within 0 to 360, so a slight tilt below zero
            // reads near 360 rather than as a negative number.
            return UnityEngine.Input.gyro.attitude.eulerAngles;
        }
        /// <summary>
        /// Return touchPad input.
        /// </summary>
        public static Vector2 GetTouchPad()
        {
            // Always returns zero, so both axes of the axis overload read 0 as well.
            return Vector2.zero;
        }
        /// <summary>
        /// Return touchPad Axis input.
        /// </summary>
        public static float GetTouchPad(Axis2 axis)
        {
            // Any value outside X and Y, including a cast integer, falls to the default and reads
            // 0.
            switch (axis)
            {
                case Axis2.X:
                    return GetTouchPad().x;
                case Axis2.Y:
                    return GetTouchPad().y;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Return the value of the virtual button as a KeyType.
        /// <para>Strings, as set in KeyType option, may be used as value of t.</para>
        /// <para>Option string Array "Input.getkeyType" input t</para>
        /// </summary>
        public static bool GetKey(string t, KeyType key)
        {
            // Matching is exact and case-sensitive against the getkeyType strings, so null, empty
            // or differently spelled modes return false rather than throwing.
            switch (t)
            {
                case getstay:
                    return GetKey(key);
                case getdown:
                    return GetKeyDown(key);
                case getup:
                    return GetKeyUp(key);
                default:
                    return false;
            }
        }
        /// <summary>
        /// Returns the value of the virtual button as a KeyType.
        /// </summary>

        public static bool GetKey(KeyType key)
        {

            // Always returns false for every key, so every mode of GetKey(string, KeyType)
            // currently yields false.
            return false;
        }
        /// <summary>
        /// Returns the value of the virtual button as a KeyType.
        /// </summary>

        public static bool GetKeyDown(KeyType key)
        {
            return false;
        }
        /// <summary>
        /// Returns the value of the virtual button as a KeyType.
        /// </summary>
        public static bool GetKeyUp(KeyType key)
        {
            return false;
        }
    }
}
