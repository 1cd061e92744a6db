/*
 * Wraps the shared in-app billing plugin instance: Payment looks up product details and makes
 * purchases, copying the plugin's results into evveNoProduct and evveNoPaymentPurchase objects.
 * Each call connects, does its work and disconnects in a finally block, so the connection is
 * closed whether the work succeeds or throws. Exceptions from the work are logged through the
 * helper log manager and reach callers as a null result.
 */
using Plugin.InAppBilling;
using SignPad.DataAccess;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using SignPad.Interfaces;
using SignPad.Models;
using System.Net.NetworkInformation;

namespace SignPad.Logic
{

    /// <summary>
    /// Holds a completed purchase whose values PurchaseAsync copies one by one from the plugin's
    /// purchase object; every property here can only be set.
    /// </summary>
    public class evveNoPaymentPurchase : IevveNoPaymentPurchase
    { 
        string _Id;
        public string Id { set { _Id = value; } }

        DateTime _TransactionDateUtc;
        public DateTime TransactionDateUtc { set { _TransactionDateUtc = value; } }

        string _ProductId;
        public string ProductId { set { _ProductId = value; } }

        bool _AutoRenewing;
        public bool AutoRenewing { set { _AutoRenewing = value; } }

        string _PurchaseToken;
        public string PurchaseToken { set { _PurchaseToken = value; } }

        /// <summary>
        /// State and ConsumptionState keep the plugin's enum values as their underlying integers,
        /// which PurchaseAsync casts.
        /// </summary>
        int _State;
        public int State { set { _State = value; } }

        int _ConsumptionState;
        public int ConsumptionState { set { _ConsumptionState = value; } }

        bool _IsAcknowledged;
        public bool IsAcknowledged { set { _IsAcknowledged = value; } }

        string _Payload;
        public string Payload { set { _Payload = value; } }
    }

    /// <summary>
    /// Product details copied from the plugin by GetInAppBillingProducts; four properties can be
    /// read back, while CurrencyCode can only be set.
    /// </summary>
    public class evveNoProduct : IevveNoProduct
    {
        string _Name;
        public string Name { get => _Name; set { _Name = value; } }

        string _Description;
        public string Description { get => _Description; set { _Description = value; } }

        string _ProductId;
        public string ProductId { get => _ProductId; set { _ProductId = value; } }

        string _LocalizedPrice;
        public string LocalizedPrice { get => _LocalizedPrice; set { _LocalizedPrice = value; } }

        string _CurrencyCode;
        public string CurrencyCode { set { _CurrencyCode = value; } }
    }

    public partial class Payment : IevveNoPayment, IInAppBillingVerifyPurchase
    {
        /// <summary>
        /// Set through InTestingMode and read only by GetInAppBillingProducts, which copies it onto
        /// the plugin before each product lookup.
        /// </summary>
        bool _InTestingMode;

        public Payment()
        {

        }

        public bool InTestingMode
        {
            set
            {
                this._InTestingMode = value;
            }
        }

        /// <summary>
        /// Returns one evveNoProduct per product the plugin reports, in the plugin's order. The
        /// result is an empty list if the plugin reports none, and null if it reports null or
        /// anything in the try throws.
        /// </summary>
        public async Task<List<IevveNoProduct>> GetInAppBillingProducts(ItemType itemType, params string[] productIds)
        {
            IInAppBilling  inAppBilling = CrossInAppBilling.Current;
            try
            {
                List<IevveNoProduct> returnValue = new List<IevveNoProduct>();

                // A failed connect is only logged; the lookup still runs, and any exception it
                // raises is caught below.
                bool isNetworkAvailable = await inAppBilling.ConnectAsync();
                if (!isNetworkAvailable)
                Helpers.LogManager.LogError(new Exception("No connection"));

                System.Collections.Generic.IEnumerable<Plugin.InAppBilling.InAppBillingProduct> productList;

                // The flag is written on the plugin's current instance on every call, so a value
                // left by an earlier call does not carry over.
                if (_InTestingMode)
                    inAppBilling.InTestingMode = true;
                else
                    inAppBilling.InTestingMode = false;
                
                    productList = await inAppBilling.GetProductInfoAsync(itemType, productIds);
                    if (productList != null)
                    {
                        foreach (var p in productList)
                        {
                            returnValue.Add(new evveNoProduct() {
								ProductId = p.ProductId,
                                Name = p.Name,
                                LocalizedPrice = p.LocalizedPrice,
                                Description = p.Description,
                                CurrencyCode = p.CurrencyCode
                            });
                        }
                    }
                    else
                        returnValue = null;
                    
                    return returnValue;
            }
            catch (Exception ex)
            {
                Helpers.LogManager.LogError(ex);
            }
            finally
            {
                // Runs after the return above too, so the returned task completes only after the
                // plugin has disconnected.
                await inAppBilling.DisconnectAsync();
            }
            return null;
        }

        /// <summary>
        /// Buys productId and returns its details, or null when the plugin returns no purchase or
        /// the purchase throws; this Payment is handed to the plugin as its purchase verifier.
        /// </summary>
        public async Task<IevveNoPaymentPurchase> PurchaseAsync(ItemType itemType, string productId)
        {
            IevveNoPaymentPurchase returnValue = null;
                IInAppBilling inAppBilling = CrossInAppBilling.Current;
            try
            {
                bool isNetworkAvailable = await inAppBilling.ConnectAsync();
                if (!isNetworkAvailable)
                Helpers.LogManager.LogError(new Exception("No connection"));
                // Purchases run outside testing mode whatever InTestingMode was set to.
                inAppBilling.InTestingMode = false;

                Plugin.InAppBilling.InAppBillingPurchase billingPurchase = await inAppBilling.PurchaseAsync(productId, itemType, string.Empty, this);
                if (billingPurchase != null)
                {
                    // ProductId comes from the caller's argument, not from the plugin.
                    // ToUniversalTime leaves a UTC time unchanged but shifts a Local or
                    // Unspecified one by the device's offset, e.g. 10:00 local at UTC+2 becomes
                    // 08:00.
                    returnValue = new evveNoPaymentPurchase()
                    {
                        ProductId = productId,
                        Id = billingPurchase.Id,
                        TransactionDateUtc = billingPurchase.TransactionDateUtc.ToUniversalTime(),
                        AutoRenewing = billingPurchase.AutoRenewing,
                        State = (int)billingPurchase.State,
                        ConsumptionState = (int)billingPurchase.ConsumptionState,
                        IsAcknowledged = billingPurchase.IsAcknowledged,
                        Payload = billingPurchase.Payload,
                        PurchaseToken = billingPurchase.PurchaseToken
                    };
                }
                else
                    returnValue = null;
            }
            catch (Exception ex)
            {
                Helpers.LogManager.LogError(ex);
            }
            finally
            {
                await inAppBilling.DisconnectAsync();
            }
            
                return returnValue;
        }
    }
}
