// Stand-in support: the app-data folder shared by the plug-in stand-ins, and their key=value file store.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SignPad.Plugins
{
    /// <summary>
    /// The app-data folder: the environment variable SIGNPAD_DATA if set, else "signpad" under the
    /// system temp folder. Setting it sets SIGNPAD_DATA for this process, so the Xamarin.Essentials
    /// stand-in (FileSystem.AppDataDirectory) sees the same folder.
    /// </summary>
    public static class PluginsHost
    {
        public const string DataVariable = "SIGNPAD_DATA";

        public static string DataDirectory
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable(DataVariable);
                return string.IsNullOrEmpty(dir) ? Path.Combine(Path.GetTempPath(), "signpad") : dir;
            }
            set { Environment.SetEnvironmentVariable(DataVariable, value); }
        }
    }

    /// <summary>One key=value line per entry, in a file of the app-data folder; read and written whole.</summary>
    internal sealed class KeyValueFile
    {
        readonly string fileName;
        readonly object gate = new object();

        public KeyValueFile(string fileName) { this.fileName = fileName; }

        string FilePath
        {
            get
            {
                var dir = PluginsHost.DataDirectory;
                Directory.CreateDirectory(dir);
                return Path.Combine(dir, fileName);
            }
        }

        public string Get(string key)
        {
            lock (gate)
                return Load().TryGetValue(key, out var value) ? value : null;
        }

        public void Set(string key, object value)
        {
            lock (gate)
            {
                var all = Load();
                all[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
                var text = new StringBuilder();
                foreach (var pair in all)
                    text.Append(Escape(pair.Key)).Append('=').Append(Escape(pair.Value)).Append('\n');
                File.WriteAllText(FilePath, text.ToString(), Encoding.UTF8);
            }
        }

        Dictionary<string, string> Load()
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
