/*
 * Tests the offline repository: documents, signatures kept as dossiers, the configuration record
 * and user settings. The constructor sets SIGNPAD_DATA to a new temporary folder before creating
 * the repository. Because xUnit makes a new instance per test, every test gets its own folder, and
 * its store starts with no documents.
 */
using System;
using System.IO;
using System.Linq;
using SignPad.DataAccess;
using SignPad.Models;
using WCFService.SignSvc;
using Xunit;

namespace SignPad.Tests
{
    [Collection("Phone")]
    public class OfflineStoreTests
    {
        readonly OfflineRepository store;

        public OfflineStoreTests()
        {
            Environment.SetEnvironmentVariable("SIGNPAD_DATA", Directory.CreateTempSubdirectory("signpad").FullName);
            store = new OfflineRepository();
        }

        [Fact]
        public void DocumentsAreAddedUpdatedListedOldestFirstAndDeleted()
        {
            Assert.False(store.IsDocumentAvailable);
            // Added out of order by day; GetDocuments sorts by EntryDatetime, so days 1, 2, 3, 4
            // give c, b, a, d. The update keeps a's time, so a stays in third place.
            foreach (var (id, day) in new[] { ("b", 2), ("a", 3), ("c", 1), ("d", 4) })
                store.AddDocument(new DocumentEntry { id = id, EntryDatetime = new DateTime(2024, 1, day) });
            store.UpdateDocument(new DocumentEntry { id = "a", DocumentName = "contract", EntryDatetime = new DateTime(2024, 1, 3) });
            Assert.Equal(new[] { "c", "b", "a", "d" }, store.GetDocuments.Select(d => d.id));
            Assert.Equal("contract", store.GetDocuments.Single(d => d.id == "a").DocumentName);

            // Deleting works both by entry and by id string.
            store.DeleteDocument(new DocumentEntry { id = "b" });
            store.DeleteDocument("c");
            Assert.Equal(new[] { "a", "d" }, store.GetDocuments.Select(d => d.id));

            store.DeleteAllDocument();
            Assert.False(store.IsDocumentAvailable);
        }

        [Fact]
        public void SignaturesAreKeptAsDossiersAndDeletedOneByOne()
        {
            var document = new DocumentEntry { id = "doc" };
            // Both calls use the same document id, so they become two dossiers on one stored
            // entry. Deleting n1 leaves n2, with its byte arrays {4} and {5} as Base64 text and a
            // null job ticket from the null session.
            store.AddSignature(document, new byte[] { 1, 2 }, new byte[] { 3 }, new OpenSessionResponse { jobTicket = "7" }, "n1");
            store.AddSignature(document, new byte[] { 4 }, new byte[] { 5 }, null, "n2");

            store.DeleteSignatureFromDocument("doc", "n1");

            var kept = store.GetDocuments.Single().DossierT.Single();
            Assert.Equal(("n2", "BA==", "BQ==", null), (kept.DossierId, kept.Kep, kept.Biometria, kept.JobTicket));
        }

        [Fact]
        public void ConfigurationAndUserSettingsAreKept()
        {
            // Two reads return the same id and the collection holds one record, so
            // GetConfiguration creates the record once and then reuses it.
            Assert.Equal(store.GetConfiguration().Id, store.GetConfiguration().Id);
            Assert.Single(store.LiteDB.GetCollection("Configuration").FindAll());

            // No settings exist at first; a second repository on the same folder reads back what
            // was saved.
            Assert.Null(store.GetUserSettings(false));
            store.SaveUserSettings(new UserSettings { LoginID = "anna", Token = "t" });
            Assert.Equal("anna", new OfflineRepository().GetUserSettings().LoginID);
        }
    }
}
