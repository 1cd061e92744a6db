/*
 * Exercises the landing page. It checks how app links are shown, refused while busy, or held until
 * a login exists, and what the list shows with no documents and with some. It also checks the
 * purchase button and basket and the menu buttons. StartLoggedIn writes the wanted number of small
 * PDF files and sets App's static login, package and basket fields directly. It then opens the
 * landing page, so no server or login taps are needed.
 */
using System.IO;
using SignPad.Models;
using Xunit;

namespace SignPad.Tests
{
    [Collection("Phone")]
    public class LandingTests
    {
        /// <summary>
        /// documents sets how many files doc0.pdf, doc1.pdf and so on exist. Package and basket
        /// fields are reset so a test changes only what it checks.
        /// </summary>
        static PhoneHost.Phone StartLoggedIn(int documents)
        {
            var phone = AppHost.Start(prepare: data =>
            {
                Directory.CreateDirectory(Path.Combine(data, "Signatures"));
                for (int i = 0; i < documents; i++)
                    File.WriteAllText(Path.Combine(data, "Signatures", $"doc{i}.pdf"), "%PDF");
            });
            App.LoginToken = "token";
            App.LoggedInHost = "host";
            App.signPackage = null;
            App.BasketAmount = 0;
            App.BasketIsOpen = false;
            phone.Do(() => App.OpenLandingPage());
            return phone;
        }

        [Fact]
        public void ALinkShowsItsDataAndASecondLinkReplacesIt()
        {
            var phone = AppHost.Start();
            // InProgress is static and can be left set by an earlier test, so it is reset to idle
            // before the links are opened.
            App.InProgress = false;

            Assert.Contains("linkInfo Label: sign 42 Contract A acme", phone.Run("open signpad://sign?ID=42&Action=sign&Info=Contract%20A&Host=acme"));
            // Lower-case parameter names are accepted too, and the second link's data replaces the
            // first in NorsadexMessage, so ID reads 7.
            var screen = phone.Run("open signpad://sign?id=7&action=view&AutoClose=5");
            Assert.Contains("linkInfo Label: view 7", screen);
            Assert.Equal("7", App.NorsadexMessage.EvveNoParams.ID);
        }

        [Fact]
        public void ALinkWhileADocumentsDetailsShowGetsTheBusyAlertAndOpensAfterBack()
        {
            var phone = Docs.Start();
            phone.Run("pick signlist 0");

            // While the details page shows, a link only raises the busy alert and no link data
            // appears; after back, the same link opens normally.
            var screen = phone.Run("open signpad://sign?ID=1&Action=sign");
            Assert.Contains("alert: BUSY!", screen);
            Assert.DoesNotContain("linkInfo", screen);

            phone.Run("back");
            Assert.Contains("linkInfo Label: sign 1", phone.Run("open signpad://sign?ID=1&Action=sign"));
        }

        [Fact]
        public void ALinkAtStartOpensOnlyAfterAnEarlierLogin()
        {
            const string link = "signpad://sign?ID=5&Action=sign";
            // A fresh start with a link but no earlier login shows no link data. After Docs.Start
            // has logged in once, a start on that same app data folder shows the link.
            Assert.DoesNotContain("linkInfo", AppHost.Start(link: link).Run("show"));

            Docs.Start();
            var phone = AppHost.Start(link: link, data: Xamarin.Essentials.FileSystem.AppDataDirectory);
            Assert.Contains("linkInfo Label: sign 5", phone.Run("show"));
        }

        [Fact]
        public void TheListShowsTheEmptyViewOrTheUsersDocuments()
        {
            var empty = StartLoggedIn(0);
            // UpdateSignListLayout is called explicitly so the list reflects the files
            // StartLoggedIn wrote.
            empty.Do(() => App.UpdateSignListLayout());
            var screen = empty.Run("show");
            Assert.Contains("exitbtn Button", screen);
            Assert.Contains("lbl_hasnorequests", screen);

            var two = StartLoggedIn(2);
            two.Do(() => App.UpdateSignListLayout());
            screen = two.Run("show");
            // Two files give two list items, and the no-requests label is gone.
            Assert.Contains("signlist SignDocumentList: 2 items", screen);
            Assert.DoesNotContain("lbl_hasnorequests", screen);
        }

        [Theory]
        [InlineData(SignPackages.Silver, false, 0, true)]
        [InlineData(SignPackages.Demo, true, 3, false)]
        [InlineData(SignPackages.Demo, false, 3, true)]
        public void ThePurchaseButtonAndBasketFollowThePackage(SignPackages package, bool basketOpen, int basket, bool purchase)
        {
            // Row by row: Silver with a closed basket shows the purchase button, Demo with an open
            // basket hides it, and Demo with a closed basket shows it. The basket label appears
            // only for a positive amount.
            var phone = StartLoggedIn(1);
            App.signPackage = package;
            App.BasketIsOpen = basketOpen;
            App.BasketAmount = basket;
            phone.Do(() => App.UpdateSignListLayout());

            var screen = phone.Run("show");
            Assert.Equal(purchase, screen.Contains("openpurchasebutton"));
            Assert.Equal(basket > 0, screen.Contains($"basket Label: {basket}"));
        }

        [Fact]
        public void TheMenuOpensTheDemoAddressEveryOtherTapDeletesTheExportAndStarts()
        {
            var phone = StartLoggedIn(0);
            // DemoMode and requestSent are statics; DemoMode is reset in finally so later tests
            // run outside demo mode. The first version tap opens the demo address, and a second
            // tap right after opens nothing.
            App.Config.DemoMode = true;
            App.requestSent = false;
            try
            {
                Assert.Contains("open http://documents.example/", phone.Run("tap versionButton"));
                Assert.DoesNotContain("open http", phone.Run("tap versionButton"));
            }
            finally
            {
                App.Config.DemoMode = false;
            }

            var export = Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "ExternallySignedPackages", "documents.xdw");
            Directory.CreateDirectory(Path.GetDirectoryName(export));
            File.WriteAllText(export, "x");
            // Opening the documents list deletes the exported package file written just before.
            Assert.Contains("page: SignatureListPage", phone.Run("tap documentsButton"));
            Assert.False(File.Exists(export));
            phone.Run("back");

            phone.Run("tap closeButton");
            // closeButton is tapped first; start_View then shows the start page with its
            // page-number entry.
            Assert.Contains("pagenumber Entry", phone.Run("tap start_View"));
        }
    }
}
