using System;
using System.IO;
using PhoneHost;
using Xunit;

namespace SignPad.Tests
{
    /// <summary>
    /// Starts the app through the phone host's start.
    /// Forms keeps its state in statics, so every test that starts the app is in this collection.
    /// </summary>
    [CollectionDefinition("Phone", DisableParallelization = true)]
    public class PhoneCollection
    {
    }

    public static class AppHost
    {
        /// <summary>Starts the phone host's app in <paramref name="data"/> (else a fresh folder), after <paramref name="prepare"/> has filled it.</summary>
        public static Phone Start(string idiom = "phone", Action<string> prepare = null, string link = null, string data = null)
        {
            data ??= Directory.CreateTempSubdirectory("signpad").FullName;
            Environment.SetEnvironmentVariable("SIGNPAD_DATA", data);
            prepare?.Invoke(data);
            return Program.Start(new HostOptions { Data = data, Idiom = idiom, Link = link });
        }
    }
}
