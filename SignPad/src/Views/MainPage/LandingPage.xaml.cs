/*
 * Switches the landing page between a logged-out layout and a logged-in layout, depending on
 * whether App.LoginToken and App.LoggedInHost are both set. It also keeps the signature list,
 * empty view, purchase button and basket badge in step with the loaded documents. The list is
 * bound once to an observable collection that GetSignatureListByUser clears and refills. After
 * that, UpdateSignListLayout decides what to show from the list count, App.signPackage,
 * App.openSignatureDocuments and App.BasketAmount. SetMainPage and NavigateURL re-run the
 * initialisation, rebuild the host name label and show the details of an incoming link, while the
 * bottom-menu handlers open popups, pages or the flyout menu.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SignPad.DataAccess;
using SignPad.Models;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using SignPad.Helpers;
using SignPad.Interfaces;
using System.Net.Http;
using System.Collections.ObjectModel;
using Rg.Plugins.Popup.Extensions;

namespace SignPad.Views.MainPage
{
    public partial class LandingPage : ContentPage
    {
        #region Properties
        
        /// <summary>
        /// Write-only switches: each setter forwards straight to the IsVisible of one named
        /// control, so the values cannot be read back.
        /// </summary>
        public bool ExitButtonVisible { set => exitbtn.IsVisible = value; }

        public bool ShopButtonVisible { set => shopbtn.IsVisible = value; }
        /// <summary>
        /// Bound as the list's ItemsSource by InitLandingpage, and cleared and refilled in place
        /// rather than replaced, so the bound list sees each change without rebinding.
        /// </summary>
        ObservableCollection<SignatureDocument> resultSignatureDocuments = new ObservableCollection<SignatureDocument>();
        /// <summary>
        /// Each assignment appends another label to hostNameLayout instead of replacing its text,
        /// so callers clear the layout first, as SetMainPage does, or two names appear.
        /// </summary>
        public string LoggedInHostName
        {
            set => hostNameLayout.Children.Add(new Label
            {
                Text = value,
                FontSize = 15,
                Margin = 10,
                FontFamily = $"{GlobalResources.LatoRegular}",
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalOptions = LayoutOptions.Center,
                TextColor = GlobalResources.TopTextColor,
            });
        }

        /// <summary>
        /// Sets IsEnabled on the whole login stack, not its visibility.
        /// </summary>
        public bool LoginEnabled { set => loginstack.IsEnabled = value; }
        #endregion

        /// <summary>
        /// Registers itself as App.CurrentLandingPage and applies the initial layout;
        /// InitLandingpage(null) binds the list and picks the layout from the current login state.
        /// </summary>
        public LandingPage()
        {
            InitializeComponent();
            App.CurrentLandingPage = this;
            InitLandingpage(null);
        }        

        /// <summary>
        /// Builds the controls only: it neither registers the page with App nor binds the list, so
        /// the list stays unbound until InitLandingpage is called with a null or empty url.
        /// </summary>
        public LandingPage(string url = null)
        {
            InitializeComponent();
        }
        

        public void InitLandingpage(string url)
        {
            // A null or empty url binds the list; with a url, any earlier binding stays as it was.
            if(url==string.Empty || url == null)
            {
                signlist.ItemsSource = resultSignatureDocuments;
            }
            // One null or empty value among the token and the host is enough to show the
            // logged-out layout.
            if (App.LoginToken == string.Empty || App.LoginToken == null || App.LoggedInHost == null || App.LoggedInHost==string.Empty)
            {
                hostNameLayout.Children.Clear();
                loginstack.IsVisible = true;
                exitbtn.IsVisible = false;
                exitbtn.IsEnabled = false;
                shopbtn.IsVisible = false;
                shopbtn.IsEnabled = false;
                openpurchasebutton.IsVisible = false;
                openpurchasebutton.IsEnabled = false;
                basket.IsVisible = false;
                signlist.IsToolbarEnabled = false;
                start_View.IsVisible = false;
                PurchaseInformationScreen.IsVisible = false;
                switchstack.IsVisible = false;
                documentslabel.IsEnabled = false;
                documentslabel.IsVisible = false;
                //bottom stack
                layout4.IsVisible = true;
                // Checked first so that repeated calls add layout10 to the bottom stack only once.
                if (bottom.Children.Contains(layout10) == false)
                    bottom.Children.Add(layout10);
                signatoryLabel.IsVisible = false;
                bottommenu.IsEnabled = false;
                bottommenu.IsVisible = false;
            }
            else
            {
                loginstack.IsVisible = false;
                loginstack.IsEnabled = false;
                exitbtn.IsVisible = true;
                exitbtn.IsEnabled = true;
                shopbtn.IsVisible = true;
                shopbtn.IsEnabled = true;
                basket.IsVisible = true;
                signlist.IsToolbarEnabled = true;

                start_View.IsVisible = true;
                PurchaseInformationScreen.IsVisible = true;

                switchstack.IsVisible = true;
                documentslabel.IsEnabled = true;
                documentslabel.IsVisible = true;
                //bottom stack

                signatoryLabel.IsVisible = true;
                bottommenu.IsEnabled = true;
                bottommenu.IsVisible = true;
            }
            // Called on every initialisation, whether the user is logged in or not.
            Logout();
        }

     

        /// <summary>
        /// Looks up the identity stored offline under App.Alias and, when one exists, builds a menu
        /// entry for it with the organisation or user icon, then one entry per other user of that
        /// identity; with no identity nothing happens.
        /// </summary>
        public void Logout()
        {
            IdentityModel identity = App.OfflineDb.GetIdentityModelByAlias(App.Alias);
            if (identity != null)
            {
                MenuItem menuItem = new MenuItem();
                menuItem.Text = identity.Name;
                menuItem.IconImageSource = !identity.isOrganization ? GlobalResources.UserImg : GlobalResources.OrgImg;
                List<MenuItem> alllist = new List<MenuItem>();
                alllist.Add(menuItem);
                // Users whose alias equals App.Alias are left out; every other user gets an entry
                // with the user icon.
                foreach (NSUser listItem in identity.Users.Where(i => !i.Alias.Equals(App.Alias)))
                {
                    MenuItem lsItem = new MenuItem();
                    lsItem.Text = listItem.Name;
                    lsItem.IconImageSource = GlobalResources.UserImg;
                    alllist.Add(lsItem);
                }
            }
        }

        /// <summary>
        /// Chooses between the empty view and the list, then sets the purchase button and basket
        /// badge. Example: an empty list with App.signPackage null and two open documents shows the
        /// empty view, shows the purchase button unless the basket is open, and picks the message
        /// from BasketAmount.
        /// </summary>
        internal void UpdateSignListLayout()
        {
            bool hassigndocuments = true;
            
            // An unbound list counts as empty too; this branch returns early after updating the
            // badge itself.
            if (signlist.ItemsSource == null || resultSignatureDocuments.Count < 1)
            {
                
                if (hassigndocuments)
                {
                    selecttype.IsChecked = false;

                    openpurchasebutton.IsVisible = false;

                    // With a package set, only Demo with open documents switches to the empty
                    // view; other packages keep the current view and leave the purchase button
                    // hidden.
                    if (App.signPackage != null)
                    {
                        if (App.signPackage.Equals(SignPackages.Demo))
                        {
                            if (App.openSignatureDocuments.Count > 0)
                            {
                                StackLayout_DocumentToSign_Empty.Padding = new Thickness(10, 0);
                                emptyview(true);
                                openpurchasebutton.IsVisible = false;
                            }
                        }
                    }
                    else 
                    {
                        StackLayout_DocumentToSign_Empty.Padding = new Thickness(10, 0);
                        emptyview(true);
                        if (App.openSignatureDocuments.Count > 0)
                        {
                            if (!App.BasketIsOpen)
                            {
                                openpurchasebutton.IsVisible = true;
                            }
                            // A BasketAmount of 0 or less shows the no-open-requests text; 1 or
                            // more shows the demo-package-with-basket text.
                            lbl_hasnorequests.Text = App.BasketAmount < 1 ? GlobalResources.noopenrequests: GlobalResources.demopackagehasbasket;
                        }
                    }

                    if (App.BasketAmount > 0)
                    {
                        basket.IsVisible = true;
                        basket.HeightRequest = 25;
                        basket.Text = App.BasketAmount.ToString();
                    }
                    else
                    {
                        basket.IsVisible = false;
                        basket.HeightRequest = 0;
                        basket.Text = "";
                    }

                    return;
                }
            }
            else
            {
                // A non-empty list uses narrower padding and hides the empty view.
                StackLayout_DocumentToSign_Empty.Padding = new Thickness(5, 0);
                emptyview(false);

                if (App.openSignatureDocuments.Count > 0)
                {
                    // Silver, Gold, Platinum and Sign show the button; Demo shows it only while
                    // the basket is closed. Any other value leaves the button as it was, since
                    // this branch never hides it.
                    switch (App.signPackage)
                    {
                        case SignPackages.Silver:
                            openpurchasebutton.IsVisible = true;
                            break;
                        case SignPackages.Gold:
                            openpurchasebutton.IsVisible = true;
                            break;
                        case SignPackages.Platinum:
                            openpurchasebutton.IsVisible = true;
                            break;
                        case SignPackages.Demo:
                            if (!App.BasketIsOpen)
                            {
                                openpurchasebutton.IsVisible = true;
                            }
                            lbl_hasnorequests.Text = App.BasketAmount < 1 ? GlobalResources.noopenrequests : GlobalResources.demopackagehasbasket;
                            break;
                        case SignPackages.Sign:
                            openpurchasebutton.IsVisible = true;
                            break;
                        default:
                            break;
                    }
                }
            }

            // BasketAmount 3 shows "3" at height 25; 0 or less hides the badge with zero height
            // and empty text, so it takes no space.
            if (App.BasketAmount > 0)
            {
                basket.IsVisible = true;
                basket.HeightRequest = 25;
                basket.Text = App.BasketAmount.ToString();
            }
            else
            {
                basket.IsVisible = false;
                basket.HeightRequest = 0;
                basket.Text = "";
            }
        }

        /// <summary>
        /// true shows the empty view at height 200 and hides the list; false does the reverse with
        /// zero height, and the padding is the same either way.
        /// </summary>
        void emptyview(bool b)
        {
            if (b == true)
            {
                emptyviewlayout.IsVisible = true;
                emptyviewlayout.IsEnabled = true;
                emptyviewlayout.HeightRequest = 200;
                emptyviewlayout.Padding = new Thickness(10, 0);

                signlist.IsVisible = false;
            }
            else
            {
                emptyviewlayout.IsVisible = false;
                emptyviewlayout.IsEnabled = false;
                emptyviewlayout.HeightRequest = 0;
                emptyviewlayout.Padding = new Thickness(10, 0);

                signlist.IsVisible = true;
            }
        }


        private void LandingPage_LayoutChanged(object sender, EventArgs e)
        {

        }

        #region getting sign documents
        /// <summary>
        /// Resets the stored error count on the main thread, fills the list with the user's
        /// signature list (these are the user's open documents), then refreshes the list layout
        /// immediately. The layout refresh can therefore run before the reset has been applied.
        /// </summary>
        internal void GetSignatureListByUser(string loginToken,string HostID, bool isURL)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                Preferences.Set("errorcount", 0);
            });
            resultSignatureDocuments.Clear();
            // Each returned name becomes a SignatureDocument with only Name set;
            // App.openSignatureDocuments then receives a separate list copied after filling.
            foreach (var name in App.fm.Free_SignatureList(HostID, loginToken))
                resultSignatureDocuments.Add(new SignatureDocument { Name = name });
            App.openSignatureDocuments = resultSignatureDocuments.ToList();
            UpdateSignListLayout();
        }
        #endregion

        /// <summary>
        /// Fills the list from the user's signature list.
        /// </summary>
        internal void LoadFileList()
        {
            GetSignatureListByUser(App.LoginToken, App.LoggedInHost, false);
        }

        /// <summary>
        /// Shows the page for the link in App.NorsadexMessage when isURL is set, else the list.
        /// </summary>
        public void SetMainPage(bool isURL)
        {
            // Only a non-URL call passes null, and null is what binds the list in InitLandingpage.
            InitLandingpage(isURL ? App.NorsadexMessage?.Link : null);
            if (App.IsLogged())
            {
                // Cleared first because the LoggedInHostName setter appends a new label each time.
                hostNameLayout.Children.Clear();
                LoggedInHostName = App.LoggedInHostName;
            }
            linkInfo.IsVisible = isURL && App.NorsadexMessage != null;
            if (linkInfo.IsVisible)
            {
                var link = App.NorsadexMessage.EvveNoParams;
                // Trim removes only outer spaces: Action "sign", ID "42" and empty Info and Host
                // give "sign 42", and a null part prints as empty.
                linkInfo.Text = $"{link.Action} {link.ID} {link.Info} {link.Host}".Trim();
            }
        }

        public void NavigateURL(string url)
        {
            // The message is built from the raw url; SetMainPage then reads it both for the link
            // passed to InitLandingpage and for the shown link details.
            App.NorsadexMessage = new NorsadexMessage(url);
            SetMainPage(true);
        }

        #region Bottom menu item's click handle
        private void OnClick_Version(object sender, EventArgs e)
        {
            // With the demo watermark, online clicks alternate: the first opens the results page
            // in the browser and sets App.requestSent, and the next only clears the flag, so every
            // other click opens it. Offline clicks do nothing.
            if (App.ShowDemoWatermark)
            {
                if (DependencyService.Get<IOfflineInformation>().IsOnline)
                {
                    if (App.requestSent == false)
                    {
                        Device.OpenUri(new System.Uri("http://documents.example/modules/online_documents/anasayfa/barkod_sorgulama_sonuc.aspx"));
                        App.requestSent = true;
                    }
                    else
                    {
                        App.requestSent = false;
                    }
                }              
            }
            else
            {
                // Both branches hide the flyout and push the same web preview popup, so the login
                // state makes no difference here.
                if (App.IsLogged())
                {
                    Helper.HideFlyoutMenu();
                    Navigation.PushPopupAsync(new WebPreviewPage());
                }
                else
                {
                    Helper.HideFlyoutMenu();
                    Navigation.PushPopupAsync(new WebPreviewPage());
                }
            }
        }


        /// <summary>
        /// Removes documents.xdw through the platform service when the ExternallySignedPackages
        /// folder exists. It then removes it again with File at the path that service reports,
        /// before showing the flyout menu.
        /// </summary>
        private void OnClick_Documents(object sender, EventArgs e)
        {
            if (DependencyService.Get<ISaveAndView>().DoesDirectoryExist("ExternallySignedPackages"))
            {
                DependencyService.Get<ISaveAndView>().DeleteFile("ExternallySignedPackages", "documents.xdw");
            }
            var iOSfile = new FileInfo(Path.Combine(DependencyService.Get<ISaveAndView>().GetLocalFilePath("ExternallySignedPackages"), "documents.xdw"));

            if (File.Exists(iOSfile.FullName))
            {
                File.Delete(iOSfile.FullName);
            }

            Helper.ShowFlyoutMenu();
        }
        /// <summary>
        /// Hides the login stack and shows the exit button, documents label and toolbar, without
        /// checking the login state.
        /// </summary>
        private void OnClick_Close(object sender, EventArgs e)
        {
            loginstack.IsVisible = false;
            exitbtn.IsVisible = true;
            documentslabel.IsVisible = true;
            toolbar.IsVisible = true;
        }
        private void OnClickShop_Close(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Pushes the sign queries page onto the navigation stack.
        /// </summary>
        private async void OnStart_Click(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new SignQueriesPage());          
        }
    }
}
