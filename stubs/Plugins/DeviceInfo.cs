// Stand-in for the Plugin.DeviceInfo plug-in: this machine's name and OS, and a stable id kept in the preferences.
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

        /// <summary>Made once per app-data folder and kept in its preferences.</summary>
        public string Id
        {
            get
            {
                lock (gate)
                {
                    var id = Xamarin.Essentials.Preferences.Get(IdKey, null);
                    if (string.IsNullOrEmpty(id))
                        Xamarin.Essentials.Preferences.Set(IdKey, id = Guid.NewGuid().ToString("N"));
                    return id;
                }
            }
        }

        public string Model => Environment.MachineName;

        public string Manufacturer => Environment.OSVersion.Platform.ToString();
    }
}
