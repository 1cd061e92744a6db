// Stand-in for the Plugin.InAppBilling plug-in: supported and connected, but knows no products and answers every purchase unpaid (null).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.InAppBilling
{
    public enum ItemType
    {
        InAppPurchase,
        Subscription
    }

    public enum PurchaseState
    {
        Purchased,
        Canceled,
        Pending,
        Unknown
    }

    public enum ConsumptionState
    {
        NoYetConsumed,
        Consumed
    }

    public class InAppBillingProduct
    {
        public string ProductId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string LocalizedPrice { get; set; }
        public string CurrencyCode { get; set; }
    }

    public class InAppBillingPurchase
    {
        public string Id { get; set; }
        public DateTime TransactionDateUtc { get; set; }
        public bool AutoRenewing { get; set; }
        public PurchaseState State { get; set; }
        public ConsumptionState ConsumptionState { get; set; }
        public bool IsAcknowledged { get; set; }
        public string Payload { get; set; }
        public string PurchaseToken { get; set; }
    }

    /// <summary>Passed to PurchaseAsync by the buyer; the stand-in has no store receipt to verify.</summary>
    public interface IInAppBillingVerifyPurchase
    {
    }

    public interface IInAppBilling
    {
        bool InTestingMode { get; set; }
        Task<bool> ConnectAsync();
        Task DisconnectAsync();
        Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds);
        Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string payload, IInAppBillingVerifyPurchase verifyPurchase = null);
    }

    public static class CrossInAppBilling
    {
        public static bool IsSupported => true;

        public static IInAppBilling Current { get; } = new InAppBillingStandIn();
    }

    public sealed class InAppBillingStandIn : IInAppBilling
    {
        static readonly object gate = new object();
        static InAppBillingProduct[] products = new InAppBillingProduct[0];
        static InAppBillingPurchase purchase;

        // For tests only (nothing in the app or host calls these): the store's products, and the answer to the next purchases (null: unpaid).
        public static void SetProducts(params InAppBillingProduct[] items) { lock (gate) products = items ?? new InAppBillingProduct[0]; }
        public static void SetPurchase(InAppBillingPurchase answer) { lock (gate) purchase = answer; }

        internal InAppBillingStandIn() { }

        public bool InTestingMode { get; set; }

        public Task<bool> ConnectAsync() => Task.FromResult(true);

        public Task DisconnectAsync() => Task.FromResult(true);

        /// <summary>The set products whose id is asked for; none unless a test set some.</summary>
        public Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds)
        {
            lock (gate)
            {
                var asked = new HashSet<string>(productIds ?? new string[0]);
                return Task.FromResult<IEnumerable<InAppBillingProduct>>(products.Where(p => asked.Contains(p.ProductId)).ToList());
            }
        }

        /// <summary>Unpaid (null) unless a test set a purchase.</summary>
        public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string payload, IInAppBillingVerifyPurchase verifyPurchase = null)
        {
            lock (gate)
                return Task.FromResult(purchase);
        }
    }
}
