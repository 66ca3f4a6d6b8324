/*
 * Stores a fixed list of text entries and returns them as an array through GetConfig. Each entry
 * pairs an expression that reads controller state through Input, or through an XRCollider
 * component, with a short label. The class only holds this text and never evaluates it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MelviBex.Hp
{
    public static class Config
    {
        /// <summary>
        /// Entries are kept in insertion order. The static constructor is the only code that fills
        /// the list and nothing changes it afterwards, so every GetConfig call sees the same 18
        /// strings.
        /// </summary>
        private static List<string> chinese;

        static Config()
        {
            // Runs once before the first use of Config, so GetConfig never sees an empty or partly
            // filled list.
            chinese = new List<string>();
            // Each entry is built the same way: an optional leading asterisk, the tags [Hp][get],
            // a Color(r, g, b, a) tag, the expression text, then "->" and a label. The nine
            // asterisked entries use the obsolete HandType overloads of Input.
            chinese.Add("*[Hp][get][Color(0.254, 0.694, 0.545, 1)]this.GetComponent(\"XRCollider\").IsLeftControllerFocal->When watched by the left hand handle");
            chinese.Add("*[Hp][get][Color(0.254, 0.694, 0.545, 1)]this.GetComponent(\"XRCollider\").IsRightControllerFocal->When being watched by the right hand handle");
            chinese.Add("*[Hp][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Hp.Input.GetKey(MelviBex.Hp.Input.getkeyType[0],MelviBex.Hp.HandType.Left ,MelviBex.Hp.KeyType.Trigger)->HP handle");
            chinese.Add("*[Hp][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Hp.Input.GetThumbstickAngle(MelviBex.Hp.HandType.Left,MelviBex.Hp.Axis2.X)-> HP(, joystick). Angle");
            chinese.Add("*[Hp][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Hp.Input.GetDevicePosition(MelviBex.Hp.HandType.Left)->HP handle position");
            chinese.Add("*[Hp][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Hp.Input.GetDeviceAngle(MelviBex.Hp.HandType.Left)->HP handle angle");
            chinese.Add("*[Hp][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Hp.Input.IsRaycastHitting(MelviBex.Hp.HandType.Left)->HP handle(). Whether the rays hit ?");
            chinese.Add("*[Hp][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Hp.Input.GetRayHitPoint(MelviBex.Hp.HandType.Left)->HP handle(). Hit position ");
            chinese.Add("*[Hp][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Hp.Input.GetForward(MelviBex.Hp.HandType.Left)->The front vector of HP handle(). ");



            // These nine entries repeat the first group without the asterisk, with
            // ControllerType.LeftHand in place of HandType.Left. The two XRCollider entries differ
            // from their earlier copies only by that asterisk.
            chinese.Add("[Hp][get][Color(0.254, 0.694, 0.545, 1)]this.GetComponent(\"XRCollider\").IsLeftControllerFocal->When watched by the left hand handle");
            chinese.Add("[Hp][get][Color(0.254, 0.694, 0.545, 1)]this.GetComponent(\"XRCollider\").IsRightControllerFocal->When being watched by the right hand handle");
            chinese.Add("[Hp][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Hp.Input.GetKey(MelviBex.Hp.Input.getkeyType[0],MelviBex.Hp.ControllerType.LeftHand, MelviBex.Hp.KeyType.Trigger)->HP handle");
            chinese.Add("[Hp][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Hp.Input.GetThumbstickAngle(MelviBex.Hp.ControllerType.LeftHand,MelviBex.Hp.Axis2.X)->HP (, the joystick). Angle");
            chinese.Add("[Hp][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Hp.Input.GetDevicePosition(MelviBex.Hp.ControllerType.LeftHand)->HP handle position");
            chinese.Add("[Hp][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Hp.Input.GetDeviceAngle(MelviBex.Hp.ControllerType.LeftHand)->The angle of the HP handle");
            chinese.Add("[Hp][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Hp.Input.IsRaycastHitting(MelviBex.Hp.ControllerType.LeftHand)->HP handle(). Does the ray hit? ");
            chinese.Add("[Hp][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Hp.Input.GetRayHitPoint(MelviBex.Hp.ControllerType.LeftHand)->HP handle().Hit position");
            chinese.Add("[Hp][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Hp.Input.GetForward(MelviBex.Hp.ControllerType.LeftHand)->Front vector of HP handle().");
        }

        public static string[] GetConfig(int i = 0)
        {
            // List.ToArray builds a new array on each call, so a caller that edits the result
            // leaves the stored entries unchanged.
            return chinese.ToArray();
        }
    }
}
