/*
 * View model for a shop list. It keeps the SiteFactory passed to its constructor, the ShopItem
 * products, the selected product and a list orientation. Setting ListOfShop replaces the list and
 * calls OnPropertyChanged. Its backing field _listOfShop and the IsVisibleNoItem flag are public
 * fields, so writing them directly raises no notice.
 */
using System.Collections.ObjectModel;
using System.Runtime;
using SignPad.ViewModels;
using SF = SignPad.DataAccess.SiteFactory;
using LP = SignPad.Models.LoginPageModel;
using FilterEntity = SignPad.DataAccess.Filter;
using main = SignPad.Models.LoginPageModel;
using Xamarin.Forms;
using System.Net.Http;
using SignPad.Interfaces;
using SignPad.DataAccess;



namespace SignPad.Models
{
    public class purchaseModel : BaseViewModel
    {

        SF _SF;

        public ObservableCollection<ShopItem> _listOfShop;
        /// <summary>
        /// A field starting true; unlike the signature list model, it has no property that
        /// announces changes.
        /// </summary>
        public bool IsVisibleNoItem = true;
        ShopItem _listViewSelectedItem;

        public purchaseModel(SF SF)
        {
            _SF = SF;
        }

        public ObservableCollection<ShopItem> ListOfShop
        {
            set
            {
                this._listOfShop = value;
                this.OnPropertyChanged("ListOfShop");
            }
        }
        public ShopItem ListViewSelectedItem
        {
            set
            {
                _listViewSelectedItem = value;
            }
        }
        /// <summary>
        /// An auto-property that starts Vertical; it is readable by anyone but can only be set
        /// within the assembly.
        /// </summary>
        public StackOrientation SignViewOrientation { get; internal set; } = StackOrientation.Vertical;


        /// <summary>
        /// Desc and prodID have private getters, so they can be set from outside but read only
        /// inside ShopItem; PurchaseKey is the product id a purchase is kept under.
        /// </summary>
        public class ShopItem
        {      
            public string ItemName { get; set; }
            public string Desc { private get; set; }
            public string Price { get; set; }
            public string prodID { private get; set; }
            public string PurchaseKey { get; set; }
        }
    }
}
