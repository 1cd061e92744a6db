using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SignPad.Models;
using Xunit;

namespace SignPad.Tests
{
    [Collection("Phone")]
    public class SignatureListTests : IDisposable
    {
        string data;

        // Logged in, with two open documents (one with two signatures, one with none) and one of
        // status 3 in the offline store; the documents menu opens the list.
        PhoneHost.Phone OpenList()
        {
            var phone = AppHost.Start(prepare: d => { data = d; App.LoginToken = "token"; App.LoggedInHost = "host"; });
            App.OfflineDb.AddDocument(new DocumentEntry { Id = "d1", PdfName = "contract.pdf", PdfUri = "file:///contract.pdf?v=1",
                Signatures = new List<SignatureEntry> { new SignatureEntry { SignerName = "Anna", Status = "New" }, new SignatureEntry { SignerName = "Ben", Status = "Signed" } } });
            App.OfflineDb.AddDocument(new DocumentEntry { Id = "d2", PdfName = "offer.pdf" });
            App.OfflineDb.AddDocument(new DocumentEntry { Id = "d3", PdfName = "old.pdf", Status = 3 });
            return phone;
        }

        public void Dispose()
        {
            App.LoginToken = App.LoggedInHost = null;
            App.USIGN = false;
        }

        static DocumentEntry Stored(string id) => App.OfflineDb.GetDocuments.FirstOrDefault(x => x.Id == id);

        [Fact]
        public void TheDocumentsMenuListsTheStoreAndFiltersSearchesAndSigns()
        {
            var phone = OpenList();

            var list = phone.Run("tap documentsButton");
            Assert.Contains("page: SignatureListPage", list);
            Assert.Contains("sessionPicker Picker: [-1]  (contract.pdf | offer.pdf | old.pdf)", list);
            Assert.Contains("docList CollectionView: 2 items\n    - 0: Anna | New\n    - 1: Ben | Signed", list);
            Assert.DoesNotContain("noItemLabel", list);

            Assert.Contains("docList CollectionView: 1 items\n    - 0: Ben", phone.Run("tap signedButton"));
            phone.Run("tap newButton");
            phone.Run("tap searchButton");
            phone.Run("type search ann");
            Assert.Contains("docList CollectionView: 1 items\n    - 0: Anna", phone.Run("tap searchButton"));
            Assert.Contains("docList CollectionView: 0 items", phone.Run("tap signedButton"));

            Assert.Contains("page: SignaturePage", phone.Run("tap signButton"));
            phone.Run("draw signPad 10,10 60,40 120,20");
            Assert.Contains("page: SignatureListPage", phone.Run("tap acceptButton"));
            App.USIGN = true;
            phone.Run("tap signButton");
            Assert.Equal("d1", App.SelectedDocument.DocumentId);
        }

        [Fact]
        public void CloseCancelAndDeleteChangeTheStoreUntilOnlyStatus3IsLeft()
        {
            var phone = OpenList();
            phone.Run("tap documentsButton");
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(data, "Signatures")).FullName, "contract.pdf"), "pdf");

            phone.Run("pick sessionPicker 0");
            Assert.Contains("- 0: Anna | Signed\n    - 1: Ben | Signed", phone.Run("tap closeSessionsButton"));
            Assert.Equal(2, Stored("d1").Status);
            phone.Run("pick sessionPicker 1");
            var canceled = phone.Run("tap cancelSessionsButton");
            Assert.Equal(3, Stored("d2").Status);
            Assert.DoesNotContain("noItemLabel", canceled);

            var deleted = phone.Run("tap deleteButton");
            Assert.Null(Stored("d1"));
            Assert.True(File.Exists(Path.Combine(data, "Signed", "contract.pdf")));
            Assert.Contains("sessionPicker Picker: [-1]  (offer.pdf | old.pdf)", deleted);
            Assert.Contains("noItemLabel Label: There are no open signature requests.", deleted);
            Assert.Contains("noItemLabel", phone.Run("tap refreshButton"));
        }

        [Fact]
        public void DeleteRemovesADocumentOpenedFromTheLandingList()
        {
            var phone = Docs.Start();
            phone.Run("pick signlist 0");
            phone.Run("back");
            Assert.Contains("sessionPicker Picker: [-1]  (contract.pdf)", phone.Run("tap documentsButton"));

            var deleted = phone.Run("tap deleteButton");

            Assert.Contains("sessionPicker Picker: [-1]  ()", deleted);
            Assert.Empty(App.OfflineDb.GetDocuments);
        }
    }
}
