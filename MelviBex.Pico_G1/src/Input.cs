using UnityEngine;

namespace MelviBex.Pico_G1
{
    /// <summary>
    /// 输入类
    /// </summary>
    public class Input
    {
        
        /// <summary>
        /// The order is fixed at hold, press, release, so index 0 means "Press and hold". The help
        /// text in Config passes getkeyType[0], so reordering this array changes what that call
        /// asks for.
        /// </summary>
        public static readonly string[] getkeyType = { getstay, getdown, getup };
        /// <summary>
        /// (初学者编程可以记录为：长按)检查特定按键是否正在被按住。
        /// </summary>
        private const string getstay = "Press and hold";
        /// <summary>
        /// (初学者编程可以记录为：按下)检查注视者达到目标时是否被按下。您可以使用它来处理多次检查，这些检查不应在同一帧中执行多次。
        /// </summary>
        private const string getdown = "Press";
        /// <summary>
        /// (初学者编程可以记录为：松开)在凝视器完成一个目标后立即检查是否释放了它
        /// </summary>
        private const string getup = "Release";

        /// <summary>
        /// 查询某个按键是否有检测信号
        /// </summary>
        /// <param name="t">检测类型</param>
        /// <param name="key">按键</param>
        /// <returns></returns>
        public static bool GetKey(string t, KeyType key)
        {
            // The type string t and the key are ignored, and every query reports not active.
            // Callers should pass one of the getkeyType entries, because other strings have no
            // meaning here.
            return false;
        }

        /// <summary>
        /// 检查特定按键是否正在被按住。
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static bool GetKey(KeyType key)
        {
            return false;
        }

        /// <summary>
        /// 检查注视者达到目标时是否被按下。您可以使用它来处理多次检查，这些检查不应在同一帧中执行多次
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static bool GetKeyDown(KeyType key)
        {
            return false;
        }

        /// <summary>
        /// 在凝视器完成一个目标后立即检查是否释放了它
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static bool GetKeyUp(KeyType key)
        {
            return false;
        }

        /// <summary>
        /// 持有的某一个按键状态的时间
        /// </summary>
        /// <param name="key">要检查的按键</param>
        /// <returns></returns>
        public static float GetKeyTime(KeyType key)
        {
            // Zero means the key is not being held, which matches GetKey returning false.
            return 0;
        }

        /// <summary>
        /// 获取手柄输入轴坐标
        /// </summary>
        /// <returns></returns>
        public static Vector2 GetTouchPad()
        {
            // A zero vector is the touchpad's neutral value. Both axes return 0, the same as the
            // per-axis overload.
            return Vector2.zero;
        }

        /// <summary>
        /// 获取输出轴的坐标
        /// </summary>
        /// <param name="axis"></param>
        /// <returns></returns>
        public static float GetTouchPad(Axis2 axis)
        {
            return 0;
        }

        /// <summary>
        /// 获取手柄位置
        /// </summary>
        /// <returns></returns>
        public static Vector3 GetPosition()
        {
            // Position and rotation both return zero vectors, so objects that follow the
            // controller stay at the origin with no rotation.
            return Vector3.zero;
        }

        /// <summary>
        /// 获取手柄角度
        /// </summary>
        /// <returns></returns>
        public static Vector3 GetRotation()
        {
            return Vector3.zero;
        }
    }

    /// <summary>
    /// 输入轴
    /// </summary>
    public enum Axis2
    {
        /// <summary>
        /// X轴
        /// </summary>
        X, Y
    }

    /// <summary>
    /// 输入轴
    /// </summary>
    public enum Axis3
    {
        /// <summary>
        /// X轴
        /// </summary>
        X,
        /// <summary>
        /// Y轴
        /// </summary>
        Y,
        /// <summary>
        /// Z轴
        /// </summary>
        Z
    }

    /// <summary>
    /// 输入轴
    /// </summary>
    public enum AxisAll
    {
        /// <summary>
        /// X轴
        /// </summary>
        X,
        /// <summary>
        /// Y轴
        /// </summary>
        Y,
        /// <summary>
        /// Z轴
        /// </summary>
        Z,
        /// <summary>
        /// XY轴
        /// </summary>
        XY,
        /// <summary>
        /// XZ轴
        /// </summary>
        XZ,
        /// <summary>
        /// YZ轴
        /// </summary>
        YZ,
        /// <summary>
        /// 三维
        /// </summary>
        XYZ

    }

    /// <summary>
    /// 按键类型
    /// </summary>
    public enum KeyType
    {

        /// <summary>
        /// The value 2 is set explicitly, so code that stores or casts the key as an int keeps
        /// working if other members are added before it.
        /// </summary>
        TouchPad =2,
    }
}
