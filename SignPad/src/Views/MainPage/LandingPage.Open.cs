using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Plugin.InAppBilling;
using SignPad.DataAccess;
using SignPad.Handlers;
using SignPad.Logic;
using SignPad.Models;
using SignPad.Util;
using WCFService.SignSvc;
using Xamarin.Essentials;
using Xamarin.Forms;
using static SignPad.Models.purchaseModel;

namespace SignPad.Views.MainPage
{
    /// <summary>
    /// The landing page's openers: the details of a document of the list or of the link, and the shop.
    /// </summary>
    public partial class LandingPage
    {
        /// <summary>
        /// A document of the list: its PDF in "Signatures", signed as the stored entry of that name
        /// (stored at its first opening): offline into the entry, online in a session made of the PDF.
        /// </summary>
        private async void Handle_DocumentSelected(object sender, SelectionChangedEventArgs e)
        {
            if (!(e.CurrentSelection.FirstOrDefault() is SignatureDocument item))
                return;
            signlist.SelectedItem = null;
            var path = Path.Combine(FileSystem.AppDataDirectory, "Signatures", item.Name);
            var document = App.OfflineDb.GetDocuments.FirstOrDefault(d => d.PdfName == item.Name);
            if (document == null)
                App.OfflineDb.AddDocument(document = new DocumentEntry { Id = item.Name, DocumentName = item.Name, PdfName = item.Name, PdfUri = path });
            var data = File.ReadAllBytes(path);
            var connector = new Connector { TemplateName = document.CompanyName, DocumentName = document.DocumentName, SignatoryName = document.SignatoryName, SenderName = document.SenderName, SenderMessage = document.SenderMessage, Model = new NorsadexMessageModel { DocumentData = data, ViewerData = data }, Document = document };
            var result = new OpenSessionResponse { PDFSignedSigSis0Status = document.Status == AppConstants.StatusCodeFinished ? "SIGNED" : "NOTSIGNED", DeniedResult = document.Denied || document.Status == AppConstants.StatusCodeCanceled };
            await OpenDocument(connector, result, document, data);
        }

        /// <summary>
        /// The document of the link: its session opened with the link's access code.
        /// </summary>
        private async void Handle_OpenLinkClicked(object sender, EventArgs e)
        {
            var link = App.NorsadexMessage.EvveNoParams;
            try
            {
                var opened = await App.Repository.OpenSession(link);
                await OpenDocument(new Connector { DocumentName = link.Info, Model = link }, opened.Item1, null, link.DocumentData);
            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", ex.Message, "Ok");
            }
        }

        /// <summary>
        /// Starts the signing job and shows its details: the tablet's page (modal) on a tablet, else the phone's.
        /// A stored document is the job's entry, signed offline into it when the phone is offline; with
        /// signatures already written and neither finished nor canceled, it is partially signed.
        /// </summary>
        private Task OpenDocument(Connector connector, OpenSessionResponse result, DocumentEntry document, byte[] pdfData)
        {
            var putAside = document?.SignatureList?.Count > 0 && document.Status != AppConstants.StatusCodeFinished && document.Status != AppConstants.StatusCodeCanceled;
            connector.SignatureState = result.PDFSignedSigSis0Status == "SIGNED" ? connector.SignatoryName + "|approve" : result.DeniedResult || result.PDFSignedSigSis0Status == "DENIED" ? connector.SignatoryName + "|deny" : "";
            ResultHandler.Instance.Start(connector, document == null ? null : new OfflineSign { Value = true });
            if (Device.Idiom != TargetIdiom.Tablet)
                return Navigation.PushAsync(new DocumentDetailsPagePhone { PdfData = pdfData, IsOffline = document != null, OfflineDocument = document, IsPutAside = putAside, Result = result });
            var page = new DocumentDetailsPageTablet { CompanyName = connector.TemplateName, PdfData = pdfData, PdfName = connector.DocumentName, Signatory = connector.SignatoryName, IsOffline = document != null, OfflineDocument = document, IsPutAside = putAside, Result = result, NorsadexMessage = App.NorsadexMessage ?? new NorsadexMessage() };
            page.Load();
            return Navigation.PushModalAsync(page);
        }

        /// <summary>
        /// Back on the landing page, by Back or once the details closed, the signing job is over.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            ResultHandler.Instance.ProcessStopTheProcess();
        }

        /// <summary>
        /// The shop: one item a sign package, priced as the store gives it.
        /// </summary>
        private async void Handle_OpenPurchaseClicked(object sender, EventArgs e)
        {
            var keys = Enum.GetNames(typeof(SignPackages));
            var products = (await App.SUBSCRIPTION.GetInAppBillingProducts(ItemType.InAppPurchase, keys))?.Cast<evveNoProduct>().ToList();
            var items = keys.Select(k => products?.FirstOrDefault(p => p.ProductId == k) is evveNoProduct p
                ? new ShopItem { ItemName = p.Name, Desc = p.Description, Price = p.LocalizedPrice, prodID = k, PurchaseKey = k }
                : new ShopItem { ItemName = k, prodID = k, PurchaseKey = k });
            await Navigation.PushAsync(new purchasePage(linkInfo.IsVisible) { ListOfShop = new ObservableCollection<ShopItem>(items) });
        }
    }
}
