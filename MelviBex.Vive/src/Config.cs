/*
 * Holds a fixed list of descriptor strings, which the static constructor fills once on first use
 * of Config, and hands them out through GetConfig. Each entry has a group of bracketed tags, then
 * a C# expression, then "->" and an English label. The expression either reads an XRCollider
 * component property or calls a member of MelviBex.Vive.Input. Half the entries call the HandType
 * overloads of Input and half call the ControllerType overloads.
 */
namespace MelviBex.Vive
{
    using System.Collections.Generic;
    using System.Linq;

    public static class Config
    {
        /// <summary>
        /// Shared state between the static constructor, which fills it, and GetConfig, which copies
        /// it. Nothing in this class removes entries, so it holds 20 strings in the order they were
        /// added.
        /// </summary>
        static List<string> chinese = new List<string>();

        /// <summary>
        /// Runs once, before the first access to Config, so GetConfig never sees a partly filled
        /// list.
        /// </summary>
        static Config()
        {
            // The first ten entries start with "*" and pass HandType values. Each expression
            // depends on a matching Input overload taking HandType, such as GetKey(string,
            // HandType, KeyType).
            chinese.Add("*[Vive][get][Color(0.254, 0.694, 0.545, 1)]this.GetComponent(\"XRCollider\").IsLeftControllerFocal->When watched by the left hand handle");
            chinese.Add("*[Vive][get][Color(0.254, 0.694, 0.545, 1)]this.GetComponent(\"XRCollider\").IsRightControllerFocal->When being watched by the right hand handle");
            // getkeyType[0] is the "Press and hold" label, so this expression reaches the
            // GetButton-based hold check.
            chinese.Add("*[Vive][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Vive.Input.GetKey(MelviBex.Vive.Input.getkeyType[0], MelviBex.Vive.HandType.Left , MelviBex.Vive.KeyType.Trigger)->Vive handle");
            chinese.Add("*[Vive][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Vive.Input.GetTouchpadAngle(MelviBex.Vive.HandType.Left, MelviBex.Vive.Axis2.X)-> Vive(, TouchPad). Location");
            chinese.Add("*[Vive][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Vive.Input.GetTriggerSqueeze(MelviBex.Vive.HandType.Left)->Vive. Trigger Force");
            chinese.Add("*[Vive][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Vive.Input.GetDevicePosition(MelviBex.Vive.HandType.Left)->Vive handle position");
            chinese.Add("*[Vive][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Vive.Input.GetDeviceAngle(MelviBex.Vive.HandType.Left)->Vive handle angle");
            chinese.Add("*[Vive][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Vive.Input.IsRaycastHitting(MelviBex.Vive.HandType.Left)->Vive handle(). Whether the ray hits ?");
            chinese.Add("*[Vive][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Vive.Input.GetRayHitPoint(MelviBex.Vive.HandType.Left)->Vive handle(). Hit position ");
            chinese.Add("*[Vive][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Vive.Input.GetForward(MelviBex.Vive.HandType.Left)->Front vector of Vive handle(). ");

            // The next ten repeat the same expressions without the leading "*", with
            // ControllerType.LeftHand in place of HandType.Left, so they resolve to the
            // ControllerType overloads. Renaming or removing either set of Input overloads leaves
            // the matching entries pointing at nothing.
            chinese.Add("[Vive][get][Color(0.254, 0.694, 0.545, 1)]this.GetComponent(\"XRCollider\").IsLeftControllerFocal->When watched by the left hand handle");
            chinese.Add("[Vive][get][Color(0.254, 0.694, 0.545, 1)]this.GetComponent(\"XRCollider\").IsRightControllerFocal->When being watched by the right hand handle");
            chinese.Add("[Vive][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Vive.Input.GetKey(MelviBex.Vive.Input.getkeyType[0], MelviBex.Vive.ControllerType.LeftHand, MelviBex.Vive.KeyType.Trigger)->Vive handle");
            chinese.Add("[Vive][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Vive.Input.GetTouchpadAngle(MelviBex.Vive.ControllerType.LeftHand, MelviBex.Vive.Axis2.X)->Vive (, TouchPad). Location");
            chinese.Add("[Vive][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Vive.Input.GetTriggerSqueeze(MelviBex.Vive.ControllerType.LeftHand)->Vive. Trigger Force");
            chinese.Add("[Vive][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Vive.Input.GetDevicePosition(MelviBex.Vive.ControllerType.LeftHand)->Vive handle position");
            chinese.Add("[Vive][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Vive.Input.GetDeviceAngle(MelviBex.Vive.ControllerType.LeftHand)->Vive handle angle");
            chinese.Add("[Vive][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Vive.Input.IsRaycastHitting(MelviBex.Vive.ControllerType.LeftHand)->Vive handle(). Does the ray hit? ");
            chinese.Add("[Vive][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Vive.Input.GetRayHitPoint(MelviBex.Vive.ControllerType.LeftHand)->Vive handle().Hit position");
            chinese.Add("[Vive][get][Color(0.254, 0.694, 0.545, 1)]MelviBex.Vive.Input.GetForward(MelviBex.Vive.ControllerType.LeftHand)->Vive handle().'s front vector");
        }

        /// <summary>
        /// Returns a new array with every entry in insertion order. Because List.ToArray copies,
        /// callers can change the array without touching the shared list.
        /// </summary>
        public static string[] GetConfig(int i = 0)
        {
            return chinese.ToArray();
        }
    }
}
