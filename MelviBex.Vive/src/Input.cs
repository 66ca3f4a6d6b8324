/*
 * Wraps Unity's legacy Input Manager and XR InputTracking to read two Vive hand controllers:
 * buttons, trigger and grip squeeze, touchpad position, and tracked position and rotation. Two
 * parallel overload sets take either HandType or ControllerType. Each set maps the hand to an "L"
 * or "R" part of an input name such as "Vive_L_Trigger_Press", so both sets read the same inputs.
 * The string form of GetKey picks hold, down or up from the labels in getkeyType and forwards to
 * the matching button query. The ray-hit and forward queries return fixed results or the device
 * position, and no state is kept between calls.
 */
using UnityEngine;

namespace MelviBex.Vive
{
    /// <summary>
    /// VR手柄键位类型 2014-12-01
    /// </summary>
    public enum KeyType
    {
        /// <summary>
        /// 扳机键
        /// </summary>
        Trigger = 2,
        /// <summary>
        /// 滑动位检测
        /// </summary>
        Touchpad = 3,
    }
    /// <summary>
    /// VR手柄检测类型 2014-12-07
    /// </summary>
    [System.Obsolete("兼容1.75以前")]
    public enum HandType
    {
        /// <summary>
        /// 左手
        /// </summary>
        Left = 0,
        /// <summary>
        /// 右手
        /// </summary>
        Right = 1,
    }

}

namespace MelviBex.Vive
{
    /// <summary>
    /// 2维轴
    /// </summary>
    public enum Axis2
    {
        /// <summary>
        /// These values double as Vector2 indices. GetTouchpadAngle casts the Axis2 to int, so X
        /// (0) selects the horizontal component and Y (1) the vertical one.
        /// </summary>
        X = 0,
        Y = 1
    }
    /// <summary>
    /// 3维轴
    /// </summary>
    public enum Axis3
    {
        /// <summary>
        /// 0, 1 and 2 match the index order of Vector3's x, y and z components.
        /// </summary>
        X = 0,
        Y = 1,
        Z = 2,
    }

    /// <summary>
    /// 3维轴
    /// </summary>
    public enum AxisAll
    {
        X = 0,
        Y = 1,
        Z = 2,
        XY = 3,
        XZ = 4,
        YZ = 5,
        XYZ = 6,
    }

    /// <summary>
    /// 控制器类型
    /// </summary>
    public enum ControllerType
    {
        /// <summary>
        /// 左手
        /// </summary>
        LeftHand = 0,
        /// <summary>
        /// 右手
        /// </summary>
        RightHand = 1,
    }
    /// <summary>
    /// Inside this namespace the name Input refers to this class, so every call into Unity's input
    /// system is written out as UnityEngine.Input. All members are static and read the current
    /// frame's input.
    /// </summary>
    public class Input
    {
        /// <summary>
        /// Both GetKey(string, ...) overloads compare against these three labels by text, so
        /// changing one changes what callers must pass.
        /// </summary>
        const string getstay = "Press and hold";
        const string getdown = "Press";
        const string getup = "Release";
        /// <summary>
        /// Index 0 is hold, 1 is down and 2 is up, so callers such as the expressions in Config
        /// pick a mode by index instead of repeating the text. readonly stops the field from being
        /// reassigned, but it does not stop writes to the array's elements.
        /// </summary>
        public static readonly string[] getkeyType = new string[] { getstay, getdown, getup };

        //旧写法
        #region
        #region 题面检测
        /// <summary>
        /// 对应手柄按键是否有操作
        /// </summary>
        /// <returns><c>true</c>, if key was gotten, <c>false</c> otherwise.</returns>
        public static bool GetKey(string t, HandType type, KeyType key)
        {

            // A string switch matches by value, so any string equal to a label works, not only the
            // instances stored in getkeyType.
            switch (t)
            {
                case getstay: return GetKey(type, key);
                case getdown: return GetKeyDown(type, key);
                case getup: return GetKeyUp(type, key);
            }
            // Null, or any text that matches no label, reads as not pressed.
            return false;
        }
        public static bool GetKey(HandType type, KeyType key)
        {
            // Hold query: per Unity's GetButton, it is true on every frame that the named button
            // stays down.
            return UnityEngine.Input.GetButton(GetButtonName(type, key));
        }

