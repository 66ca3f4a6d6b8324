/*
 * Holds static string configuration: a list created empty on first use, and a fixed one-entry
 * language list.
 */
using System.Collections.Generic;
using System.Linq;

namespace MelviBex.Cardboard {
    public static class Config {
        static List<string> chinese;
        static Config() {
            chinese = new List<string>();
        }

        public static string[] GetConfig(int i = 0) {
            // ToArray returns a new array, so callers can change it without touching the stored
            // list.
            return chinese.ToArray();
        }

        public static string[] GetLanguages() {
            return new[] { "中文" };
        }
    }
}
