using System.Threading.Tasks;
using Plugin.InAppBilling;
using Xamarin.Essentials;

namespace SignPad.Logic
{
    public interface IevveNoPayment
    {
    }

    public interface IevveNoPaymentPurchase
    {
    }

    public interface IevveNoProduct
    {
    }

    /// <summary>
    /// The shop's side of Payment (App.SUBSCRIPTION): a paid purchase is kept in Preferences under
    /// its product id until it is consumed.
    /// </summary>
    public partial class Payment
    {
        /// <summary>
        /// The currency bought by consuming purchases; each consumed item's price is appended by
        /// the purchase page.
        /// </summary>
        public string AvailableCurrency { get; set; } = "";

        /// <summary>
        /// True only when the store answers with a purchase; an unpaid (null) answer stores
        /// nothing.
        /// </summary>
        public async Task<bool> PurchaseItemAsync(string productId)
        {
            IevveNoPaymentPurchase purchase = await PurchaseAsync(ItemType.InAppPurchase, productId);
            if (purchase == null)
                return false;
            Preferences.Set(productId, productId);
            return true;
        }

        /// <summary>
        /// Uses up the kept purchase of the product; false when none is kept.
        /// </summary>
        public Task<bool> ConsumePurchaseAsync(string productId)
        {
            if (string.IsNullOrEmpty(Preferences.Get(productId, "")))
                return Task.FromResult(false);
            Preferences.Set(productId, "");
            return Task.FromResult(true);
        }
    }
}
