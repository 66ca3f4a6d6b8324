/*
 * Wraps Unity's legacy input so callers read the horizontal and vertical axes and query buttons
 * through KeyType, whose values are cast straight to Unity's KeyCode. The string overload of
 * GetKey chooses held, pressed or released when passed an entry of getkeyType, and Config returns
 * a fixed list of descriptor strings, the third of which calls that overload with getkeyType[0].
 */
using UnityEngine;
using System.Collections.Generic;

namespace MelviBex.Pico_NeoDKS
{
    public class Input
    {
        /// <summary>
        /// 水平轴操作
        /// </summary>
        public static float GetHorizontal() { return UnityEngine.Input.GetAxis("Horizontal"); }

        /// <summary>
        /// 垂直轴操作
        /// </summary>
        public static float GetVertical() { return UnityEngine.Input.GetAxis("Vertical"); }

        /// <summary>
        /// 按键状态
        /// </summary>
        /// <param name="t">状态</param>
        /// <param name="key">按键类型</param>
        public static bool GetKey(string t, KeyType key)
        {
            // The state string is compared by value with the three constants, so a caller must
            // pass an exact entry, such as getkeyType[1] for the frame the button goes down.
            switch (t)
            {
                case getstay:
                    return GetKey(key);
                case getdown:
                    return GetKeyDown(key);
                case getup:
                    return GetKeyUp(key);
            }
            // Any other string, including null or different casing, reaches here and reads as not
            // pressed instead of throwing.
            return false;
        }

        /// <summary>
        /// 按键持续按下
        /// </summary>
        /// <param name="key">按键类型</param>
        public static bool GetKey(KeyType key)
        {
            // The KeyType number is used as the KeyCode itself, so changing a KeyType value
            // changes which Unity key is read.
            return UnityEngine.Input.GetKey((KeyCode)key);
        }
        /// <summary>
        /// 按键被按下
        /// </summary>
        /// <param name="key">按键类型</param>
        public static bool GetKeyDown(KeyType key)
        {
            return UnityEngine.Input.GetKeyDown((KeyCode)key);
        }
        /// <summary>
        /// 按键被抬起
        /// </summary>
        /// <param name="key">按键类型</param>
        public static bool GetKeyUp(KeyType key)
        {
            return UnityEngine.Input.GetKeyUp((KeyCode)key);
        }
        /// <summary>
        /// getkeyType lists these in the order held, pressed, released, so index 0 means held.
        /// </summary>
        const string getstay = "Press and hold";
        const string getdown = "Press";
        const string getup = "Release";
        /// <summary>
        /// 按键类型
        /// </summary>
        public static readonly string[] getkeyType = new string[] { getstay, getdown, getup };
    }

    public static class Config
    {
        static List<string> chinese;
        static Config()
        {
            chinese = new List<string>();
            chinese.Add("[Pico_NeoDKS][get][Color((65 / 255), (177 / 255), (139 / 255), 1)] MelviBex.Pico_NeoDKS.Input.GetHorizontal()->PicoNeoDKS about");
            chinese.Add("[Pico_NeoDKS][get][Color((65 / 255), (177 / 255), (139 / 255), 1)] MelviBex.Pico_NeoDKS.Input.GetVertical()->PicoNeoDKS up and down");
            chinese.Add("[Pico_NeoDKS][get][Color((65 / 255), (177 / 255), (139 / 255), 1)] MelviBex.Pico_NeoDKS.Input.GetKey(MelviBex.Pico_NeoDKS.Input.getkeyType [0], MelviBex.Pico_NeoDKS.KeyType.A)->PicoNeoDKS handle");
        }
        public static string[] GetConfig(int i = 0)
        {
            // The argument is ignored, and ToArray returns a new copy each call, so callers cannot
            // change the stored list.
            return chinese.ToArray();
        }
    }
}