        /// <summary>
        /// 对应手柄按键是否按下
        /// </summary>
        /// <returns><c>true</c>, if key down was gotten, <c>false</c> otherwise.</returns>
        public static bool GetKeyDown(HandType type, KeyType key)
        {
            // True only on the frame in which the button goes down.
            return UnityEngine.Input.GetButtonDown(GetButtonName(type, key));
        }
        /// <summary>
        /// 对应手柄按键是否弹起
        /// </summary>
        /// <returns><c>true</c>, if key up was gotten, <c>false</c> otherwise.</returns>
        public static bool GetKeyUp(HandType type, KeyType key)
        {
            // True only on the frame in which the button is released.
            return UnityEngine.Input.GetButtonUp(GetButtonName(type, key));
        }

        /// <summary>
        /// Builds the Input Manager button name in two steps: the hand gives "L" or "R", then the
        /// key wraps it. For example, Right and Touchpad give "Vive_R_Touchpad_Press". A hand value
        /// outside Left/Right leaves name null, which concatenates as empty, so the result is
        /// "Vive__Trigger_Press" or "Vive__Touchpad_Press". A key outside Trigger/Touchpad skips
        /// the second switch and returns only "L", "R" or null.
        /// </summary>
        private static string GetButtonName(HandType type, KeyType key)
        {
            string name = null;
            switch (type)
            {
                case HandType.Left:
                    name = "L";
                    break;
                case HandType.Right:
                    name = "R";
                    break;
            }
            switch (key)
            {
                case KeyType.Touchpad:
                    name = "Vive_" + name + "_Touchpad_Press";
                    break;
                case KeyType.Trigger:
                    name = "Vive_" + name + "_Trigger_Press";
                    break;
            }
            return name;
        }
        #endregion
        #region 重力感测
        #region 力道
        /// <summary>
        /// 获取扳机力道
        /// </summary>
        /// <returns>The trigger squeeze.</returns>
        /// <param name="type">Type.</param>
        public static float GetTriggerSqueeze(HandType type)
        {
            // Reads a Unity axis, so the range and smoothing of the result come from that axis's
            // Input Manager settings. Only Left and Right assign a name.
            string name = null;
            switch (type)
            {
                case HandType.Left:
                    name = "Vive_L_Trigger_Squeeze";
                    break;
                case HandType.Right:
                    name = "Vive_R_Trigger_Squeeze";
                    break;
            }
            return UnityEngine.Input.GetAxis(name);
        }


        /// <summary>
        /// 获取握把力道
        /// </summary>
        /// <returns>The grid squeeze.</returns>
        /// <param name="type">Type.</param>
        public static float GetGridSqueeze(HandType type)
        {
            // Follows the same pattern as the trigger, but reads the grip squeeze axis for the
            // chosen hand.
            string name = null;
            switch (type)
            {
                case HandType.Left:
                    name = "Vive_L_Grip_Squeeze";
                    break;
                case HandType.Right:
                    name = "Vive_R_Grip_Squeeze";
                    break;
            }
            return UnityEngine.Input.GetAxis(name);
        }
        #endregion

