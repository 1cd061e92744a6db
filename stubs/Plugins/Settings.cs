// Stand-in for the Plugin.Settings plug-in: values kept in a key=value file of the app-data folder.
using Plugin.Settings.Abstractions;
using SignPad.Plugins;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        bool AddOrUpdateValue(string key, string value);
        bool AddOrUpdateValue(string key, int value);
        bool AddOrUpdateValue(string key, bool value);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        public static bool IsSupported => true;

        public static ISettings Current { get; } = new SettingsFile();
    }

    /// <summary>Settings kept in "settings.txt" of PluginsHost.DataDirectory.</summary>
    sealed class SettingsFile : ISettings
    {
        internal static readonly KeyValueFile Store = new KeyValueFile("settings.txt");

        public bool AddOrUpdateValue(string key, string value) => Put(key, value);
        public bool AddOrUpdateValue(string key, int value) => Put(key, value);
        public bool AddOrUpdateValue(string key, bool value) => Put(key, value);

        static bool Put(string key, object value)
        {
            Store.Set(key, value);
            return true;
        }
    }
}
