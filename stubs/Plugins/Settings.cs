// Stand-in for the Plugin.Settings plug-in: values kept like Preferences (the Xamarin.Essentials stand-in).
using Plugin.Settings.Abstractions;
using System;
using System.Globalization;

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

    sealed class SettingsFile : ISettings
    {
        public bool AddOrUpdateValue(string key, string value) => Put(key, value);
        public bool AddOrUpdateValue(string key, int value) => Put(key, value);
        public bool AddOrUpdateValue(string key, bool value) => Put(key, value);

        /// <summary>
        /// Ints and bools become invariant-culture strings here, unlike the plug-in, which stores
        /// each type natively.
        /// </summary>
        static bool Put(string key, object value)
        {
            Xamarin.Essentials.Preferences.Set(key, Convert.ToString(value, CultureInfo.InvariantCulture));
            return true;
        }
    }
}
