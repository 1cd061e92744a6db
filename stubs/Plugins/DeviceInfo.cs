// Stand-in for the Plugin.DeviceInfo plug-in: this machine's name and OS, and a stable id kept in the settings file.
using System;
using Plugin.DeviceInfo.Abstractions;

namespace Plugin.DeviceInfo.Abstractions
{
    public interface IDeviceInfo
    {
        string Id { get; }
        string Model { get; }
        string Manufacturer { get; }
    }
}

namespace Plugin.DeviceInfo
{
    public static class CrossDeviceInfo
    {
        public static IDeviceInfo Current { get; } = new ThisDevice();
    }

    sealed class ThisDevice : IDeviceInfo
    {
        const string IdKey = "Plugin.DeviceInfo.Id";
        static readonly object gate = new object();

        /// <summary>Made once per app-data folder and kept there (settings.txt).</summary>
        public string Id
        {
            get
            {
                lock (gate)
                {
                    var store = Plugin.Settings.SettingsFile.Store;
                    var id = store.Get(IdKey);
                    if (string.IsNullOrEmpty(id))
                        store.Set(IdKey, id = Guid.NewGuid().ToString("N"));
                    return id;
                }
            }
        }

        public string Model => Environment.MachineName;

        public string Manufacturer => Environment.OSVersion.Platform.ToString();
    }
}
