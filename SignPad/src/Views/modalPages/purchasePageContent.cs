using Xamarin.Forms;

namespace SignPad.Views.modalPages
{
    /// <summary>
    /// One slot of the purchase page's strip, of the given height and width.
    /// </summary>
    public class purchasePageContent : ContentView
    {
        public purchasePageContent(bool isURL, double height, double width)
        {
            HeightRequest = height;
            WidthRequest = width;
        }
    }
}
