// Stands in for the visual-scripting editor that loads the MelviBex plug-ins inside Unity, and does
// its part only: it prints each plug-in's block catalog, sets the Unity stand-in's input from the
// arguments (NAME=VALUE sets axis NAME, a bare NAME holds button NAME, pressed this frame), then
// makes the calls that the catalogs' blocks make into the plug-ins' Input and prints each result.
// Blocks that call the editor's own objects (this..., MelviBex.Manager, ...) are left out.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;

namespace PluginHost
{
    class Program
    {
        /// <summary>
        /// Each name selects the type MelviBex.&lt;name&gt;.Config, which FindType looks for in the
        /// assembly MelviBex.&lt;name&gt;; this order is the order in which catalogs and calls are
        /// printed.
        /// </summary>
        static readonly string[] plugins = { "Default", "Cardboard", "Hp", "Mobile_Android", "PC_Windows", "Pico_G1", "Pico_G2", "Pico_NeoDKS", "Vive" };

        /// <summary>
        /// The input set here is never reset, and a block that assigns a property changes shared
        /// engine state for every later block, so results depend on catalog order.
        /// </summary>
        static void Main(string[] args)
        {
            foreach (string arg in args)
            {
                // Splitting into at most two pieces means "Horizontal=-0.5" sets an axis while
                // "Fire1" holds and presses a button; the value parses with '.' as the decimal
                // point whatever the machine's locale.
                string[] parts = arg.Split('=', 2);
                if (parts.Length == 2) UnityEngine.Input.SetAxis(parts[0], float.Parse(parts[1], CultureInfo.InvariantCulture));
                else UnityEngine.Input.SetButton(arg, true, true);
            }

            var blocks = new List<string>();
            foreach (string plugin in plugins)
            {
                Type config = FindType("MelviBex." + plugin + ".Config");
                Console.WriteLine("== " + plugin);
                var languages = config.GetMethod("GetLanguages");
                if (languages != null) Console.WriteLine("languages: " + string.Join(", ", (string[])languages.Invoke(null, null)));
                // Every block is kept for the call pass, which starts only after all catalogs are
                // printed.
                foreach (string block in (string[])config.GetMethod("GetConfig").Invoke(null, new object[] { 0 }))
                {
                    Console.WriteLine(block);
                    blocks.Add(block);
                }
            }

            Console.WriteLine("== Calls");
            foreach (string block in blocks) Call(block);
        }

        // A block reads "[category][kind][Color(...)]template->caption", maybe after a '*' or '#'.
        static void Call(string block)
        {
            // Takes the trimmed text between the third bracket pair and the first "->":
            // "*[Input][get][Color(1,1,1)]MelviBex.Tools.GetHorizontal() -> x" gives
            // "MelviBex.Tools.GetHorizontal()". A block that doesn't match gives "", which the
            // next pattern rejects.
            string template = Regex.Match(block, @"^[*#]?(?:\[[^\]]*\]){3}\s*(.*?)\s*->").Groups[1].Value;
            // Group 3 holds method arguments and group 4 a value to assign; with neither, the
            // member is a property read. Templates on other objects don't match and are skipped.
            Match call = Regex.Match(template, @"^(MelviBex\.(?:Tools|\w+\.Input))\.(\w+)(?:\((.*)\)|=(.*))?$");
            if (!call.Success) return;
            Type type = FindType(call.Groups[1].Value);
            string member = call.Groups[2].Value;
            object result;
            if (call.Groups[3].Success)
            {
                // The overload is chosen by the exact runtime types that Value produces (string,
                // bool, float, Vector3, enum or array element). An unreadable argument or no
                // matching overload skips the block without output.
                object[] values = Arguments(call.Groups[3].Value).Select(Value).ToArray();
                if (values.Contains(null)) return;
                var method = type.GetMethod(member, values.Select(v => v.GetType()).ToArray());
                if (method == null) return;
                result = method.Invoke(null, values);
            }
            else
            {
                var property = type.GetProperty(member);
                // Reading back after the assignment prints what the property holds afterwards, so
                // a setter that clamps shows the clamped value.
                if (call.Groups[4].Success) property.SetValue(null, Value(call.Groups[4].Value));
                result = property.GetValue(null);
            }
            Console.WriteLine(template + " = " + Show(result));
        }

        // The Default catalog names its Input MelviBex.Tools and its axes MelviBex.Axis3.
        static Type FindType(string name)
        {
            if (name == "MelviBex.Tools") name = "MelviBex.Default.Input";
            if (name == "MelviBex.Axis3") name = "MelviBex.Default.Axis3";
            string[] parts = name.Split('.');
            // The second segment names the assembly, so "MelviBex.Vive.Input" is looked up in
            // MelviBex.Vive; names shorter than three segments, like "MelviBex.Manager", give
            // null.
            return parts.Length < 3 || parts[0] != "MelviBex" ? null : Type.GetType(name + ", MelviBex." + parts[1]);
        }

        /// <summary>
        /// Tries each reading in turn and gives null for text that none fits. A quoted "a" gives
        /// the string a, "true" a bool, "2.5" a float; then come Vector3(...), a static array
        /// element such as MelviBex.Tools.boolLogics[0], and last an enum member such as
        /// MelviBex.Axis3.Y.
        /// </summary>
        static object Value(string text)
        {
            text = text.Trim();
            if (text.StartsWith("\"")) return text.Trim('"');
            if (bool.TryParse(text, out bool flag)) return flag;
            if (float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float number)) return number;
            Match vector = Regex.Match(text, @"^Vector3\s*\((.*)\)$");
            if (vector.Success)
            {
                float[] v = Arguments(vector.Groups[1].Value).Select(a => (float)Value(a)).ToArray();
                return new Vector3(v[0], v[1], v[2]);
            }
            Match element = Regex.Match(text, @"^(.*)\.(\w+)\s*\[\s*(\d+)\s*\]$");
            if (element.Success)
                return ((Array)FindType(element.Groups[1].Value)?.GetField(element.Groups[2].Value)?.GetValue(null))?.GetValue(int.Parse(element.Groups[3].Value));
            int dot = text.LastIndexOf('.');
            Type type = dot < 0 ? null : FindType(text.Substring(0, dot));
            return type != null && type.IsEnum ? Enum.Parse(type, text.Substring(dot + 1)) : null;
        }

        // Splits at the commas that stand outside brackets and quotes.
        static IEnumerable<string> Arguments(string text)
        {
            // depth counts open ( and [ so the commas inside Vector3(1, 2, 3) don't split.
            // "Vector3(1, 2, 3), 2" gives "Vector3(1, 2, 3)" and " 2", left untrimmed for Value.
            int depth = 0, start = 0;
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '"') quoted = !quoted;
                else if (quoted) continue;
                else if (c == '(' || c == '[') depth++;
                else if (c == ')' || c == ']') depth--;
                else if (c == ',' && depth == 0)
                {
                    yield return text.Substring(start, i - start);
                    start = i + 1;
                }
            }
            // Blank text yields nothing, so "()" means no arguments. A trailing comma yields an
            // empty last piece, which Value turns into null.
            if (text.Trim().Length > 0) yield return text.Substring(start);
        }

        static string Show(object value)
        {
            if (value is Vector3 v) return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", v.x, v.y, v.z);
            if (value is Vector2 w) return string.Format(CultureInfo.InvariantCulture, "({0}, {1})", w.x, w.y);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
