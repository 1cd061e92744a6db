/*
 * Reads settings from environment variables named with the SIGNPAD_ prefix and exposes two of them
 * as constants. It also keeps three string values of the current signing in Xamarin.Essentials
 * Preferences, each stored under its own property name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;

namespace SignPad.DataAccess
{
    public interface IAppSetting
    {
        string Key { get; }
        string Value { get; }
    }

    /// <summary>
    /// The app's settings: each environment variable SIGNPAD_NAME is the setting NAME (for
    /// example SIGNPAD_SERVICE_URL is SERVICE_URL, the signing service's address).
    /// </summary>
    public class AppSettingManager
    {
        const string Prefix = "SIGNPAD_";

        class AppSetting : IAppSetting
        {
            public string Key { get; set; }
            public string Value { get; set; }
        }

        /// <summary>
        /// Rebuilt on every read. The whole environment is scanned and names are matched
        /// case-sensitively by ordinal comparison. The prefix is then cut off, so
        /// SIGNPAD_SAPID_ANDROID becomes the key SAPID_ANDROID, and a variable named just SIGNPAD_
        /// yields an empty key.
        /// </summary>
        public IEnumerable<IAppSetting> Settings =>
            Environment.GetEnvironmentVariables().Cast<DictionaryEntry>()
                .Where(e => ((string)e.Key).StartsWith(Prefix, StringComparison.Ordinal))
                .Select(e => new AppSetting { Key = ((string)e.Key).Substring(Prefix.Length), Value = (string)e.Value })
                .ToList();

        /// <summary>
        /// Scans the environment afresh on each call and returns null when no setting has that key.
        /// </summary>
        public static string Get(string key) => new AppSettingManager().Settings.FirstOrDefault(s => s.Key == key)?.Value;
    }

    public static class Constants
    {
        public const string SIGNSESSIONIDHEADER = "SignSessionID";
        /// <summary>
        /// Null when SIGNPAD_SAPID_ANDROID is not set; the value is read again at each access.
        /// </summary>
        public static string StaticSAPIDAndroid => AppSettingManager.Get("SAPID_ANDROID");
        public static string StaticSAPIDIOS => AppSettingManager.Get("SAPID_IOS");
    }

    /// <summary>
    /// Values of the signing order in progress, kept in the preferences.
    /// </summary>
    public static class PrefsManager
    {
        public static string InSigningOrderId
        {
            // An empty string until a value has been set; the other two properties behave the same
            // way.
            get => Preferences.Get(nameof(InSigningOrderId), "");
            set => Preferences.Set(nameof(InSigningOrderId), value);
        }

        public static string CookieWSC
        {
            get => Preferences.Get(nameof(CookieWSC), "");
            set => Preferences.Set(nameof(CookieWSC), value);
        }

        public static string SignSessionID
        {
            get => Preferences.Get(nameof(SignSessionID), "");
            set => Preferences.Set(nameof(SignSessionID), value);
        }
    }

    public class UserDTO
    {
        public string LoginID { get; set; }
        public string HostID { get; set; }
    }
}
