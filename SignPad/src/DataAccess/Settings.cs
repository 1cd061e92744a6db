/*
 * Gathers app-wide settings in one static class. Password and PasswordWin come from an
 * AppSettingManager lookup made when the type initializes. Device details are read once from the
 * DeviceInfo plugin and then cached. The remaining setters write values into the Plugin.Settings
 * store, each under a key equal to its property name. The same file also holds serializable models
 * (signature point, picture size, signature data, device info) whose properties expose only
 * setters backed by private fields.
 */
using System;
using SignPad.Cryptography;
using SignPad.Models;
using Xamarin.Forms;

using Plugin.DeviceInfo;
using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace SignPad.DataAccess
{
    public static class Settings
    {
        #region UWP Encryptions

        private static CryptoHandler Crypto;
        /// <summary>
        /// The setting SETTINGS_PASSWORD, which seeds both Password and PasswordWin; changing it
        /// changes what both return.
        /// </summary>
        private static string _Password = AppSettingManager.Get("SETTINGS_PASSWORD");

        #endregion

        /// <summary>
        /// Use  AppSettings via Plugin.Settings
        /// </summary>
        static ISettings AppSettings
        {
            // This is resolved from CrossSettings.Current on every access rather than cached, so
            // each setter below writes to whatever store the plugin currently exposes.
            get { return CrossSettings.Current; }
        }

        /// <summary>
        /// Cache for DeviceInformation; it is null until the first read.
        /// </summary>
        private static DeviceInfo deviceInfo;

        public static DeviceInfo DeviceInformation
        {
            get
            {
                // The instance is built only on the first read; after that the same object is
                // returned, and CrossDeviceInfo is never queried again.
                if (deviceInfo == null)
                {
                    deviceInfo = new DeviceInfo()
                    {
                        PluginID = CrossDeviceInfo.Current.Id,
                        Model = CrossDeviceInfo.Current.Model,
                        Manufacturer = CrossDeviceInfo.Current.Manufacturer
                    };
                }
                return deviceInfo;
            }
        }

        #region Connection String

        private static string _password;
        private static string _PasswordWin;

        internal static string Password
        {
            get
            {
                // The copy from _Password happens on the first read. If the AppSettingManager
                // lookup gave null, this field stays null, the check repeats on every read, and
                // null is returned each time.
                if (_password == null)
                {
                    _password = _Password;
                }
                return _password;
            }
        }

        internal static string PasswordWin
        {
            get
            {
                if (_PasswordWin == null)
                {
                    // This copies Password on its first read, so once both have been read they
                    // return the same string.
                    _PasswordWin = Password;
                }
                return _PasswordWin;
            }
        }

        #endregion

        #region AppSettings

        public static string ProxyUserName
        {
            // Each setter stores its value under the key nameof gives, which is the property name
            // itself, so renaming a property changes the key it writes to. AddOrUpdateValue
            // replaces any value already stored under that key.
            set { AppSettings.AddOrUpdateValue(nameof(ProxyUserName), value); }
        }

        public static string ProxyPassword
        {
            set { AppSettings.AddOrUpdateValue(nameof(ProxyPassword), value); }
        }

        public static string AuthUserName
        {
            set { AppSettings.AddOrUpdateValue(nameof(AuthUserName), value); }
        }

        public static string AuthPassword
        {
            set { AppSettings.AddOrUpdateValue(nameof(AuthPassword), value); }
        }

        /// <summary>
        /// Window position and size are four separate int entries, so setting all four makes four
        /// independent store writes.
        /// </summary>
        public static int WindowX
        {
            set { AppSettings.AddOrUpdateValue(nameof(WindowX), value); }
        }

        public static int WindowY
        {
            set { AppSettings.AddOrUpdateValue(nameof(WindowY), value); }
        }

        public static int WindowH
        {
            set { AppSettings.AddOrUpdateValue(nameof(WindowH), value); }
        }

        public static int WindowW
        {
            set { AppSettings.AddOrUpdateValue(nameof(WindowW), value); }
        }

        public static bool BiometricDataVerify
        {
            set { AppSettings.AddOrUpdateValue(nameof(BiometricDataVerify), value); }
        }

        public static bool BiometricDataPressureVerify
        {
            set { AppSettings.AddOrUpdateValue(nameof(BiometricDataPressureVerify), value); }
        }


        public static int BiometricDataCount
        {
            set { AppSettings.AddOrUpdateValue(nameof(BiometricDataCount), value); }
        }

        public static int BiometricDataDeltaX
        {
            set { AppSettings.AddOrUpdateValue(nameof(BiometricDataDeltaX), value); }
        }

        public static int BiometricDataDeltaY
        {
            set { AppSettings.AddOrUpdateValue(nameof(BiometricDataDeltaY), value); }
        }

        public static string Screen
        {
            set { AppSettings.AddOrUpdateValue(nameof(Screen), value); }
        }

        #endregion
    }
}

namespace SignPad.Models
{
    /// <summary>
    /// Serializable record of one sampled signature point; its values go in through setters and are
    /// kept in private fields with no public getter.
    /// </summary>
    [Serializable]
    public class SignaturePoint
    {
        int _X;
        public int X
        {
            set { _X = value; }
        }
        int _Y;
        public int Y
        {
            set { _Y = value; }
        }
        int _Pressure;
        public int Pressure
        {
            set { _Pressure = value; }
        }
        int _TimeCode;
        public int TimeCode
        {
            set { _TimeCode = value; }
        }
    }

    [Serializable]
    public class SignaturePictureSize
    {
        int _SPW;
        public int SPW
        {
            set { _SPW = value; }
        }
        int _SPH;
        public int SPH
        {
            set { _SPH = value; }
        }

    }

    /// <summary>
    /// Pairs a signature byte array with a DeviceInfo. The setter stores the array reference as
    /// given, so later changes to the caller's array show through.
    /// </summary>
    [Serializable]
    public class SignatureData
    {
        byte[] _Signature;
        public byte[] Signature
        {
            set { _Signature = value; }
        }
        DeviceInfo _DeviceInfo;
        public DeviceInfo DeviceInfo
        {
            set { _DeviceInfo = value; }
        }
    }

    [Serializable]
    public partial class DeviceInfo
    {
        /// <summary>
        /// Settings.DeviceInformation fills this from CrossDeviceInfo.Current.Id.
        /// </summary>
        string _PluginID;
        public string PluginID
        {
            set { _PluginID = value; }
        }
        string _Serial;
        public string Serial
        {
            set { _Serial = value; }
        }
    }

    public class SignatureProcessor
    {
    }
}
