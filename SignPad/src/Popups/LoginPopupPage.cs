using Rg.Plugins.Popup.Pages;
using SignPad.Views;

namespace SignPad.Popups
{
    /// <summary>
    /// The registration steps in a popup: a login view on the shared LoginViewModel, whose done
    /// and cancel buttons close the popup.
    /// </summary>
    public class LoginPopupPage : PopupPage
    {
        public LoginPopupPage()
        {
            Content = new LoginPage();
        }
    }
}
