using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace SignPad.Service
{
    /// <summary>
    /// The PIN, the chosen signature and the keypad offset of the signature popup, kept in the
    /// preferences.
    /// </summary>
    public static class SettingsService
    {
        public static string DevicePin => Preferences.Get(nameof(DevicePin), "");

        public static void SavePin(string pin) => Preferences.Set(nameof(DevicePin), pin ?? "");

        /// <summary>
        /// The file of the chosen recent signature; null when none is chosen.
        /// </summary>
        public static string SignaturePath
        {
            get
            {
                var path = Preferences.Get(nameof(SignaturePath), "");
                return path == "" ? null : path;
            }
            set => Preferences.Set(nameof(SignaturePath), value ?? "");
        }

        public static double keypadY
        {
            get => double.Parse(Preferences.Get(nameof(keypadY), "0"), CultureInfo.InvariantCulture);
            set => Preferences.Set(nameof(keypadY), value.ToString(CultureInfo.InvariantCulture));
        }
    }

    public static class FileService
    {
        /// <summary>
        /// The recent signatures: the files of the app-data folder "SignatureImages", newest first.
        /// </summary>
        public static List<string> GetSignatureList()
        {
            var folder = new DirectoryInfo(Path.Combine(FileSystem.AppDataDirectory, "SignatureImages"));
            if (!folder.Exists)
                return new List<string>();
            return folder.GetFiles().OrderByDescending(f => f.LastWriteTimeUtc).Select(f => f.FullName).ToList();
        }
    }

    public static class TaskExtensions
    {
        /// <summary>
        /// Lets the task run on without waiting for it; a fault is written to the debug output.
        /// </summary>
        public static void Forget(this Task task)
        {
            task.ContinueWith(t => System.Diagnostics.Debug.WriteLine(t.Exception), TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}
