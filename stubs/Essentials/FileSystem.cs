// Stand-in for Xamarin.Essentials FileSystem: the app-data folder is SIGNPAD_DATA, else "signpad" under the system temp folder.
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        /// <summary>Read on each call, so the host may set SIGNPAD_DATA before the app starts; made if missing.</summary>
        public static string AppDataDirectory
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("SIGNPAD_DATA");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Path.GetTempPath(), "signpad");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
    }
}
