/*
 * Modal page that shows PDF bytes, with Close and Print labels localized to the device language.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SignPad.Resx;
using SignPad.Interfaces;

namespace SignPad.Views
{
	public partial class PdfViewPage : ContentPage
	{
		public PdfViewPage (byte[] pdfData)
		{
            InitializeComponent();

			// The locale is set before the labels are read, so StringResources returns text in the
			// current culture's two-letter language.
			DependencyService.Get<ILocalisationService>().SetLocale(CultureInfo.CurrentCulture.TwoLetterISOLanguageName);
			Closeitem.Text = StringResources.Instance.Get("Close");
			Printitem.Text = StringResources.Instance.Get("Print");
		
			PdfView.LoadDocument(pdfData);
		}

		void Handle_Clicked(object sender, System.EventArgs e)
		{
			// Closes this modal without awaiting.
			Navigation.PopModalAsync();
		}
    }
}
