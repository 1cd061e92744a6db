// Stand-in for Xamarin.Essentials Preferences: values kept as key=value lines in "preferences.txt" of FileSystem.AppDataDirectory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly object gate = new object();

        static string FilePath => Path.Combine(FileSystem.AppDataDirectory, "preferences.txt");

        public static string Get(string key, string defaultValue)
        {
            lock (gate)
                return Load().TryGetValue(key, out var value) ? value : defaultValue;
        }

        public static void Set(string key, int value) => Set(key, value.ToString(CultureInfo.InvariantCulture));

        /// <summary>
        /// A null value is stored as an empty string here, whereas Xamarin.Essentials removes the
        /// key.
        /// </summary>
        public static void Set(string key, string value)
        {
            lock (gate)
            {
                var all = Load();
                all[key] = value;
                var text = new StringBuilder();
                foreach (var pair in all)
                    text.Append(Escape(pair.Key)).Append('=').Append(Escape(pair.Value)).Append('\n');
                File.WriteAllText(FilePath, text.ToString(), Encoding.UTF8);
            }
        }

        static Dictionary<string, string> Load()
        {
            var all = new Dictionary<string, string>(StringComparer.Ordinal);
            var path = FilePath;
            if (!File.Exists(path))
                return all;
            foreach (var line in File.ReadAllLines(path, Encoding.UTF8))
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                    all[Unescape(line.Substring(0, eq))] = Unescape(line.Substring(eq + 1));
            }
            return all;
        }

        static string Escape(string s) =>
            (s ?? "").Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\r", "\\r").Replace("=", "\\e");

        static string Unescape(string s)
        {
            var sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 == s.Length) { sb.Append(s[i]); continue; }
                char c = s[++i];
                sb.Append(c == 'n' ? '\n' : c == 'r' ? '\r' : c == 'e' ? '=' : c);
            }
            return sb.ToString();
        }
    }
}
