/*
 * Reads HP controller buttons, trigger squeeze and thumbsticks through Unity's legacy Input
 * Manager, building virtual button and axis names of the form Hp_L_... or Hp_R_... from a hand
 * enum and a key enum. Every feature comes as two overloads with the same logic, one taking the
 * obsolete HandType and one taking ControllerType. The string-mode GetKey picks GetKey, GetKeyDown
 * or GetKeyUp by comparing its argument with the getkeyType entries. The thumbstick methods pass
 * each raw axis through RemoveDeadZone, while the pose, ray and forward methods read no input and
 * return fixed values.
 */
using UnityEngine;

namespace MelviBex.Hp
{
    /// <summary>
    /// 这里的比例坐标和层级坐标的 y 轴是反的
    /// </summary>
    public class Input
    {
        #region 自动使用 keycode 获取
        /// <summary>
        /// 和 unity 的一样
        /// </summary>
        public static readonly string[] getkeyType =
        {
            getstay,
            getdown,
            getup,
        };

        /// <summary>
        /// These are const, so getkeyType above already holds their values when it is initialized.
        /// getkeyType[0], [1] and [2] map to hold, down and up, and these exact texts are what
        /// GetKey's switch matches.
        /// </summary>
        private const string getstay = "Press and hold";
        private const string getdown = "Press";
        private const string getup = "Release";


        /// <summary>
        /// 获取按键
        /// </summary>
        /// <param name="type">按键类型</param>
        /// <param name="key">按键</param>
        /// <returns></returns>
        public static bool GetKey(string t, HandType type, KeyType key)
        {
            // The switch compares string values, not references. Null or any other text falls
            // through to false, so an unknown mode reads as not pressed instead of failing.
            switch (t)
            {
                case getstay:
                    return GetKey(type, key);

                case getdown:
                    return GetKeyDown(type, key);

                case getup:
                    return GetKeyUp(type, key);
            }
            return false;
        }

        /// <summary>
        /// 获取按键
        /// </summary>
        public static bool GetKey(HandType type, KeyType key)
        {
            // Following Unity's GetButton rules, this is true on every frame the button is held.
            // GetKeyDown and GetKeyUp below are true only on the single frame the state changes.
            return UnityEngine.Input.GetButton(GetButtonName(type, key));
        }

        /// <summary>
        /// 获取按键按下
        /// </summary>
        public static bool GetKeyDown(HandType type, KeyType key)
        {
            return UnityEngine.Input.GetButtonDown(GetButtonName(type, key));
        }

        /// <summary>
        /// 获取按键抬起
        /// </summary>
        public static bool GetKeyUp(HandType type, KeyType key)
        {
            return UnityEngine.Input.GetButtonUp(GetButtonName(type, key));
        }

        /// <summary>
        /// 获取按键名
        /// </summary>
        private static string GetButtonName(HandType type, KeyType key)
        {
            // For example, Right with Grip gives "Hp_R_Grip_Press". Unity throws an
            // ArgumentException if that name is not defined in the project's Input Manager. A hand
            // value outside the two cases leaves h null, which concatenates as empty and gives
            // "Hp__Trigger_Press". A key value with no case returns just "L" or "R".
            string h = null;
            switch (type)
            {
                case HandType.Left:
                h = "L";
                break;

                case HandType.Right:
                h = "R";
                break;
            }

            switch (key)
            {
                case KeyType.Trigger:
                h = "Hp_" + h + "_Trigger_Press";
                break;

                case KeyType.Touchpad:
                h = "Hp_" + h + "_Touchpad_Press";
                break;

                case KeyType.Grip:
                h = "Hp_" + h + "_Grip_Press";
                break;
            }
            return h;
        }

        /// <summary>
        /// 获取扳机挤压度(左为负 右为正 实际会根据手柄设置而变化 所以最后请自行处理)
        /// </summary>
        public static float GetTriggerSqueeze(HandType type)
        {
            // The squeeze axis is returned raw, with no dead zone removed. Any hand value outside
            // the two cases yields 0.
            switch (type)
            {
                case HandType.Left:
                return UnityEngine.Input.GetAxis("Hp_L_Trigger_Squeeze");

                case HandType.Right:
                return UnityEngine.Input.GetAxis("Hp_R_Trigger_Squeeze");
            }
            return 0;
        }

