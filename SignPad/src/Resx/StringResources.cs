using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace SignPad.Resx
{
    /// <summary>
    /// The app's texts by key, read from the embedded resource Strings.json (English).
    /// </summary>
    public class StringResources
    {
        public static StringResources Instance { get; } = new StringResources();

        private readonly Dictionary<string, string> texts = new Dictionary<string, string>();

        private StringResources()
        {
            var assembly = typeof(StringResources).Assembly;
            var name = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith("Strings.json"));
            if (name == null)
                return;
            using (var reader = new StreamReader(assembly.GetManifestResourceStream(name)))
                texts = JsonConvert.DeserializeObject<Dictionary<string, string>>(reader.ReadToEnd());
        }

        /// <summary>
        /// A key with no text is returned as it is.
        /// </summary>
        public string Get(string key) => key != null && texts.TryGetValue(key, out var text) ? text : key ?? "";
    }
}
