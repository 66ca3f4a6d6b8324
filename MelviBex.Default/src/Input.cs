/*
 * A static helper library that turns operator labels (strings) into arithmetic, comparison, math,
 * vector, string and time results, using Unity's Input, Time, Mathf and Random. The public string
 * arrays list the labels that each dispatch method accepts. A caller picks a label from an array
 * and passes it back to the matching method, such as FloatLogic with floatLogics. A label a switch
 * does not know falls through to a neutral result: false, 0 or Vector3.zero. The time members read
 * Time.time against static reference values, and ResetTimer moves the reference that Timer
 * measures from.
 */
using System;
using UnityEngine;

namespace MelviBex.Default {
    public class Input {
        /// <summary>
        /// These labels are the switch cases and also the array entries, so editing a label's text
        /// changes what callers must pass; two labels in one switch with the same text would not
        /// compile.
        /// </summary>
        const string or = "or";
        const string and = "and";
        const string equal = "==";
        const string nequal = "!=";
        const string great = ">";
        const string gequal = ">=";
        const string less = "<";
        const string lequal = "<=";
        const string add = "+";
        const string sub = "-";
        const string mul = "×";
        const string div = "÷";
        const string mod = "More";
        const string sin = "sin";
        const string asin = "asin";
        const string cos = "cos";
        const string acos = "acos";
        const string tan = "tan";
        const string atan = "atan";
        const string ln = "ln";
        const string lg = "lg";
        const string log = "log";
        const string epow = "e^";
        const string tenpow = "10^";
        const string sqrt = "square root";
        const string ceil = "Round up";
        const string floor = "Round down";
        const string round = "Rounding";
        const string abs = "absolute value";
        const string cross = "cross multiplication";
        const string length = "Length";
        const string getstay = "Press and hold";
        const string getdown = "Press";
        const string getup = "Release";
        const string span = "interval";
        const string speed = "Speed";
        /// <summary>
        /// Seconds of Time.time measured from the playTime reference.
        /// </summary>
        public static float PlayTime {
            get { return Time.time - playTime; }
        }
        /// <summary>
        /// Each array holds exactly the labels its matching method's switch handles.
        /// </summary>
        public static readonly string[] boolLogics = { or, and, equal, nequal };
        public static readonly string[] floatLogics = { equal, nequal, great, gequal, less, lequal };

        public static readonly string[] floatOperations = { add, sub, mul, div, mod };
        public static readonly string[] floatCalculate = { abs, floor, ceil, round, sqrt, sin, cos, tan, asin, acos, atan, ln, lg, epow, tenpow };
        public static readonly string[] constants = { "π", "e", "γ", "+∞", "-∞" };

        public static readonly string[] vector3Operations = { add, sub, cross };
        public static readonly string[] vector3Result = { add, sub, cross };
        public static readonly string[] getkeyType = { getstay, getdown, getup };

        /// <summary>
        /// The setter clamps before assigning, so 150 becomes 100 and -2 becomes 0; a scale of 0
        /// stops Time.time from advancing.
        /// </summary>
        public static float TimeScale {
            get { return Time.timeScale; }
            set {
                value = Mathf.Clamp(value, 0, 100);
                Time.timeScale = value;
            }
        }

        public static readonly string[] timeType = { length, span, speed };
        /// <summary>
        /// Reads the smoothed axis, in the range -1 to 1, defined under this name in Unity's input
        /// manager.
        /// </summary>
        public static float GetHorizontal() {
            return UnityEngine.Input.GetAxis("Horizontal");
        }
        public static float GetVertical() {
            return UnityEngine.Input.GetAxis("Vertical");
        }
        /// <summary>
        /// Formats with the current culture, so the decimal separator can differ between machines.
        /// </summary>
        public static string FloatToString(float i) {
            return i.ToString();
        }

        static float playTime = 0;
        public static string NowTime() {
            return System.DateTime.Now.ToString();
        }


