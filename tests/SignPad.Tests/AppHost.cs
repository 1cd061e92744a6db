using System;
using System.IO;
using PhoneHost;
using SignPad;
using SignPad.DataAccess;
using SignPad.PlugInImplementations;
using Xunit;

namespace SignPad.Tests
{
    /// <summary>
    /// Starts the app on the phone stand-in with a fresh app-data folder, as the host does.
    /// Forms keeps its state in statics, so every test that starts the app is in this collection.
    /// </summary>
    [CollectionDefinition("Phone", DisableParallelization = true)]
    public class PhoneCollection
    {
    }

    public static class AppHost
    {
        public static Phone Start(string idiom = "phone", Action<string> prepare = null)
        {
            var data = Directory.CreateTempSubdirectory("signpad").FullName;
            Environment.SetEnvironmentVariable("SIGNPAD_DATA", data);
            Phone.InitPlatform(idiom);
            return Phone.Start(() =>
            {
                var offline = new OfflineRepository();
                prepare?.Invoke(data);
                var app = new App(new CrossCommands(), new FileLogger(Path.Combine(data, "logs")), offline);
                app.SetMainPage();
                return app;
            });
        }
    }
}
