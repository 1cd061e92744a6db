/*
 * Drives the signature list screen through a scripted phone host and checks the rendered screen
 * text and the offline store. Each test starts from a logged-in session in which one document was
 * approved while the network was off. Tests share the static App state and environment, so Dispose
 * resets App.USIGN and the signing certificate variable after every test. Closing a session
 * returns before the service answers, so CloseSelected keeps reading the screen.
 */
using System;
using System.IO;
using System.Linq;
using SignPad.Models;
using Xunit;

namespace SignPad.Tests
{
    [Collection("Phone")]
    public class SignatureListTests : IDisposable
    {
        // Logged in, with contract.pdf signed offline on its details page (its row: anna@example.org,
        // in progress); the network is back on.
        static PhoneHost.Phone SignedOffline()
        {
            var phone = Docs.Start();
            // The network goes off before approving so the signature is written offline, then back
            // on so a later close can reach the service.
            phone.Run("network off");
            DocumentDetailsTests.Approve(phone);
            phone.Run("network on");
            return phone;
        }

        /// <summary>
        /// xUnit calls this after each test, so a test that fails midway still leaves USIGN off and
        /// the certificate variable unset for the next one.
        /// </summary>
        public void Dispose()
        {
            App.USIGN = false;
            Environment.SetEnvironmentVariable("SIGNPAD_SIGNING_CERT_FILE", null);
        }

        /// <summary>
        /// Returns null once the entry is gone, which the delete test relies on.
        /// </summary>
        static DocumentEntry Stored(string id) => App.OfflineDb.GetDocuments.FirstOrDefault(x => x.Id == id);

        // Close selected doesn't wait for the service's answer, so the screen is read again until it shows the text.
        static string CloseSelected(PhoneHost.Phone phone, string text)
        {
            var screen = phone.Run("tap closeSessionsButton");
            // Polls at most 200 extra times and appends every read, so callers match against all
            // screens seen; if the text never shows up the accumulated screen is still returned
            // and the caller's assertion fails.
            for (int i = 0; i < 200 && !screen.Contains(text); i++) screen += phone.Run("show");
            return screen;
        }

        [Fact]
        public void TheDocumentsMenuListsTheSignaturesWrittenAndFiltersSearchesAndSigns()
        {
            var phone = SignedOffline();

            var list = phone.Run("tap documentsButton");
            Assert.Contains("page: SignatureListPage", list);
            Assert.Contains("sessionPicker Picker: [-1]  (contract.pdf)", list);
            Assert.Contains("docList CollectionView: 1 items\n    - 0: anna@example.org | In Progress", list);

            // The only row is still in progress, so the signed filter empties the list and the
            // in-progress filter brings it back.
            Assert.Contains("docList CollectionView: 0 items", phone.Run("tap signedButton"));
            Assert.Contains("docList CollectionView: 1 items", phone.Run("tap inprogressButton"));
            phone.Run("tap searchButton");
            // An uppercase query still finds the lowercase address, so the search ignores case.
            phone.Run("type search ANNA");
            Assert.Contains("docList CollectionView: 1 items\n    - 0: anna@example.org", phone.Run("tap searchButton"));
            phone.Run("tap searchButton");
            phone.Run("type search ben");
            Assert.Contains("docList CollectionView: 0 items", phone.Run("tap searchButton"));

            Assert.Contains("page: SignaturePage", phone.Run("tap signButton"));
            phone.Run("draw signPad 10,10 60,40 120,20");
            Assert.Contains("page: SignatureListPage", phone.Run("tap acceptButton"));
            // With USIGN on, the test checks only that tapping sign selects the stored document.
            App.USIGN = true;
            phone.Run("tap signButton");
            Assert.Equal("contract.pdf", App.SelectedDocument.DocumentId);
        }

        [Fact]
        public void CloseAtTheServiceCancelAndDeleteChangeTheStoreUntilOnlyStatus3IsLeft()
        {
            var console = Console.Out;
            var printed = new StringWriter();
            // The device certificate must be in place for the close to succeed; the refused-close
            // test runs without it.
            using var certificate = DataRepositoryTests.UseDeviceCertificate();
            var phone = SignedOffline();
            App.OfflineDb.AddDocument(new DocumentEntry { Id = "d2", PdfName = "offer.pdf" });
            App.OfflineDb.AddDocument(new DocumentEntry { Id = "d3", PdfName = "old.pdf", Status = 3 });
            phone.Run("tap documentsButton");

            phone.Run("pick sessionPicker 0");
            // Console output is captured only around the close and restored in finally, so a
            // failing assertion cannot leave it redirected.
            Console.SetOut(printed);
            try { Assert.Contains("- 0: anna@example.org | Signed", CloseSelected(phone, "| Signed")); }
            finally { Console.SetOut(console); }
            Assert.Matches(@"session \d+ closed with 1 signature", printed.ToString());
            // A close sets status 2 and a cancel sets status 3.
            Assert.Equal(2, Stored("contract.pdf").Status);
            phone.Run("pick sessionPicker 1");
            var canceled = phone.Run("tap cancelSessionsButton");
            Assert.Equal(3, Stored("d2").Status);
            Assert.DoesNotContain("noItemLabel", canceled);

            var deleted = phone.Run("tap deleteButton");
            // Deleting removes the store entry but leaves the signed PDF in the Signed folder.
            Assert.Null(Stored("contract.pdf"));
            Assert.True(File.Exists(Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "Signed", "contract.pdf")));
            // Only the status 3 documents remain in the picker, and the list shows its empty
            // label.
            Assert.Contains("sessionPicker Picker: [-1]  (offer.pdf | old.pdf)", deleted);
            Assert.Contains("noItemLabel Label: There are no open signature requests.", deleted);
            Assert.Contains("noItemLabel", phone.Run("tap refreshButton"));
        }

        [Fact]
        public void ARefusedCloseIsShownAndTheDocumentStaysOpen()
        {
            var phone = SignedOffline();
            phone.Run("tap documentsButton");
            phone.Run("pick sessionPicker 0");

            // Without the certificate the service refuses the close, so polling waits for the
            // alert instead of a status change.
            var screen = CloseSelected(phone, "alert:");

            Assert.Contains("alert: Signature list | The resource 'SigningCertificate'", screen);
            Assert.Contains("- 0: anna@example.org | In Progress", screen);
            // The refusal leaves the stored status at 0.
            Assert.Equal(0, Stored("contract.pdf").Status);
        }
    }
}
