/*
 * Builds, once in the static constructor, a fixed list of tagged text entries that each name a
 * call into this namespace's Input class, and hands them out as arrays. GetLanguages reports the
 * one language on offer.
 */
using System.Collections.Generic;
using UnityEngine;
namespace MelviBex.Mobile_Android
{
    /// <summary>
    /// Config of MelviBex.Mobile_Android.
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// Chinese block configuration.
        /// </summary>
        private static List<string> chinese;

        static Config()
        {
            chinese = new List<string>();
            
                // Each entry holds bracketed tags, then a call expression, then a label after
                // "->".
                chinese.Add("[Mobile][get][Color((65/255),(177/255),(139/255),1)]MelviBex.Mobile_Android.Input.GetGyro()->Gyro Angle");
                chinese.Add("[Mobile][get][Color((65/255),(177/255),(139/255),1)]MelviBex.Mobile_Android.Input.GetTouchPad(MelviBex.Mobile_Android.Axis2.X )->Joystick().Angle");
            chinese.Add("[Mobile][get][Color((65/255),(177/255),(139/255),1)]MelviBex.Mobile_Android.Input.GetKey(MelviBex.Mobile_Android.Input.getkeyType[0],MelviBex.Mobile_Android.KeyType.A)->Button");
        }

        /// <summary>
        /// Support for multilingual 
        /// </summary>
        public static string[] GetConfig(int i = 0)
        {
            // The index argument is ignored, and each call returns a new copy of the list.
            return chinese.ToArray();
            
        }
        public static string[] GetLanguages()
        {
            // One name, matching the single list that GetConfig returns.
            return new string[] { "中文" };
        }
    }
}