        #region 角度
        /// <summary>
        /// 获取触摸板位置
        /// </summary>
        /// <returns>The touchpad angle.</returns>
        /// <param name="type">Type.</param>
        public static Vector2 GetTouchpadAngle(HandType type)
        {
            // Builds the vector as (Horizontal, Vertical). Each component comes from its own axis,
            // so both names must exist in the Input Manager for the hand being read.
            string xName = null, yName = null;
            switch (type)
            {
                case HandType.Left:
                    xName = "Vive_L_Touchpad_Horizontal";
                    yName = "Vive_L_Touchpad_Vertical";
                    break;
                case HandType.Right:
                    xName = "Vive_R_Touchpad_Horizontal";
                    yName = "Vive_R_Touchpad_Vertical";
                    break;
            }
            return new Vector2(UnityEngine.Input.GetAxis(xName), UnityEngine.Input.GetAxis(yName));
        }
        /// <summary>
        /// 获取触摸板位置
        /// </summary>
        /// <returns>The touchpad angle.</returns>
        /// <param name="type">Type.</param>
        /// <param name="axis">Axis.</param>
        public static float GetTouchpadAngle(HandType type, Axis2 axis)
        {
            // Reads both axes, then indexes the vector: Axis2.Y gives index 1, the vertical value.
            // Vector2 throws IndexOutOfRangeException for any index other than 0 or 1, which
            // happens with an Axis2 cast from another int.
            return GetTouchpadAngle(type)[(int)axis];
        }
        #endregion
        #region 位置
        /// <summary>
        /// 获取设备位置
        /// </summary>
        /// <returns>The device position.</returns>
        /// <param name="type">Type.</param>
        public static Vector3 GetDevicePosition(HandType type)
        {
            // The position is local to the XR tracking space rather than world space, so no
            // transform of the scene rig is applied. A hand value outside the two cases returns
            // Vector3.zero.
            switch (type)
            {
                case HandType.Left:
                    return UnityEngine.XR.InputTracking.GetLocalPosition(UnityEngine.XR.XRNode.LeftHand);
                case HandType.Right:
                    return UnityEngine.XR.InputTracking.GetLocalPosition(UnityEngine.XR.XRNode.RightHand);
            }
            return Vector3.zero;
        }
        #endregion
        #region 方向
        /// <summary>
        /// 获取设备指向角度
        /// </summary>
        /// <returns>The device angle.</returns>
        /// <param name="type">Type.</param>
        public static Vector3 GetDeviceAngle(HandType type)
        {
            switch (type)
            {
                case HandType.Left:
                    // eulerAngles converts the tracked rotation to degrees, with each component in
                    // the 0–360 range. A slight tilt one way can therefore read near 359 rather
                    // than -1.
                    return UnityEngine.XR.InputTracking.GetLocalRotation(UnityEngine.XR.XRNode.LeftHand).eulerAngles;
                case HandType.Right:
                    return UnityEngine.XR.InputTracking.GetLocalRotation(UnityEngine.XR.XRNode.RightHand).eulerAngles;
            }
            return Vector3.zero;
        }
        #endregion
        #endregion
        #region 射线命中
        /// <summary>
        /// 射线是否命中？（尚未开发，简易版本可以通过命中位置判断）
        /// </summary>
        /// <returns><c>true</c>, if raycast hitting was ised, <c>false</c> otherwise.</returns>
        /// <param name="type">Type.</param>
        public static bool IsRaycastHitting(HandType type)
        {
            // Answers false for every hand value.
            return false;
        }
        /// <summary>
        /// 获取射线命中位置（尚未开发，简易版本直接返回手柄位置）
        /// </summary>
        /// <returns>The ray hit point.</returns>
        /// <param name="type">Type.</param>
        public static Vector3 GetRayHitPoint(HandType type)
        {
            // Returns the tracked controller position from GetDevicePosition, so the result is in
            // tracking space, as that method's is.
            return GetDevicePosition(type);
        }
        /// <summary>
        /// 获得 Vive手柄 的前方向量
        /// </summary>
        /// <returns>The forward.</returns>
        /// <param name="type">Type.</param>
        public static Vector3 GetForward(HandType type)
        {
            // Returns the constant (0, 0, 1) for every hand; the controller's rotation is not
            // read.
            return Vector3.forward;
        }
        #endregion
        #endregion


