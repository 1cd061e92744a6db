// Stand-in for the Rg.Plugins.Popup plug-in: popups shown as modal pages.
using System;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
    }
}

namespace Rg.Plugins.Popup.Services
{
    public sealed class PopupNavigation
    {
        public static PopupNavigation Instance { get; } = new PopupNavigation();

        PopupNavigation() { }

        static INavigation Navigation =>
            Application.Current?.MainPage?.Navigation
            ?? throw new InvalidOperationException("No main page to show a popup on.");

        /// <summary>
        /// Pushes onto the page's modal stack, whereas the real plug-in shows popups in its own
        /// layer, apart from the navigation stacks.
        /// </summary>
        public Task PushAsync(PopupPage page, bool animate = true) => Navigation.PushModalAsync(page, animate);

        /// <summary>Pops the top popup; the top modal page must be a popup.</summary>
        public Task PopAsync(bool animate = true)
        {
            var navigation = Navigation;
            if (!(navigation.ModalStack.LastOrDefault() is PopupPage))
                throw new InvalidOperationException("No popup is shown.");
            return navigation.PopModalAsync(animate);
        }
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtension
    {
        public static Task PushPopupAsync(this INavigation sender, PopupPage page, bool animate = true) =>
            PopupNavigation.Instance.PushAsync(page, animate);

        public static Task PopPopupAsync(this INavigation sender, bool animate = true) =>
            PopupNavigation.Instance.PopAsync(animate);
    }
}
