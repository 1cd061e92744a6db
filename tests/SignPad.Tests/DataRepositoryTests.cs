/*
 * Tests the data repository's session and device-registration calls against a StandInServer that
 * each test starts on a free loopback port and stops in Dispose. The constructor points the static
 * service address at that server. The certificate test starts the app with its service URL aimed
 * at a recording proxy instead, so that it can check the XML signature in the close request.
 * Environment variables and Forms statics are process-wide, so the class sits in the Phone
 * collection, whose tests don't run in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using SignPad.DataAccess;
using SignPad.Models;
using SignServer;
using WCFService.SignSvc;
using Xunit;

namespace SignPad.Tests
{
    [Collection("Phone")]
    public class DataRepositoryTests : IDisposable
    {
        /// <summary>
        /// A minimal byte string carrying a PDF/A part-3 marker; the refusal theory expects it to
        /// pass the document checks, so its "A3" row fails only on the missing viewer data.
        /// </summary>
        public static readonly byte[] PdfA3 = Encoding.ASCII.GetBytes("%PDF-1.7\n<x:xmpmeta><pdfaid:part>3</pdfaid:part></x:xmpmeta>\n%%EOF");
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own server with no login
        /// users and empty sessions and registration codes, and Dispose stops it.
        /// </summary>
        readonly StandInServer server = StandInServer.Start(FreePort(), new Dictionary<string, string>());
        readonly DataRepository repository = new DataRepository();

        public DataRepositoryTests() => WCFService.SignSvcAsync.ServiceAddress = server.BaseAddress;

        public void Dispose() => server.Stop();

        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Viewer data is null in every row, so the rows fix the order of the checks: a null
        /// document is refused first, then a non-A-3 one, and only an A-3 document reaches the
        /// viewer check. ThrowsAsync&lt;Exception&gt; accepts only that exact type, so a derived
        /// exception fails the row.
        /// </summary>
        [Theory]
        [InlineData(null, null, "PDF_DOCUMENT_IS_NULL_EXCEPTION")]
        [InlineData("%PDF-1.4 plain", null, "DOCUMENT_IS_NOT_PDFA3_EXCEPTION")]
        [InlineData("A3", null, "VIEWER_DATA_IS_NULL_EXCEPTION")]
        public async Task CreateSessionRefusesBeforeCallingTheService(string document, string viewer, string refusal)
        {
            var message = new NorsadexMessageModel { SigningId = "0", DocumentData = document == "A3" ? PdfA3 : document == null ? null : Encoding.ASCII.GetBytes(document), ViewerData = viewer == null ? null : new byte[1] };
            Assert.Equal(refusal, (await Assert.ThrowsAsync<Exception>(() => repository.CreateSession(message))).Message);
        }

        [Fact]
        public async Task SessionIsCreatedOpenedAndClosedWithTheDeviceCertificate()
        {
            using var made = UseDeviceCertificate();
            Environment.SetEnvironmentVariable("SIGNPAD_SERVICE_URL", $"http://127.0.0.1:{StartRecordingProxy(out var bodies)}/");
            // The finally clears the certificate and URL variables even if the start throws,
            // because they outlive the test; SIGNPAD_DATA stays as AppHost set it.
            try { AppHost.Start(); }
            finally { foreach (var name in new[] { "SIGNING_CERT_FILE", "SIGNING_CERT_PASSWORD", "SERVICE_URL" }) Environment.SetEnvironmentVariable("SIGNPAD_" + name, null); }
            var message = new NorsadexMessageModel { SigningId = "0", DocumentData = PdfA3, ViewerData = new byte[] { 1 } };

            var created = await repository.CreateSession(message);
            var opened = await repository.OpenSession(new NorsadexMessageModel { NorsadexAccessCode = created.SecureData.AccessCode });
            Assert.Equal(created.SecureData.SigningID.ToString(), opened.Item1.jobTicket);
            Assert.Equal(created.SecureData.AccessCode, opened.Item2);

            Assert.NotNull(await repository.CloseSession(message, new DocumentEntry()));
            // The last recorded body is the close call, the last request sent through the proxy.
            // The signed digest is rebuilt from it as an element that holds the access code as an
            // attribute, the hash as text and the XML-DSig signature inside.
            var sent = new XmlDocument();
            sent.LoadXml(bodies[bodies.Count - 1]);
            XmlNode Sent(string tag) => sent.SelectSingleNode($"//*[local-name()='{tag}']");
            var digest = new XmlDocument { PreserveWhitespace = true };
            var root = (XmlElement)digest.AppendChild(digest.CreateElement("Digest"));
            root.SetAttribute("AccessCode", Sent("AccessCode").InnerText);
            root.InnerText = Sent("DigestHash").InnerText;
            var signature = (XmlElement)root.AppendChild(digest.ImportNode(Sent("XMLDSigSignature").FirstChild, true));
            var signed = new SignedXml(digest);
            signed.LoadXml(signature);
            // CheckSignature recomputes the reference digests over this rebuilt document and
            // checks the signature value with the certificate's public key, so it passes only if
            // the app signed this same content with that certificate's key.
            Assert.True(signed.CheckSignature(made.GetRSAPublicKey()));

            repository.RemoveSignatures(new NorsadexMessageModel { NorsadexAccessCode = created.SecureData.AccessCode, SigningId = "1" }, new List<PageData>());
        }

        /// <summary>Makes a device certificate and points the signing-certificate settings at it.</summary>
        public static X509Certificate2 UseDeviceCertificate()
        {
            var folder = Directory.CreateTempSubdirectory("cert").FullName;
            using var rsa = RSA.Create(2048);
            var made = new CertificateRequest("CN=SignPad device", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1).CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
            File.WriteAllBytes(Path.Combine(folder, "device.pfx"), made.Export(X509ContentType.Pfx, "pfx-pass"));
            Environment.SetEnvironmentVariable("SIGNPAD_SIGNING_CERT_FILE", Path.Combine(folder, "device.pfx"));
            Environment.SetEnvironmentVariable("SIGNPAD_SIGNING_CERT_PASSWORD", "pfx-pass");
            return made;
        }

        /// <summary>Forwards each SOAP call to the stand-in and keeps the request bodies.</summary>
        int StartRecordingProxy(out List<string> bodies)
        {
            // An out parameter can't be used inside the lambda below, so the list is also held in
            // a local that the loop captures.
            var seen = bodies = new List<string>();
            int port = FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            var http = new HttpClient();
            _ = Task.Run(async () =>
            {
                while (true)
                {
                    var context = await listener.GetContextAsync();
                    string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    lock (seen) seen.Add(body);
                    var forward = new StringContent(body, Encoding.UTF8, "text/xml");
                    // The header is copied because the server picks the operation from SOAPAction,
                    // not from the body.
                    forward.Headers.Add("SOAPAction", context.Request.Headers["SOAPAction"]);
                    // The path is kept: because BaseAddress ends in a slash, a request to /x goes
                    // to that address plus x. The status is copied too, so a fault still reaches
                    // the app as a 500.
                    var answer = await http.PostAsync(server.BaseAddress + context.Request.Url.AbsolutePath.TrimStart('/'), forward);
                    context.Response.StatusCode = (int)answer.StatusCode;
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    await (await answer.Content.ReadAsStreamAsync()).CopyToAsync(context.Response.OutputStream);
                    context.Response.Close();
                }
            });
            return port;
        }

        [Fact]
        public async Task DeviceIsRegisteredOnlyWithTheSessionsCode()
        {
            Environment.SetEnvironmentVariable("SIGNPAD_DATA", Directory.CreateTempSubdirectory("signpad").FullName);
            Assert.False(await repository.CreateRegisterSession(new NorsadexMessageModel { Code = "wrong" }));
            // The server adds codes only in OpenRegisterSession, and the indexer throws for a
            // missing key, so this passes only if the repository opened a register session with id
            // s13b. The server accepts any code it holds, whichever session it came from.
            Assert.True(await repository.CreateRegisterSession(new NorsadexMessageModel { Code = server.RegistrationCodes["s13b"] }));
        }
    }
}