        //新写法
        #region 题面检测
        /// <summary>
        /// 对应手柄按键是否有操作
        /// </summary>
        /// <returns><c>true</c>, if key was gotten, <c>false</c> otherwise.</returns>
        public static bool GetKey(string t, ControllerType type, KeyType key)
        {

            // Uses the same label dispatch as the HandType overload, forwarding to the
            // ControllerType button queries.
            switch (t)
            {
                case getstay: return GetKey(type, key);
                case getdown: return GetKeyDown(type, key);
                case getup: return GetKeyUp(type, key);
            }
            return false;
        }
        public static bool GetKey(ControllerType type, KeyType key)
        {
            // Hold query for the ControllerType set; it reads the same button names as the
            // HandType version.
            return UnityEngine.Input.GetButton(GetButtonName(type, key));
        }

        /// <summary>
        /// 对应手柄按键是否按下
        /// </summary>
        /// <returns><c>true</c>, if key down was gotten, <c>false</c> otherwise.</returns>
        public static bool GetKeyDown(ControllerType type, KeyType key)
        {
            return UnityEngine.Input.GetButtonDown(GetButtonName(type, key));
        }
        /// <summary>
        /// 对应手柄按键是否弹起
        /// </summary>
        /// <returns><c>true</c>, if key up was gotten, <c>false</c> otherwise.</returns>
        public static bool GetKeyUp(ControllerType type, KeyType key)
        {
            return UnityEngine.Input.GetButtonUp(GetButtonName(type, key));
        }

        /// <summary>
        /// Produces exactly the same names as the HandType version, with LeftHand giving "L" and
        /// RightHand "R". The two methods must change together for both overload sets to keep
        /// reading the same buttons.
        /// </summary>
        private static string GetButtonName(ControllerType type, KeyType key)
        {
            string name = null;
            switch (type)
            {
                case ControllerType.LeftHand:
                    name = "L";
                    break;
                case ControllerType.RightHand:
                    name = "R";
                    break;
            }
            switch (key)
            {
                case KeyType.Touchpad:
                    name = "Vive_" + name + "_Touchpad_Press";
                    break;
                case KeyType.Trigger:
                    name = "Vive_" + name + "_Trigger_Press";
                    break;
            }
            return name;
        }
        #endregion
        #region 重力感测
        #region 力道
        /// <summary>
        /// 获取扳机力道
        /// </summary>
        /// <returns>The trigger squeeze.</returns>
        /// <param name="type">Type.</param>
        public static float GetTriggerSqueeze(ControllerType type)
        {
            // Reads the same trigger axes as the HandType overload. Any value other than LeftHand
            // or RightHand leaves name null.
            string name = null;
            switch (type)
            {
                case ControllerType.LeftHand:
                    name = "Vive_L_Trigger_Squeeze";
                    break;
                case ControllerType.RightHand:
                    name = "Vive_R_Trigger_Squeeze";
                    break;
            }
            return UnityEngine.Input.GetAxis(name);
        }


        /// <summary>
        /// 获取握把力道
        /// </summary>
        /// <returns>The grid squeeze.</returns>
        /// <param name="type">Type.</param>
        public static float GetGridSqueeze(ControllerType type)
        {
            // Reads the same grip axes as the HandType overload.
            string name = null;
            switch (type)
            {
                case ControllerType.LeftHand:
                    name = "Vive_L_Grip_Squeeze";
                    break;
                case ControllerType.RightHand:
                    name = "Vive_R_Grip_Squeeze";
                    break;
            }
            return UnityEngine.Input.GetAxis(name);
        }
        #endregion

