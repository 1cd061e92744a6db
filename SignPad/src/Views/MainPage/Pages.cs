using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace SignPad.Views.MainPage
{
    /// <summary>
    /// The web preview popup of the version menu.
    /// </summary>
    public class WebPreviewPage : PopupPage
    {
        public WebPreviewPage()
        {
            Content = new Label { Text = "SignPad " + typeof(WebPreviewPage).Assembly.GetName().Version };
        }
    }

    /// <summary>
    /// The start page of the signing queries: the start-signing page.
    /// </summary>
    public class SignQueriesPage : StartSignPage
    {
        public SignQueriesPage()
        {
            Title = "Sign queries";
        }
    }
}
