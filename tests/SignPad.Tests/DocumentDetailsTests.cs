/*
 * Drives the app through a scripted Phone to check the document details page: the banner for a
 * stored entry's state, approving online and offline, the e-mail check, opening a document from a
 * link and denying it, and the tablet pad's results. Docs.Start prepares every test the same way.
 * It starts one shared server on a free port at first use and points the app at it through an
 * environment variable. It resets App's static login state, writes the PDF into the app's
 * Signatures folder, optionally stores an entry for it and logs in. Approve is the shared scripted
 * path from the first list entry to the sign button.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using PhoneHost;
using SignPad.Models;
using SignPad.Util;
using SignServer;
using Xamarin.Forms;
using Xunit;
using static SignPad.Widget.SignPadView;

namespace SignPad.Tests
{
    /// <summary>
    /// The app logged in to a server stand-in, with contract.pdf (two pages) in its list and, if given, its stored entry.
    /// </summary>
    public static class Docs
    {
        /// <summary>
        /// PdfShopTests relies on this text giving a viewer page count of two and a saved page
        /// width of 842, so changing it changes what those assertions read.
        /// </summary>
        public const string Pdf = "%PDF-1.4\n% <pdfaid:part>3</pdfaid:part>\n1 0 obj << /Type /Pages /Count 2 /MediaBox [0 0 612 792] >> endobj\n2 0 obj << /Type /Page /Parent 1 0 R >> endobj\n3 0 obj << /Type /Page /Parent 1 0 R /MediaBox [0 0 842 595] >> endobj\n%%EOF\n";
        /// <summary>
        /// Static, so every test in the process reuses one server; it is created on the first Start
        /// call and nothing here stops it.
        /// </summary>
        public static StandInServer Server;

        /// <summary>
        /// idiom picks the phone or tablet layout and decides which details page type appears.
        /// entry, when given, edits a prepared DocumentEntry before it is stored, so a test can set
        /// status, the denial flag or signatures. The returned phone has already gone through the
        /// three login steps.
        /// </summary>
        public static Phone Start(string idiom = "phone", Action<DocumentEntry> entry = null)
        {
            if (Server == null)
            {
                // Binding port 0 lets the OS choose a free port; the listener is stopped at once
                // so the server can bind that same number.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                var port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Server = StandInServer.Start(port, new Dictionary<string, string> { ["anna"] = "secret" });
            }
            // Set on every call because LoginTests points the same variable at its own per-test
            // servers, and Docs' server must be current again afterwards.
            Environment.SetEnvironmentVariable("SIGNPAD_SERVICE_URL", Server.BaseAddress);
            Phone.InitPlatform(idiom); // App's statics need Forms even when this is the first test
            App.LoginToken = null; // logged out and idle, as at a fresh start
            App.InProgress = false;
            // The prepare callback gets the app's data folder and writes the PDF as
            // Signatures/contract.pdf, which the list then shows as its only entry, picked as
            // index 0.
            var phone = AppHost.Start(idiom, data => File.WriteAllText(Directory.CreateDirectory(Path.Combine(data, "Signatures")).FullName + "/contract.pdf", Pdf));
            if (entry != null)
            {
                var document = new DocumentEntry { Id = "contract.pdf", PdfName = "contract.pdf", DocumentName = "Contract", SignatoryName = "Bob" };
                entry(document);
                // Stored after AppHost.Start so it goes into the store of the app just started;
                // its Id equals the file name written above.
                App.OfflineDb.AddDocument(document);
            }
            phone.Run("type Username_entry anna");
            phone.Run("type Password_entry secret");
            phone.Run("tap LoginButton");
            return phone;
        }
    }

    /// <summary>
    /// Tests in one xUnit collection never run in parallel, which these classes need because they
    /// share App's statics and the server.
    /// </summary>
    [Collection("Phone")]
    public class DocumentDetailsTests
    {
        [Theory]
        [InlineData(0, false, 0, "Not signed yet")]
        [InlineData(2, false, 0, "Already signed by Bob")]
        [InlineData(0, true, 0, "Denied by Bob")]
        [InlineData(0, false, 1, "Partially signed by Bob")]
        public void TheBannerShowsTheStoredDocumentsState(int status, bool denied, int signatures, string banner)
        {
            // signatures adds that many empty SignatureCloseEntry items. Checked row by row:
            // status 0 gives not signed, status 2 gives signed, the denial flag with status 0
            // gives denied, and one signature with status 0 gives partially signed.
            var phone = Docs.Start(entry: d => { d.Status = status; d.Denied = denied; d.SignatureList.AddRange(Enumerable.Range(0, signatures).Select(i => new SignatureCloseEntry())); });

            var screen = phone.Run("pick signlist 0");

            Assert.Contains("page: DocumentDetailsPagePhone", screen);
            Assert.Contains("LblSignedResult Label: " + banner, screen);
            Assert.Contains("DocumentNameLabel Label: Contract", screen);
        }

        /// <summary>Accepts the conditions, checks the e-mail, draws and signs the listed document.</summary>
        internal static string Approve(Phone phone)
        {
            phone.Run("pick signlist 0");
            phone.Run("tap AcceptConditionsLabel");
            phone.Run("type UserId anna.example.org");
            // An address without @ must raise the alert before the pad appears; only the corrected
            // address brings up the signing prompt.
            Assert.Contains("alert:  | Please enter a valid e-mail address.", phone.Run("tap SelectBtn"));
            phone.Run("type UserId anna@example.org");
            Assert.Contains("AcceptMessageDevice2 Label: Please sign to approve the document.", phone.Run("tap SelectBtn"));
            phone.Run("draw SignaturePad 1,1 5,5");
            return phone.Run("tap SignDoneBtn");
        }

        [Fact]
        public void ApprovingOnlineClosesTheDocumentsSessionAndFinishesIt()
        {
            // The closing of the session is only visible as console text, so Console.Out is
            // swapped for a StringWriter and restored in finally for later tests.
            var console = Console.Out;
            var printed = new StringWriter();
            Console.SetOut(printed);
            // Disposed at the end of the test; the finally also clears SIGNPAD_SIGNING_CERT_FILE.
            // The next test shows that the same approval without a certificate fails.
            using var certificate = DataRepositoryTests.UseDeviceCertificate();
            try
            {
                var phone = Docs.Start(entry: d => { });

                Assert.Contains("page: LandingPage", Approve(phone));
                Assert.Matches(@"session \d+ closed", printed.ToString());
                // Status 2 is the value the banner theory shows as already signed, and the list
                // label below shows as Signed.
                Assert.Equal(2, Assert.Single(App.OfflineDb.GetDocuments).Status);
                Assert.Contains("Already signed by Bob", phone.Run("pick signlist 0"));
                phone.Run("back");
                Assert.Contains("documentStatus Label: Status: Signed", phone.Run("tap documentsButton"));
            }
            finally
            {
                Console.SetOut(console);
                Environment.SetEnvironmentVariable("SIGNPAD_SIGNING_CERT_FILE", null);
            }
        }

        [Fact]
        public void AnOnlineApprovalWithoutACertificateKeepsTheErrorAndStoresNothing()
        {
            // No entry and no certificate here: the approval stays on the details page with an
            // error naming SigningCertificate. The store still ends with exactly one entry, left
            // at status 0 with no signatures.
            var phone = Docs.Start();

            Assert.Contains("page: DocumentDetailsPagePhone", Approve(phone));
            Assert.Contains("SigningCertificate", ((Views.DocumentDetailsPagePhone)phone.CurrentPage).GeneralMessage);
            var stored = Assert.Single(App.OfflineDb.GetDocuments);
            Assert.Equal(0, stored.Status);
            Assert.Empty(stored.SignatureList);
        }

        [Fact]
        public void TheUntouchedEmailFieldGetsTheEmailAlert()
        {
            var phone = Docs.Start();
            phone.Run("pick signlist 0");

            // Nothing is typed, so the untouched field must get the same alert as a malformed
            // address.
            var screen = phone.Run("tap SelectBtn");

            Assert.Contains("alert:  | Please enter a valid e-mail address.", screen);
        }

        [Fact]
        public void ApprovingOfflineWritesTheSignatureIntoTheStoredDocument()
        {
            var phone = Docs.Start(entry: d => { });
            // With the network off, the signature goes into the stored entry; its SignatureText
            // carries the acceptance flag, and the banner reads partially signed, like one
            // signature with status 0 in the theory above.
            phone.Run("network off");
            Approve(phone);

            var stored = Assert.Single(App.OfflineDb.GetDocuments);
            Assert.Contains("<accepted>True</accepted>", Assert.Single(stored.SignatureList).SignatureText);
            Assert.Contains("Partially signed by Bob", phone.Run("pick signlist 0"));
        }

        [Fact]
        public void TheLinksDocumentOpensFromItsSessionAndCanBeDenied()
        {
            var phone = Docs.Start();
            // A session is created straight through the service client with one-byte document
            // data. Its access code goes into the link, and the Info value becomes the document
            // name shown after openLinkButton.
            var session = new WCFService.SignSvcAsync().CreateSessionAsync(new WCFService.SignSvc.CreateSessionRequest { PDFDocumentData = new byte[1], PDFDocumentView = new byte[1] }).Result;
            phone.Run($"open signpad://sign?NorsadexAccessCode={session.SecureData.AccessCode}&Info=Lease");

            var screen = phone.Run("tap openLinkButton");
            Assert.Contains("DocumentNameLabel Label: Lease", screen);
            Assert.Contains("LblSignedResult Label: Not signed yet", screen);

            // Denying goes back to the landing page and leaves ResultHandler reporting an error.
            Assert.Contains("page: LandingPage", phone.Run("tap DenyBtn"));
            Assert.True(ResultHandler.Instance.HasError);
        }

        [Theory]
        [InlineData(SignResult.SIGNED, "message: {\"code\":200")]
        [InlineData(SignResult.DENIED, "StatusMessageDeny Label: The document was not signed.")]
        [InlineData(SignResult.NOT_SIGNED, "StatusMessageDeny Label: The document was not signed.")]
        [InlineData(SignResult.PARTIALLY_SIGNED, "page: LandingPage")]
        public void TheTabletShowsThePadsResult(SignResult result, string expected)
        {
            var phone = Docs.Start("tablet");
            Assert.Contains("page: DocumentDetailsPageTablet", phone.Run("pick signlist 0"));

            phone.Run("draw SignaturePad 1,1 5,5");
            var pad = (Widget.SignPadView)phone.Find("SignaturePad");
            // Only SIGNED goes through the accept button. The other results are passed straight to
            // the pad's Finish through Do, and the screen text is appended to what Do returns so
            // either output can match.
            var screen = result == SignResult.SIGNED ? phone.Run("tap AcceptSignatureButton") : phone.Do(() => pad.Finish(result)) + phone.Screen();

            Assert.Contains(expected, screen);
        }
    }
}
