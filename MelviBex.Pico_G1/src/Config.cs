/*
 * Holds a fixed list of API description entries, filled once by the static constructor before
 * first use, and hands the whole list out as an array through GetConfig.
 */
using System.Collections.Generic;

namespace MelviBex.Pico_G1
{
    /// <summary>
    /// This 类用于配置Api文档显示，
    /// 如果你是初学者，请忽略本条注释
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// Each entry is a run of bracketed tags, then an expression, then "-&gt;", then a
        /// description of what that expression yields.
        /// </summary>
        static List<string> chinese;
        static Config()
        {
            chinese = new List<string>();
            chinese.Add("[PicoGoblin1][get][Color((65/255),(177/255),(139/255),1)]this.IsLeftControllerFocal->when watched by the left-hand handle");
            chinese.Add("[PicoGoblin1][get][Color((65/255),(177/255),(139/255),1)]this.IsRightControllerFocal->When being watched by the right hand handle");
            // Index 0 of getkeyType is the press-and-hold string, so this entry documents the
            // held-key check for TouchPad.
            chinese.Add("[PicoGoblin1][get][Color((65/255),(177/255),(139/255),1)]MelviBex.Pico_G1.Input.GetKey(MelviBex.Pico_G1.Input.getkeyType [0],MelviBex.Pico_G1.KeyType.TouchPad)->PicoGolin1 remote control");
            chinese.Add("[PicoGoblin1][get][Color((65/255),(177/255),(139/255),1)]MelviBex.Pico_G1.Input.GetTouchPad(MelviBex.Pico_G1.Axis2.X )->PicoGolin1 touchpad().Position");
            chinese.Add("[PicoGoblin1][get][Color((65/255),(177/255),(139/255),1)]MelviBex.Pico_G1.Input.GetPosition()->PicoGolin1 remote control position");
            chinese.Add("[PicoGoblin1][get][Color((65/255),(177/255),(139/255),1)]MelviBex.Pico_G1.Input.GetRotation()->PicoGolin1 remote control angle");
        }
        /// <summary>
        /// 获取配置
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public static string[] GetConfig(int i = 0)
        {
            // ToArray builds a new array on each call, so callers cannot change the stored list
            // through it.
            return chinese.ToArray();
        }
    }
}