        #region 角度
        /// <summary>
        /// 获取触摸板位置
        /// </summary>
        /// <returns>The touchpad angle.</returns>
        /// <param name="type">Type.</param>
        public static Vector2 GetTouchpadAngle(ControllerType type)
        {
            // The vector is (Horizontal, Vertical), as in the HandType overload.
            string xName = null, yName = null;
            switch (type)
            {
                case ControllerType.LeftHand:
                    xName = "Vive_L_Touchpad_Horizontal";
                    yName = "Vive_L_Touchpad_Vertical";
                    break;
                case ControllerType.RightHand:
                    xName = "Vive_R_Touchpad_Horizontal";
                    yName = "Vive_R_Touchpad_Vertical";
                    break;
            }
            return new Vector2(UnityEngine.Input.GetAxis(xName), UnityEngine.Input.GetAxis(yName));
        }
        /// <summary>
        /// 获取触摸板位置
        /// </summary>
        /// <returns>The touchpad angle.</returns>
        /// <param name="type">Type.</param>
        /// <param name="axis">Axis.</param>
        public static float GetTouchpadAngle(ControllerType type, Axis2 axis)
        {
            // Uses the same indexing as the HandType overload: Axis2.X returns the horizontal
            // value.
            return GetTouchpadAngle(type)[(int)axis];
        }
        #endregion
        #region 位置
        /// <summary>
        /// 获取设备位置
        /// </summary>
        /// <returns>The device position.</returns>
        /// <param name="type">Type.</param>
        public static Vector3 GetDevicePosition(ControllerType type)
        {
            // LeftHand and RightHand map to XRNode.LeftHand and XRNode.RightHand, and other values
            // return Vector3.zero.
            switch (type)
            {
                case ControllerType.LeftHand:
                    return UnityEngine.XR.InputTracking.GetLocalPosition(UnityEngine.XR.XRNode.LeftHand);
                case ControllerType.RightHand:
                    return UnityEngine.XR.InputTracking.GetLocalPosition(UnityEngine.XR.XRNode.RightHand);
            }
            return Vector3.zero;
        }
        #endregion
        #region 方向
        /// <summary>
        /// 获取设备指向角度
        /// </summary>
        /// <returns>The device angle.</returns>
        /// <param name="type">Type.</param>
        public static Vector3 GetDeviceAngle(ControllerType type)
        {
            // Converts the rotation to degrees through eulerAngles, as the HandType overload does,
            // so each component is in the 0–360 range.
            switch (type)
            {
                case ControllerType.LeftHand:
                    return UnityEngine.XR.InputTracking.GetLocalRotation(UnityEngine.XR.XRNode.LeftHand).eulerAngles;
                case ControllerType.RightHand:
                    return UnityEngine.XR.InputTracking.GetLocalRotation(UnityEngine.XR.XRNode.RightHand).eulerAngles;
            }
            return Vector3.zero;
        }
        #endregion
        #endregion
        #region 射线命中
        /// <summary>
        /// 射线是否命中？（尚未开发，简易版本可以通过命中位置判断）
        /// </summary>
        /// <returns><c>true</c>, if raycast hitting was ised, <c>false</c> otherwise.</returns>
        /// <param name="type">Type.</param>
        public static bool IsRaycastHitting(ControllerType type)
        {
            // Answers false for every controller value.
            return false;
        }
        /// <summary>
        /// 获取射线命中位置（尚未开发，简易版本直接返回手柄位置）
        /// </summary>
        /// <returns>The ray hit point.</returns>
        /// <param name="type">Type.</param>
        public static Vector3 GetRayHitPoint(ControllerType type)
        {
            // Returns the tracked controller position, in tracking space.
            return GetDevicePosition(type);
        }
        /// <summary>
        /// 获得 Vive手柄 的前方向量
        /// </summary>
        /// <returns>The forward.</returns>
        /// <param name="type">Type.</param>
        public static Vector3 GetForward(ControllerType type)
        {
            // Returns the constant (0, 0, 1) whatever the controller's rotation.
            return Vector3.forward;
        }
        #endregion
    }
}