        /// <summary>
        /// 获取手柄按键中摇杆的方向 右边为 x 正值(比例坐标) 上边为 y 正值(层级坐标)
        /// </summary>
        /// <param name="type">设备类型</param>
        public static Vector2 GetThumbstickAngle(HandType type)
        {
            string y = null, x = null;
            switch (type)
            {
                case HandType.Left:
                x = "Hp_L_Thumbstick_Horizontal";
                y = "Hp_L_Thumbstick_Vertical";
                break;

                case HandType.Right:
                x = "Hp_R_Thumbstick_Horizontal";
                y = "Hp_R_Thumbstick_Vertical";
                break;
            }

            // The dead zone is removed first and only x is then negated. For example, a raw
            // horizontal of 0.5 becomes about -0.4118, while a raw vertical of 0.5 becomes about
            // 0.4118.
            return new Vector2(
                -RemoveDeadZone(UnityEngine.Input.GetAxis(x)),
                RemoveDeadZone(UnityEngine.Input.GetAxis(y)));
        }

        /// <summary>
        /// 获取手柄按键中摇杆的方向 右边为 x 正值(比例坐标) 上边为 y 正值(层级坐标)
        /// </summary>
        public static float GetThumbstickAngle(HandType type, Axis2 axis)
        {
            // Axis2.X (0) and Axis2.Y (1) index the vector's x and y, and any other value makes
            // Vector2's indexer throw. Both axes are read even when only one is needed.
            return GetThumbstickAngle(type)[(int)axis];
        }

        /// <summary>
        /// 获取设备的世界坐标
        /// </summary>
        /// <param name="type">设备类型</param>
        public static Vector3 GetDevicePosition(HandType type)
        {
            // Returns the world origin for either hand, and GetRayHitPoint passes this value
            // straight on.
            return Vector3.zero;
        }

        /// <summary>
        /// 获取设备的角度(欧拉角)
        /// </summary>
        public static Vector3 GetDeviceAngle(HandType type)
        {
            // Returns zero Euler angles for either hand; nothing is read from a device.
            return Vector3.zero;
        }

        /// <summary>
        /// 设备发出的射线是否命中
        /// </summary>
        public static bool IsRaycastHitting(HandType type)
        {
            // Returns false for either hand, independent of what GetRayHitPoint reports.
            return false;
        }

        /// <summary>
        /// 获取设备射线命中的位置
        /// </summary>
        public static Vector3 GetRayHitPoint(HandType type)
        {
            // Gives whatever GetDevicePosition returns, here the origin, whether or not
            // IsRaycastHitting is true.
            return GetDevicePosition(type);
        }

        /// <summary>
        /// 获取设备的前方向量
        /// </summary>
        /// <returns></returns>
        public static Vector3 GetForward(HandType type)
        {
            // Returns world forward (0, 0, 1) for either hand; it is not derived from
            // GetDeviceAngle.
            return Vector3.forward;
        }

        /// <summary>
        /// 获取按键
        /// </summary>
        /// <param name="type">按键类型</param>
        /// <param name="key">按键</param>
        /// <returns></returns>
        public static bool GetKey(string t, ControllerType type, KeyType key)
        {
            // Uses the same dispatch as the HandType overload. The Config entries without an
            // asterisk call this ControllerType set.
            switch (t)
            {
                case getstay:
                    return GetKey(type, key);

                case getdown:
                    return GetKeyDown(type, key);

                case getup:
                    return GetKeyUp(type, key);
            }
            return false;
        }

        /// <summary>
        /// 获取按键
        /// </summary>
        public static bool GetKey(ControllerType type, KeyType key)
        {
            return UnityEngine.Input.GetButton(GetButtonName(type, key));
        }

        /// <summary>
        /// 获取按键按下
        /// </summary>
        public static bool GetKeyDown(ControllerType type, KeyType key)
        {
            return UnityEngine.Input.GetButtonDown(GetButtonName(type, key));
        }

        /// <summary>
        /// 获取按键抬起
        /// </summary>
        public static bool GetKeyUp(ControllerType type, KeyType key)
        {
            return UnityEngine.Input.GetButtonUp(GetButtonName(type, key));
        }

