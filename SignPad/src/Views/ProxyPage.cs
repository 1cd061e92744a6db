/*
 * Modal page that shows a message, then leaves the app for a return URL.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SignPad.Resx;

namespace SignPad.Views
{
	public partial class ProxyPage : ContentPage
	{
		/// <summary>
		/// This constructor does not call InitializeComponent, so no XAML content is loaded.
		/// </summary>
		public ProxyPage() {}

		public ProxyPage(string message, string returnUrl)
		{
			InitializeComponent ();
            // The message string becomes the binding context, so the XAML bindings resolve against
            // it.
            MessageContent.BindingContext = message;
            RedirectionUrl.Text = returnUrl;
        }

		void OnClick_Save(object sender, EventArgs e)
		{
            // The page is popped without awaiting, then the URL held in the label is opened. The
            // Uri constructor throws if that text is not an absolute URI.
            Navigation.PopModalAsync();
            Device.OpenUri(new Uri(RedirectionUrl.Text));
		}
	}
}