        /// <summary>
        /// An unknown label returns false instead of throwing.
        /// </summary>
        public static bool LogicLogic(bool a, string o, bool b) {
            switch(o) {
                case or:
                    return a || b;
                case and:
                    return a && b;
                case equal:
                    return a == b;
                case nequal:
                    return a != b;
            }
            return false;
        }
        public static bool ReverseBool(bool v) {
            return !v;
        }
        /// <summary>
        /// Equality is exact with no tolerance; if either value is NaN, every comparison is false
        /// except "!=".
        /// </summary>
        public static bool FloatLogic(float a, string o, float b) {
            switch(o) {
                case equal:
                    return a == b;
                case nequal:
                    return a != b;
                case great:
                    return a > b;
                case gequal:
                    return a >= b;
                case less:
                    return a < b;
                case lequal:
                    return a <= b;
            }
            return false;
        }
        /// <summary>
        /// Division by zero gives infinity or NaN rather than an exception. The remainder takes the
        /// dividend's sign, so -7 % 3 is -1.
        /// </summary>
        public static float FloatOperations(float a, string o, float b) {
            switch(o) {
                case add:
                    return a + b;
                case sub:
                    return a - b;
                case mul:
                    return a * b;
                case div:
                    return a / b;
                case mod:
                    return a % b;
            }
            return 0;
        }
        /// <summary>
        /// Trigonometric inputs are radians. A negative square root gives NaN, and the log of 0
        /// gives negative infinity. Mathf.Round sends halves to the even neighbour, so 2.5 gives 2.
        /// </summary>
        public static float FloatCalculate(string o, float a) {
            switch(o) {
                case abs:
                    return Mathf.Abs(a);
                case ceil:
                    return Mathf.Ceil(a);
                case floor:
                    return Mathf.Floor(a);
                case round:
                    return Mathf.Round(a);
                case sqrt:
                    return Mathf.Sqrt(a);
                case sin:
                    return Mathf.Sin(a);
                case asin:
                    return Mathf.Asin(a);
                case cos:
                    return Mathf.Cos(a);
                case acos:
                    return Mathf.Acos(a);
                case tan:
                    return Mathf.Tan(a);
                case atan:
                    return Mathf.Atan(a);
                case ln:
                    return Mathf.Log(a);
                case lg:
                    return Mathf.Log10(a);
                case epow:
                    return Mathf.Exp(a);
                case tenpow:
                    return Mathf.Pow(10, a);
            }
            return 0;
        }
        /// <summary>
        /// An unrecognised symbol returns 0.
        /// </summary>
        public static float GetConstant(string t) {
            switch(t) {
                case "π":
                    return Mathf.PI;
                case "e":
                    return 2.71828182845904523536028747f;
                case "γ":
                    return 0.5772156649f;
                case "+∞":
                    return float.PositiveInfinity;
                case "-∞":
                    return float.NegativeInfinity;
            }
            return 0;
        }
        /// <summary>
        /// With float arguments Unity includes both ends, so max itself can be returned.
        /// </summary>
        public static float RandomRange(float min, float max) {
            return UnityEngine.Random.Range(min, max);
        }
        public static Vector3 Vector3Operations(Vector3 a, string o, Vector3 b) {
            switch(o) {
                case add:
                    return a + b;
                case sub:
                    return a - b;
                case cross:
                    return Vector3.Cross(a, b);
            }
            return Vector3.zero;
        }
        public static Vector3 Vector3Mul(Vector3 a, float b) {
            return a * b;
        }
        /// <summary>
        /// Vector3's indexer maps 0, 1 and 2 to x, y and z, so Axis3 must keep the order X, Y, Z.
        /// </summary>
        public static float GetVector3SingleAxis(Vector3 v, Axis3 axis) {
            return v[(int)axis];
        }
        public static string LinkString(string a, string b) {
            return a + b;
        }
        /// <summary>
        /// Counts UTF-16 code units, so one emoji can count as 2.
        /// </summary>
        public static float GetStringLength(string a) {
            return a.Length;
        }
        /// <summary>
        /// The index is clamped into range, so -3 reads the first character and 99 reads the last.
        /// The float is truncated toward zero, so 2.9 reads index 2. An empty string has no
        /// character to read and gives an empty string.
        /// </summary>
        public static string GetStringIndex(string a, float v) {
            // For an empty string the upper bound is -1 and the clamp gives -1, which is why the
            // length check comes before indexing.
            int index = (int)Mathf.Clamp(v, 0, a.Length - 1);
            return a.Length == 0 ? "" : a[index].ToString();
        }
        /// <summary>
        /// Each result goes through Round1, so a frame time of 0.016 reports as 0.
        /// </summary>
        public static float GetTime(string o) {
            switch(o) {
                case length:
                    return Round1(PlayTime);
                case span:
                    return Round1(Time.deltaTime);
                case speed:
                    return Round1(TimeScale);
            }
            return 0;
        }
        /// <summary>
        /// Timer then reports the seconds since this call.
        /// </summary>
        public static void ResetTimer() {
            timer = Time.time;
        }
        /// <summary>
        /// Until the first reset, Timer counts from Time.time zero.
        /// </summary>
        static float timer = 0;
        public static float Timer {
            get {
                return Round1(Time.time - timer);
            }
        }
        /// <summary>
        /// Example: 3.14159 becomes 31.4159, rounds to 31, then scales to about 3.1; the result is
        /// a float and not an exact decimal.
        /// </summary>
        public static float Round1(float v) {
            return Mathf.Round(v * 10) * 0.1f;
        }

        /// <summary>
        /// h is the number of decimal places: 1.2345 with h 2 becomes 123.45, then 123, then about
        /// 1.23. A negative h rounds to tens, so 1234 with h -1 becomes 123.4, then 123, then 1230.
        /// </summary>
        public static float Round(float v, int h) {
            return Mathf.Round(v * Mathf.Pow(10, h)) * Mathf.Pow(10, -h);
        }
    }

    public enum Axis3 { X, Y, Z }
}
