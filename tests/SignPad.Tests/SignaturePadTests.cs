/*
 * Opens a SignaturePage as a popup over a freshly started app and drives its pad, reset and accept
 * controls, checking the page's Result and where navigation lands. The USIGN test turns the static
 * flag on and restores it in finally, because other tests in the Phone collection share it.
 */
using SignPad.Service;
using SignPad.Views;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xunit;

namespace SignPad.Tests
{
    [Collection("Phone")]
    public class SignaturePadTests
    {
        static (PhoneHost.Phone, SignaturePage) Open()
        {
            var phone = AppHost.Start();
            var page = new SignaturePage("Anna", "Sign the contract");
            phone.Do(() => phone.App.MainPage.Navigation.PushPopupAsync(page));
            return (phone, page);
        }

        [Fact]
        public void ADrawnSignatureIsAcceptedAfterAReset()
        {
            var (phone, page) = Open();
            phone.Run("draw signPad 9,9 8,8 7,7");
            phone.Run("tap resetButton");
            // The reset discards the first stroke, so only these two points reach Result.
            phone.Run("draw signPad 1,1 5,5");

            var screen = phone.Run("tap acceptButton");

            Assert.Contains("page: LandingPage", screen);
            Assert.Equal(new[] { new Point(1, 1), new Point(5, 5) }, page.Result.Points);
        }

        [Fact]
        public void InUsignModeAcceptNeedsAPinAndKeepsIt()
        {
            App.USIGN = true;
            try
            {
                var (phone, page) = Open();
                phone.Run("draw signPad 1,1 5,5");

                // Without a PIN the first accept keeps the signature page open.
                Assert.Contains("page: SignaturePage", phone.Run("tap acceptButton"));
                phone.Run("type devicePin 4711");
                Assert.Contains("page: LandingPage", phone.Run("tap acceptButton"));
                // The entered PIN is kept in SettingsService.
                Assert.Equal("4711", SettingsService.DevicePin);
            }
            finally
            {
                App.USIGN = false;
            }
        }
    }
}
