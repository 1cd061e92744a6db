/*
 * Covers the full-screen PDF viewer, the proxy page, the page preview of an uploaded file, and
 * in-app purchases. Most tests start logged in with the two-page contract.pdf through Docs.Start.
 * The purchase tests set products and a purchase on InAppBillingStandIn and reset both in finally,
 * so later tests see none.
 */
using System.IO;
using Plugin.InAppBilling;
using SignPad.Views;
using Syncfusion.SfPdfViewer.XForms;
using Xamarin.Essentials;
using Xunit;

namespace SignPad.Tests
{
    [Collection("Phone")]
    public class PdfShopTests
    {
        [Fact]
        public void TheFullScreenViewerGetsTheDocumentAndCloses()
        {
            var phone = Docs.Start();
            phone.Run("pick signlist 0");

            Assert.Contains("page: PdfViewPage", phone.Run("tap FullScreenBtn"));
            // The viewer loads the listed document, whose page count is two.
            Assert.Equal(2, ((SfPdfViewer)phone.Find("PdfView")).PageCount);
            Assert.Contains("page: LandingPage", phone.Run("tap Close"));
        }

        [Fact]
        public void TheProxysSaveOpensTheAddress()
        {
            var phone = AppHost.Start();
            // The proxy page is pushed modally through Do. Saving opens its return address and
            // goes back to the landing page.
            phone.Do(() => phone.App.MainPage.Navigation.PushModalAsync(new ProxyPage("Proxy needed", "https://proxy.example/return")));

            var screen = phone.Run("tap SaveButton");

            Assert.Contains("open https://proxy.example/return", screen);
            Assert.Contains("page: LandingPage", screen);
        }

        [Fact]
        public void ThePreviewShowsOnlyPagesOfTheUploadedDocument()
        {
            var phone = Docs.Start();
            phone.Run("tap start_View");
            var page = (StartSignPage)phone.CurrentPage;
            // Before a file is chosen, upload only brings up the picker, and typing a page number
            // shows no preview.
            Assert.Contains("picker: choose a file", phone.Run("tap uploadButton"));
            Assert.DoesNotContain("pdfView", phone.Run("type pagenumber 2"));

            var pdf = Path.Combine(FileSystem.AppDataDirectory, "Signatures", "contract.pdf");
            // answer gives the picker the path of the file Docs.Start wrote, and the next upload
            // tap shows the preview.
            phone.Run("answer " + pdf);
            Assert.Contains("pdfView ContentView", phone.Run("tap uploadButton"));
            // 0, 5 and x are out of range or not numbers and leave the rendered page at 1; the
            // saved page has width 842.
            foreach (var text in new[] { "0", "5", "x" })
                phone.Run("type pagenumber " + text);

            Assert.Equal(1, page.DocumentHandler.RenderedPage);
            Assert.Equal(842, page.DocumentHandler.PortableDocument.SavedPage.Width);
        }

        [Fact]
        public void AnUnpaidPurchaseIsRefused()
        {
            var phone = Docs.Start();
            phone.Run("tap shopbtn");

            // With no purchase set, buying fails with the error alert; the button isn't left
            // disabled and the shop page stays.
            var screen = phone.Run("tap buyButton");

            Assert.Contains("alert: Error | Could not complete the purchase", screen);
            Assert.DoesNotContain("buyButton Button: Buy (disabled)", screen);
            Assert.Contains("page: purchasePage", screen);
        }

        [Fact]
        public void APaidPurchaseIsKeptAndConsumedIntoCurrency()
        {
            // One product and one purchase are set. The first buy stores the product id in
            // Preferences under its own key. The second buy turns the product's localized price 5
            // into AvailableCurrency.
            InAppBillingStandIn.SetProducts(new InAppBillingProduct { ProductId = "Demo", Name = "Demo package", LocalizedPrice = "5" });
            InAppBillingStandIn.SetPurchase(new InAppBillingPurchase { Id = "p1" });
            try
            {
                var phone = Docs.Start();
                Assert.Contains("itemName Label: Demo package", phone.Run("tap shopbtn"));

                Assert.Contains("page: LandingPage", phone.Run("tap buyButton"));
                Assert.Equal("Demo", Preferences.Get("Demo", ""));
                phone.Run("tap shopbtn");
                Assert.Contains("page: LandingPage", phone.Run("tap buyButton"));
                Assert.Equal("5", App.SUBSCRIPTION.AvailableCurrency);
            }
            finally
            {
                InAppBillingStandIn.SetPurchase(null);
                InAppBillingStandIn.SetProducts();
            }
        }
    }
}
