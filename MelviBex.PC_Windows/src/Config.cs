/*
 * Holds a fixed list of descriptor strings and hands it out as an array. Each entry has tags in
 * brackets, a colour expression, a call expression on Input or a component, and then "->" followed
 * by a readable label. The static constructor fills the list once, before either public method can
 * run. GetLanguages returns a one-item array of language names.
 */
using System.Collections.Generic;
using UnityEngine;
namespace MelviBex.PC_Windows
{
    /// <summary>
    ///保存联动API组件
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// Entries keep the order in which the static constructor adds them, and GetConfig returns
        /// them in that order.
        /// </summary>
        static List<string> chinese = new List<string>();
        static Config()
        {

            // The call text matches real Input members: getkeyType [0] is "Press and hold", so
            // this entry describes GetMouse(MouseType.Left, "Press and hold"), which calls
            // UnityEngine.Input.GetMouseButton(0).
            chinese.Add("[PC][get][Color((65 / 255), (177 / 255), (139 / 255), 1)]MelviBex.PC_Windows.Input.GetMouseLeft(MelviBex.PC_Windows.Input.getkeyType [0])->Left mouse button");
            chinese.Add("[PC][get][Color((65 / 255), (177 / 255), (139 / 255), 1)]MelviBex.PC_Windows.Input.GetMouseRight(MelviBex.PC_Windows.Input.getkeyType [0])->right mouse button");
            chinese.Add("[PC][get][Color((65 / 255), (177 / 255), (139 / 255), 1)]MelviBex.PC_Windows.Input.GetMousePosition(MelviBex.PC_Windows.Axis2.X )->Mouse on the screen (). Position");
            chinese.Add("[PC][get][Color((65 / 255), (177 / 255), (139 / 255), 1)]MelviBex.PC_Windows.Input.GetHorizontal()->Press and hold the keyboard left and right ");
            chinese.Add("[PC][get][Color((65 / 255), (177 / 255), (139 / 255), 1)]MelviBex.PC_Windows.Input.GetVertical()->Press and hold the keyboard up and down ");
            chinese.Add("[PC][get][Color((65 / 255), (177 / 255), (139 / 255), 1)]MelviBex.PC_Windows.Input.GetKey(MelviBex.PC_Windows.Input.getkeyType [0], MelviBex.PC_Windows.KeyType.A)->Keyboard");
            chinese.Add("[PC][get][Color((65 / 255), (177 / 255), (139 / 255), 1)]this.GetXRComponent(\"XRCollider\").IsSelect->When selected");
        }

        /// <summary>
        /// ToArray copies the list, so each call returns a new array, and changing that array does
        /// not change the stored entries.
        /// </summary>
        public static string[] GetConfig(int i = 0)
        {
            return chinese.ToArray();
        }

        public static string[] GetLanguages()
        {
            return new[] {
                "中文"
            };
        }
    }
}