        /// <summary>
        /// 获取按键名
        /// </summary>
        private static string GetButtonName(ControllerType type, KeyType key)
        {
            // LeftHand maps to L and RightHand to R, so LeftHand with Touchpad gives
            // "Hp_L_Touchpad_Press". As a result, both hand enums read the same Input Manager
            // buttons and edge cases behave as in the HandType version.
            string h = null;
            switch (type)
            {
                case ControllerType.LeftHand:
                h = "L";
                break;

                case ControllerType.RightHand:
                h = "R";
                break;
            }

            switch (key)
            {
                case KeyType.Trigger:
                h = "Hp_" + h + "_Trigger_Press";
                break;

                case KeyType.Touchpad:
                h = "Hp_" + h + "_Touchpad_Press";
                break;

                case KeyType.Grip:
                h = "Hp_" + h + "_Grip_Press";
                break;
            }
            return h;
        }

        /// <summary>
        /// 获取扳机挤压度(左为负 右为正 实际会根据手柄设置而变化 所以最后请自行处理)
        /// </summary>
        public static float GetTriggerSqueeze(ControllerType type)
        {
            // Reads the same squeeze axes as the HandType version, returns the raw value, and
            // returns 0 for any other hand value.
            switch (type)
            {
                case ControllerType.LeftHand:
                return UnityEngine.Input.GetAxis("Hp_L_Trigger_Squeeze");

                case ControllerType.RightHand:
                return UnityEngine.Input.GetAxis("Hp_R_Trigger_Squeeze");
            }
            return 0;
        }

        /// <summary>
        /// 获取手柄按键中摇杆的方向 右边为 x 正值(比例坐标) 上边为 y 正值(层级坐标)
        /// </summary>
        /// <param name="type">设备类型</param>
        public static Vector2 GetThumbstickAngle(ControllerType type)
        {
            string y = null, x = null;
            switch (type)
            {
                case ControllerType.LeftHand:
                x = "Hp_L_Thumbstick_Horizontal";
                y = "Hp_L_Thumbstick_Vertical";
                break;

                case ControllerType.RightHand:
                x = "Hp_R_Thumbstick_Horizontal";
                y = "Hp_R_Thumbstick_Vertical";
                break;
            }

            // Same order and sign handling as the HandType overload: remove each axis's dead
            // zone, then negate x.
            return new Vector2(
                -RemoveDeadZone(UnityEngine.Input.GetAxis(x)),
                RemoveDeadZone(UnityEngine.Input.GetAxis(y)));
        }

        // 去掉摇杆死区并重新映射到完整范围，更好的获取摇杆比例
        private static float RemoveDeadZone(float v)
        {
            // Values with magnitude up to 0.15 become 0, and the rest is rescaled so that
            // magnitude 1 stays 1, with the sign kept. For example, 0.5 gives (0.5 - 0.15) / 0.85
            // ≈ 0.4118, -0.1 gives 0, and -1 gives -1.
            return Mathf.Max(Mathf.Abs(v) - 0.15f, 0) * Mathf.Sign(v) / 0.85f;
        }

        /// <summary>
        /// 获取手柄按键中摇杆的方向 右边为 x 正值(比例坐标) 上边为 y 正值(层级坐标)
        /// </summary>
        public static float GetThumbstickAngle(ControllerType type, Axis2 axis)
        {
            // Uses the same indexing as the HandType version, so Axis2 values other than X or Y
            // throw.
            return GetThumbstickAngle(type)[(int)axis];
        }

        /// <summary>
        /// 获取设备的世界坐标
        /// </summary>
        /// <param name="type">设备类型</param>
        public static Vector3 GetDevicePosition(ControllerType type)
        {
            // Like the HandType set, the pose, ray and forward methods return fixed values: the
            // origin, zero angles, false, the origin and Vector3.forward.
            return Vector3.zero;
        }

        /// <summary>
        /// 获取设备的角度(欧拉角)
        /// </summary>
        public static Vector3 GetDeviceAngle(ControllerType type)
        {
            return Vector3.zero;
        }

        /// <summary>
        /// 设备发出的射线是否命中
        /// </summary>
        public static bool IsRaycastHitting(ControllerType type)
        {
            return false;
        }

        /// <summary>
        /// 获取设备射线命中的位置
        /// </summary>
        public static Vector3 GetRayHitPoint(ControllerType type)
        {
            return GetDevicePosition(type);
        }

        /// <summary>
        /// 获取设备的前方向量
        /// </summary>
        /// <returns></returns>
        public static Vector3 GetForward(ControllerType type)
        {
            return Vector3.forward;
        }

        #endregion
    }
}
