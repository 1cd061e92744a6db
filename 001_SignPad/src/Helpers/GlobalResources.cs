using Xamarin.Forms;

namespace SignPad.Helpers
{
    /// <summary>
    /// Fonts, colours, images and texts shared by the pages.
    /// </summary>
    public static class GlobalResources
    {
        public const string LatoRegular = "Lato-Regular";
        public static readonly Color TopTexttColor = Color.Black;
        public static readonly ImageSource UserImg = "user.png";
        public static readonly ImageSource OrgImg = "organization.png";
        public const string noopenrequests = "There are no open signature requests.";
        public const string demopackagehasbasket = "Your demo package has items in the basket.";
    }

    /// <summary>
    /// Shows and hides the flyout menu of the main page, when the main page has one.
    /// </summary>
    public static class Helper
    {
        public static void ShowFlyoutMenu() => SetFlyout(true);

        public static void HideFlyoutMenu() => SetFlyout(false);

        static void SetFlyout(bool presented)
        {
            if (Application.Current?.MainPage is FlyoutPage flyout)
                flyout.IsPresented = presented;
        }
    }
}
