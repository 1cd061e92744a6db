/*
 * Store page that lists ShopItems and buys them through Plugin.InAppBilling via App.SUBSCRIPTION.
 * The ListOfShop setter binds the items and records their count. The layout handler trims stackL
 * back to that many children. Buying an item either purchases it or consumes an earlier purchase
 * and adds its price to AvailableCurrency. Any successful outcome closes the page.
 */
using System;
using System.Collections.ObjectModel;
using Plugin.InAppBilling;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SignPad.Models;
using SignPad.ViewModels;
using SignPad.Views.modalPages;
using static SignPad.Models.purchaseModel;



namespace SignPad.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class purchasePage : ContentPage
    {
        public ObservableCollection<ShopItem> ListOfShop
        {
            set { 
				count = value.Count;
                BindableLayout.SetItemsSource(itemListStack, value);
            }
        }

        public StackOrientation Orientation { set => stackL.Orientation = value; }
            int count = 0;
        public purchasePage(bool _isURL, bool Horizontal = true)
		{
			InitializeComponent();

            // Picks two content sizes from rotation and Horizontal: Rotation90 gives {150,210} or
            // {200,400}, and other rotations give {150,300} or {200,300}. Each value i is passed
            // both raw and as i*1.2+15, so 150 gives 195 and 150.
            foreach (var i in Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Rotation == DisplayRotation.Rotation90 ? Horizontal ? new double[] { 150, 210 } : new double[] { 200, 400 } : Horizontal ? new double[] { 150, 300 } : new double[] { 200, 300 } )
                stackL.Children.Add(new purchasePageContent(_isURL, i * 1.2 + 15,i));
            purchasePage_LayoutChanged(null, null);
        }

        private void purchasePage_LayoutChanged(object sender, EventArgs e)
        {
            // The modal spans two grid columns when the main page is wider than it is tall, and
            // one column otherwise.
            modal.SetValue(Grid.ColumnSpanProperty, Application.Current.MainPage.Width > Application.Current.MainPage.Height ? 2 : 1);
            // Removes children from the end until no more than count remain.
            while (stackL.Children.Count > count)
                stackL.Children.RemoveAt(stackL.Children.Count - 1);
            
        }

        async void Buy_Clicked(object sender, EventArgs e)
        {
            bool _result = false;

            if (Plugin.InAppBilling.CrossInAppBilling.IsSupported)
            {
                // An empty or missing preference under the item's PurchaseKey means buy it.
                // Otherwise the purchase is consumed and its price credited.
                if (string.IsNullOrEmpty(Preferences.Get(((ShopItem)((Button)sender).BindingContext).PurchaseKey, "")))
                {
                    _result = await App.SUBSCRIPTION.PurchaseItemAsync(((ShopItem)((Button)sender).BindingContext).PurchaseKey);
                    // A successful purchase disables that item's button so it cannot be bought
                    // again from this page.
                    if (_result)
                        ((Button)sender).IsEnabled = false;
                    else 
                        await DisplayAlert("Error", "Could not complete the purchase", "Ok");
                }
                else
                {
                    _result = await App.SUBSCRIPTION.ConsumePurchaseAsync(((ShopItem)((Button)sender).BindingContext).PurchaseKey);
                    if (_result)
                        App.SUBSCRIPTION.AvailableCurrency += ((ShopItem)((Button)sender).BindingContext).Price;
                    else
                        await DisplayAlert("Error", "Could not complete the Consume item", "Ok");
                }
            }
            else
            {
                // Without billing support, the user's confirmation alone credits the item's price.
                _result = await DisplayAlert("Information", "You will need to buy the item internet connection is available. ", "Continue", "Cancel");

                if(_result)
                    App.SUBSCRIPTION.AvailableCurrency += ((ShopItem)((Button)sender).BindingContext).Price;
            }

            // Any successful path pops the page, and a failure leaves it open after the alert.
            if (_result)
                await Navigation.PopAsync();

        }

        void Close_Clicked(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }
	}
}
