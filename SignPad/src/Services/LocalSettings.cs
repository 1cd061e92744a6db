
/*
 * Declares a settings class whose constructor and private Read method have empty bodies, so an
 * instance holds no state.
 */
using Plugin.Settings;
using Plugin.Settings.Abstractions;

using SignPad.Helpers;
using SignPad.Cryptography;

using Xamarin.Essentials;
using SignPad.DataAccess;
using System.Security.Cryptography;
using Plugin.DeviceInfo;

namespace SignPad.Services
{
  public class LocalSettings
  {
    public LocalSettings()
    {
    }

    void Read()
    {
    }
  }
}
