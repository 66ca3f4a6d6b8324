/*
 * Holds a fixed list of descriptor strings that the static constructor builds once and GetConfig
 * returns as an array. Each entry has bracketed tags, a color expression, a call expression naming
 * this namespace's Input members, an arrow and a short English description.
 */
using System.Collections.Generic;

namespace MelviBex.Pico_G2
{
    public static class Config
    {
        static List<string> chinese ;
        /// <summary>
        /// Runs once, before Config is first used, so GetConfig always sees the filled list.
        /// </summary>
        static Config()
        {
            chinese = new List<string>();
            chinese.Add("[PicoGoblin2][get][Color((65/255),(177/255),(139/255),1)]this.IsLeftControllerFocal->When being watched by the left hand handle");
            chinese.Add("[PicoGoblin2][get][Color((65/255),(177/255),(139/255),1)]this.IsRightControllerFocal->When being watched by the right hand handle");
            chinese.Add("[PicoGoblin2][get][Color((65/255),(177/255),(139/255),1)]MelviBex.Pico_G2.Input.GetKey(MelviBex.Pico_G2.HandType.Left ,MelviBex.Pico_G2.Input.getkeyType[0],MelviBex.Pico_G2.KeyType.TouchPad)->PicoGolin2 remote control");
            chinese.Add("[PicoGoblin2][get][Color((65/255),(177/255),(139/255),1)]MelviBex.Pico_G2.Input.GetTouchPad(MelviBex.Pico_G2.HandType.Left ,MelviBex.Pico_G2.Axis2.X)->PicoGolin2 touchpad().Position");
            chinese.Add("[PicoGoblin2][get][Color((65/255),(177/255),(139/255),1)]MelviBex.Pico_G2.Input.GetPosition(MelviBex.Pico_G2.HandType.Left )->PicoGolin2 remote location");
            chinese.Add("[PicoGoblin2][get][Color((65/255),(177/255),(139/255),1)]MelviBex.Pico_G2.Input.GetRotation(MelviBex.Pico_G2.HandType.Left )->PicoGolin2 remote control angle");
        }

        /// <summary>
        /// Ignores i; each call returns a new array copied from the list, so editing it leaves the
        /// list unchanged.
        /// </summary>
        public static string[] GetConfig(int i = 0)
        {
            return chinese.ToArray();
        }
    }
}
