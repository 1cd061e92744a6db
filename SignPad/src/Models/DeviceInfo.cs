/*
 * Describes the device the app runs on, as a partial class that implements IDeviceInfo. The
 * parameterless constructor leaves the settable strings empty. The other constructor copies the
 * plugin id, model and manufacturer from the shared device settings, and the machine name from the
 * environment.
 */
using System;
using System.Collections.Generic;
using SignPad.Interfaces;

namespace SignPad.Models
{
    public partial class DeviceInfo : IDeviceInfo
    {
        public DeviceInfo()
        {
        }

        /// <summary>
        /// The device's identity as the signing service gets it with a session of these
        /// parameters.
        /// </summary>
        public DeviceInfo(NorsadexMessageModel evveNoParams)
        {
            // Read once per construction, so the object keeps the values the settings held at that
            // moment and does not see later changes.
            var device = global::SignPad.DataAccess.Settings.DeviceInformation;
            PluginID = device._PluginID;
            Model = device.Model;
            Manufacturer = device.Manufacturer;
            MachineName = System.Environment.MachineName;
        }

        public string MachineName { get; set; } = "";
        public string SerialNumber { get; set; } = "";
        public string PhoneNumber { get; set; } = "";
        public string Location  { get; set; } = "";
        public string IP { get; set; } = "";
        public string OS { get; set; } = "";
        public string OSversion { get; set; } = "";
        public string UserName { get; set; } = "";
        public string OStype { get; set; } = "";
        public string Memory { get; set; } = "";
        public string DeviceType { get; set; } = "";
        public string Manufacturer { get; set; } = "";
        public string Model { get; set; } = "";
        /// <summary>
        /// Get-only with no initializer, and neither constructor here assigns it, so it reads null.
        /// </summary>
        public string MachineGUID { get; }
        public string AppVersion { get; }
        public string SerialNumberMDM { get; set; } = "";
        public string SerialNumberDef { get; set; } = "";

        private List<string> _DeviceInfoLog { get; }

        /// <summary>
        /// These get-only ints are set by neither constructor here, so they read 0.
        /// </summary>
        public int ScreenWidth { get; } 
        public int ScreenHeight { get; }
        public int Density { get; }


    }

}
