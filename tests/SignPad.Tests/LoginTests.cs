/*
 * Tests login and device registration against a server started for each test on a free port with
 * one known user. The constructor points SIGNPAD_SERVICE_URL at that server. Dispose stops it and
 * clears App's static login fields, so each test starts and ends logged out. Start clears the same
 * fields again in its prepare callback.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using SignServer;
using SignPad.ViewModels;
using Xunit;

namespace SignPad.Tests
{
    [Collection("Phone")]
    public class LoginTests : IDisposable
    {
        /// <summary>
        /// One server per test instance; its RegistrationCodes map holds the codes it has issued.
        /// </summary>
        readonly StandInServer server;

        public LoginTests()
        {
            PhoneHost.Phone.InitPlatform(); // App's statics need the platform, also when these tests run alone
            // Port 0 lets the OS pick a free port, which is released at once for the server to
            // bind.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = StandInServer.Start(port, new Dictionary<string, string> { ["anna"] = "secret" });
            Environment.SetEnvironmentVariable("SIGNPAD_SERVICE_URL", server.BaseAddress);
        }

        // logged out at the start, whatever another test left
        static PhoneHost.Phone Start() => AppHost.Start(prepare: _ => App.LoginToken = App.LoggedInHost = null);

        public void Dispose()
        {
            server.Stop();
            App.LoginToken = App.LoggedInHost = null;
        }

        [Fact]
        public void AnEmptyUserAndAWrongPasswordAreRefusedTheRightOneLogsIn()
        {
            var phone = Start();

            // An empty user name is refused with an alert. A wrong password keeps the login page
            // and leaves LoginToken null.
            Assert.Contains("alert: Login | Please enter a user name.", phone.Run("tap LoginButton"));
            phone.Run("type Username_entry anna");
            phone.Run("type Password_entry wrong");
            var refused = phone.Run("tap LoginButton");
            Assert.Contains("alert: Login | Invalid user name or password.", refused);
            Assert.Contains("LoginButton", refused);
            Assert.Null(App.LoginToken);

            phone.Run("type Password_entry secret");
            var screen = phone.Run("tap LoginButton");

            Assert.Contains("documentsButton", screen);
            Assert.DoesNotContain("LoginButton", screen);
            // A successful login stores the same token and the user name in the offline user
            // settings.
            Assert.False(string.IsNullOrEmpty(App.LoginToken));
            Assert.Equal(App.LoginToken, App.OfflineDb.GetUserSettings(false).Token);
            Assert.Equal("anna", App.OfflineDb.GetUserSettings(false).LoginID);
        }

        [Fact]
        public void ARefusedCodeKeepsThePopupTheIssuedCodeRegisters()
        {
            var phone = Start();
            phone.Run("tap RegisterButton");
            Assert.Contains("page: LoginPopupPage", phone.Run("tap sendCodeButton"));
            // Requesting a code makes the server issue exactly one, read here so it can be typed
            // later.
            var code = Assert.Single(server.RegistrationCodes.Values);

            phone.Run("type registerCode_Entry 000000");
            // A wrong code gives the refusal alert once regDone is tapped; the popup stays, with
            // registration unfinished.
            Assert.Contains("alert: Registration | The registration code was refused.", phone.Run("tap codeSend") + phone.Run("tap regDone"));
            Assert.Contains("page: LoginPopupPage", phone.Run("show"));
            Assert.False(LoginViewModel.Instance.IsRegisterFinished);

            // back leaves the popup; sendCodeButton is tapped again before the issued code is
            // typed.
            phone.Run("back");
            phone.Run("tap sendCodeButton");
            phone.Run("type registerCode_Entry " + code);
            var done = phone.Run("tap codeSend") + phone.Run("tap regDone");

            Assert.Contains("alert: Registration | The device is registered.", done);
            Assert.Contains("page: LandingPage", done);
            Assert.True(LoginViewModel.Instance.IsRegisterFinished);
        }

        [Fact]
        public void DemoModeRegistersWithTheFixedCode()
        {
            var phone = Start();
            // In demo mode the fixed code is used and registration finishes without asking the
            // server, whose code list stays empty.
            App.Config.DemoMode = true;
            phone.Run("tap RegisterButton");

            Assert.Contains("page: LoginPopupPage", phone.Run("tap codeSend"));
            Assert.Contains("page: LandingPage", phone.Run("tap regDone"));
            Assert.Equal("123456", LoginViewModel.Instance.RegistrationCode);
            Assert.True(LoginViewModel.Instance.IsRegisterFinished);
            Assert.Empty(server.RegistrationCodes);
        }
    }
}
