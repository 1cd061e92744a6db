/*
 * Checks settings persistence, the callback client's headers and three loggers: the file logger,
 * the memory logger and LogManager's trace output. The field initializer and constructor give each
 * test its own temporary folder as SIGNPAD_DATA before the platform is initialised, so files from
 * one test don't reach another.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using PhoneHost;
using Plugin.DeviceInfo;
using SignPad.DataAccess;
using SignPad.LogManager;
using SignPad.PlugInImplementations;
using Xunit;

namespace SignPad.Tests
{
    [Collection("Phone")]
    public class SettingsLoggingTests
    {
        /// <summary>
        /// Runs per test instance; the file logger test writes its log folder under it.
        /// </summary>
        readonly string data = Directory.CreateTempSubdirectory("signpad").FullName;

        public SettingsLoggingTests()
        {
            Environment.SetEnvironmentVariable("SIGNPAD_DATA", data);
            Phone.InitPlatform();
        }

        [Fact]
        public void SettingsAreStoredThroughThePluginUnderTheirNames()
        {
            Settings.ProxyUserName = "proxy";
            Settings.WindowX = 12;
            Settings.BiometricDataVerify = true;

            // Each setting is stored in Preferences under its property name as text: the int as 12
            // and the bool as True.
            Assert.Equal(new[] { "proxy", "12", "True" }, new[] { "ProxyUserName", "WindowX", "BiometricDataVerify" }.Select(key => Xamarin.Essentials.Preferences.Get(key, null)));
            Assert.Equal((CrossDeviceInfo.Current.Model, CrossDeviceInfo.Current.Manufacturer), (Settings.DeviceInformation.Model, Settings.DeviceInformation.Manufacturer));
        }

        [Theory]
        [InlineData("order-1", "sess-9", "WSC=cookie")]
        [InlineData("", null, null)]
        public void CallbackRequestsCarryTheSigningOrdersSessionAndCookie(string order, string session, string cookie)
        {
            // The session id and cookie are always set. The rows show both headers are added only
            // when InSigningOrderId is non-empty.
            PrefsManager.InSigningOrderId = order;
            PrefsManager.SignSessionID = "sess-9";
            PrefsManager.CookieWSC = "cookie";
            var client = new WebClient();

            // The private method is invoked by reflection on a fresh WebClient, so the headers can
            // be read without sending a request.
            typeof(CallbackService).GetMethod("SetBasicAuthCredentials", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new CallbackService("http://127.0.0.1/"), new object[] { client });

            Assert.Equal((session, cookie), (client.Headers[Constants.SIGNSESSIONIDHEADER], client.Headers[HttpRequestHeader.Cookie]));
        }

        [Fact]
        public void FileLoggerKeepsItsFilesUnderTheSizeAndCountLimits()
        {
            var folder = Path.Combine(data, "logs");
            // Limits are 3 files and 1 KB each. 100 lines of about 90 characters plus the logger's
            // own text far exceed 1 KB, so older files must be dropped.
            var logger = new FileLogger(folder, "app", maxFiles: 3, maxFileSizeKb: 1);

            for (int i = 0; i < 100; i++)
                logger.Error($"line {i:D3} " + new string('x', 80));

            var files = Directory.GetFiles(folder).OrderBy(f => f).ToArray();
            Assert.Equal(3, files.Length);
            Assert.All(files, f => Assert.InRange(new FileInfo(f).Length, 1, 1024 + 120));
            Assert.EndsWith("line 099 " + new string('x', 80), File.ReadAllLines(files[2]).Last());
        }

        [Fact]
        public void MemoryLoggerKeepsLinesUntilCleared()
        {
            var memory = new MemoryLogger();
            memory.Add("one");
            memory.Add("two");
            // Every line, the last included, ends with Environment.NewLine.
            Assert.Equal("one" + Environment.NewLine + "two" + Environment.NewLine, memory.ToString());
            memory.Clear();
            Assert.Empty(memory.ToString());
        }

        [Fact]
        public void LogManagerWritesErrorsAndFormattedInfoToTheDebugOutput()
        {
            var output = new StringWriter();
            var listener = new TextWriterTraceListener(output);
            // A trace listener is added just for this test and removed in finally, so the log
            // output is captured without reaching other tests.
            Trace.Listeners.Add(listener);
            try
            {
                Phone.Loop.Run(() =>
                {
                    Helpers.LogManager.LogInfo("signed {0} of {1}", new object[] { 1, 2 });
                    Helpers.LogManager.LogError(new InvalidOperationException("broken"));
                }, TimeSpan.FromSeconds(5));
            }
            finally { Trace.Listeners.Remove(listener); }
            // Info is formatted with its arguments, and an error shows the exception type and
            // message.
            Assert.Contains("signed 1 of 2", output.ToString());
            Assert.Contains("InvalidOperationException: broken", output.ToString());
        }
    }
}
