/*
 * Calls the generated WCF clients over plain HTTP against a local StandInServer. The tests cover
 * the event-based Async/Completed pattern, the Begin/End pattern and the SignSvcAsync wrapper. The
 * constructor gives each test its own server on a free loopback port, seeded with one user and
 * password, and Dispose stops it.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading.Tasks;
using SignServer;
using WCFService;
using WCFService.RegisterSvc;
using WCFService.SignSvc;
using Xunit;

namespace SignPad.Tests
{
    public class WcfProxyTests : IDisposable
    {
        private readonly StandInServer server;

        public WcfProxyTests()
        {
            // Port 0 lets the system pick a free port; the probe is stopped so the server can bind
            // that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = StandInServer.Start(port, new Dictionary<string, string> { ["anna"] = "secret" });
        }

        public void Dispose() => server.Stop();

        private IevveNoServerClient SignClient() =>
            new IevveNoServerClient(new BasicHttpBinding(), new EndpointAddress(server.BaseAddress + "SignService.svc"));

        [Fact]
        public async Task LoginIsAnsweredThroughTheCompletedEvent()
        {
            var client = SignClient();
            // The TaskCompletionSource turns the Completed event into an awaitable task. The
            // handler is attached before the call so an early reply is not missed, and WaitAsync
            // makes a missing event fail after 30 seconds instead of hanging.
            var done = new TaskCompletionSource<LoginCompletedEventArgs>();
            client.LoginCompleted += (sender, e) => done.TrySetResult(e);
            client.LoginAsync(new LoginRequest { UserName = "anna", Password = "secret" });
            LoginResponse response = (await done.Task.WaitAsync(TimeSpan.FromSeconds(30))).Result;
            Assert.False(string.IsNullOrEmpty(response.UserToken));
            Assert.Null(response.ErrorMessage);
        }

        [Fact]
        public void RegistrationCodeIsConfirmedThroughBeginEnd()
        {
            IevveNoRegisterServer client = new IevveNoRegisterServerClient(new BasicHttpBinding(), new EndpointAddress(server.BaseAddress + "RegisterService.svc"));
            // With no callback or state, each End call blocks until its Begin call's reply
            // arrives.
            Assert.NotNull(client.EndOpenRegisterSession(client.BeginOpenRegisterSession(new OpenRegisterSessionRequest { SessionID = "s13b" }, null, null)));
            var create = new CreateRegisterSessionRequest { NorsadexXmlMessage = "<hello/>", DeviceSerial = "dev-1", RegistrationCode = "wrong" };
            Assert.False(client.EndCreateRegisterSession(client.BeginCreateRegisterSession(create, null, null)).Success);
            // The server records the code it issued for each session id; only that code makes
            // Success true.
            create.RegistrationCode = server.RegistrationCodes["s13b"];
            Assert.True(client.EndCreateRegisterSession(client.BeginCreateRegisterSession(create, null, null)).Success);
        }

        [Fact]
        public async Task OperationTheStandInLacksArrivesAsCompletedError()
        {
            var client = SignClient();
            var done = new TaskCompletionSource<System.ComponentModel.AsyncCompletedEventArgs>();
            client.PingCompleted += (sender, e) => done.TrySetResult(e);
            client.PingAsync("hello");
            // The server fault is not thrown here; it arrives in the Error property of the
            // completed event's arguments.
            var error = Assert.IsType<FaultException>((await done.Task.WaitAsync(TimeSpan.FromSeconds(30))).Error);
            Assert.Contains("lacks", error.Message);
        }

        [Fact]
        public async Task SignSvcAsyncCreatesOpensAndClosesASession()
        {
            var svc = new SignSvcAsync(server.BaseAddress);
            // A wrong password comes back as an ErrorMessage on the response rather than as a
            // fault.
            Assert.NotNull((await svc.LoginAsync("anna", "wrong")).ErrorMessage);
            var created = await svc.CreateSessionAsync(new CreateSessionRequest { PDFDocumentData = new byte[] { 1 }, PDFDocumentView = new byte[] { 2 } });
            // Reopening needs only the access code that the create call returned.
            var open = new OpenSessionRequest { SecureData = new SecureData { AccessCode = created.SecureData.AccessCode } };
            Assert.Equal("NOTSIGNED", (await svc.OpenSessionAsync(open)).PDFSignedSigSis0Status);
            var close = new CloseSessionRequest { SecureData = created.SecureData, DigitalCertificateSerialNumber = new byte[] { 7 }, XMLDSigSignature = new System.Xml.XmlDocument().CreateElement("Signature") };
            // The digest is taken before SigningOptions changes, and the server rejects that close
            // with a fault. Recomputing it after the last change lets the second close through.
            close.GetDigestHash();
            close.SigningOptions = SigningOption.Paging;
            await Assert.ThrowsAsync<FaultException>(() => svc.CloseSessionAsync(close));
            close.GetDigestHash();
            await svc.CloseSessionAsync(close);
            // After the close, the same open request reports the document as signed.
            Assert.Equal("SIGNED", (await svc.OpenSessionAsync(open)).PDFSignedSigSis0Status);
        }
    }
}
