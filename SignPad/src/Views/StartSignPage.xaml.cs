/*
 * Lets the user pick a PDF from the device and shows one page of it, with the page number taken
 * from the pagenumber entry. Upload_Clicked loads the bytes into a new DocumentHandler. Both the
 * upload and every edit of the page number go through GetNthPage, which renders only when a
 * document is loaded and the number is in range. Every other handler has an empty body.
 */
using System;
using System.IO;

using Xamarin.Forms;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;
using SignPad.Controls;
using SignPad.Models;
using System.Timers;
using SignPad.Helpers;
using System.Linq;
using SignPad.ViewModels;
using SignPad.Views.MainPage;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics.Contracts;
using Xamarin.Forms.Internals;
using System.Security.Cryptography;

namespace SignPad.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StartSignPage : ContentPage
    {
        /// <summary>
        /// Replaced on each upload and null until the first document is picked, which GetNthPage
        /// checks before rendering.
        /// </summary>
        public DocumentHandler DocumentHandler { get; set; }

        public StartSignPage()
        {
            InitializeComponent();
        }

        private void OnDateSelected(object sender, DateChangedEventArgs args)
        {
           
        }
        private void Recalculate()
        {
        }

        private void new_Clicked(object sender, EventArgs e)
        {
        }

        private void inprogress_Clicked(object sender, EventArgs e)
        {
        }

        private void s1_Clicked(object sender, EventArgs e)
        {
        }

        private void s2_Clicked(object sender, EventArgs e)
        {
        }

        private void Sign_Clicked(object sender, EventArgs e)
        {
        }

        private void NewSigner_Clicked(object sender, EventArgs e)
        {
        }

        private void Signer_Clicked(object sender, EventArgs e)
        {
        }

        private void CloseError_Clicked(object sender, EventArgs e)
        {
        }

        private async void StartSign_Clicked(object sender, EventArgs e)
        {

        }

        private async void CancelSave_Clicked(object sender, EventArgs e)
        {

        }

        private void StartSave_Clicked(object sender, EventArgs e)

        {
           
        }


        private void signed_Clicked(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The entry is 1-based and the page index 0-based: "3" on a 5-page document saves and
        /// renders index 2, while "0", "6", non-numeric text or an empty entry leave the view
        /// unchanged.
        /// </summary>
        void GetNthPage()
        {
            if (DocumentHandler?.PortableDocument != null && !string.IsNullOrEmpty(pagenumber.Text))
            {
                Models.DocumentPreview document = DocumentHandler.PortableDocument;

                if (int.TryParse(pagenumber.Text, out int num) && num > 0 && num <= document.Pages.Count)
                {
                    document.Savepage(num - 1);
                    DocumentHandler.Renderpage(num - 1);
                    // Made visible only after a page has been rendered, so the view stays hidden
                    // until a valid page number is entered.
                    pdfView.IsVisible = true;
                    Stamp st = new Stamp(document.Pages[num - 1].Width, document.Pages[num - 1].Height);

                }
            }
        }



        private async void CancelClicked(object sender, EventArgs e)
        {

        }


        private void DeleteSigner_Clicked(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// The PDF picked on the phone becomes the page's document, shown at the page already
        /// typed; a cancelled pick changes nothing.
        /// </summary>
        private async void Upload_Clicked(object sender, EventArgs e)
        {
            var file = await FilePicker.PickAsync();
            if (file == null)
                return;
            // The picked stream is copied whole into memory because DocumentHandler takes a byte
            // array; both streams are disposed once the handler holds its copy.
            using (var stream = await file.OpenReadAsync())
            using (var data = new MemoryStream())
            {
                await stream.CopyToAsync(data);
                DocumentHandler = new DocumentHandler(data.ToArray());
            }
            // An empty or out-of-range entry leaves pdfView as it was until the number is edited.
            GetNthPage();
        }

        private async void Search_Clicked(object sender, EventArgs e)
        {

        }

        private void pagenumber_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Fires on every keystroke, so each partial number that is in range re-renders: typing
            // "12" first renders page 1, then page 12 if the document has that many pages.
            GetNthPage();
        }
    }
}
