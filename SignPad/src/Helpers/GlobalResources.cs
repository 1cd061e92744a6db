using System.Linq;
using SignPad.Models;
using SignPad.ViewModels;
using SignPad.Views;
using Xamarin.Forms;

namespace SignPad.Helpers
{
    /// <summary>
    /// Fonts, colours, images and texts shared by the pages.
    /// </summary>
    public static class GlobalResources
    {
        public const string LatoRegular = "Lato-Regular";
        public static readonly Color TopTextColor = Color.Black;
        public static readonly ImageSource UserImg = "user.png";
        public static readonly ImageSource OrgImg = "organization.png";
        public const string noopenrequests = "There are no open signature requests.";
        public const string demopackagehasbasket = "Your demo package has items in the basket.";
    }

    /// <summary>
    /// The documents menu: shows the signature list of the offline store over the landing page,
    /// and hides it again.
    /// </summary>
    public static class Helper
    {
        public static void ShowFlyoutMenu() => Application.Current.MainPage.Navigation.PushModalAsync(new NavigationPage(
            new SignatureListPage(new SignatureListViewModel(App.NorsadexMessage?.EvveNoParams ?? new NorsadexMessageModel()))));

        public static void HideFlyoutMenu()
        {
            if (Application.Current?.MainPage?.Navigation.ModalStack.LastOrDefault() is NavigationPage { CurrentPage: SignatureListPage })
                Application.Current.MainPage.Navigation.PopModalAsync();
        }
    }
}
