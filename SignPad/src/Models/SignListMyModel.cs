/*
 * View model for a list of signature rows. It keeps the SiteFactory passed to its constructor, the
 * selected row, a list orientation and a no-items flag. IsVisibleNoItem and ListOfSignature call
 * BaseViewModel's OnPropertyChanged with their own names when set. The selected row is set-only
 * and raises no notice.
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
    public class SignListMyModel:BaseViewModel
    {
        SF _SF;

        public SignListMyModel(SF SF)
        {
            _SF = SF;
        }

        SignListItem _listViewSelectedItem;
        public SignListItem ListViewSelectedItem
        {
            set
            {
                _listViewSelectedItem = value;
            }
        }
        
        /// <summary>
        /// A public field rather than a property, so changing it raises no notice, and data binding
        /// cannot observe it.
        /// </summary>
        public StackOrientation SignViewOrientation = StackOrientation.Vertical;
        /// <summary>
        /// Starts true, so the no-items state is on until something sets it false.
        /// </summary>
        bool _isVisibleNoItem = true;
        ObservableCollection<SignListItem> _listOfSignature;
        public bool IsVisibleNoItem
        {
            get { return _isVisibleNoItem; }
            set
            {
                _isVisibleNoItem = value;
                OnPropertyChanged("IsVisibleNoItem");
            }
        }
        /// <summary>
        /// Set-only: the whole collection is replaced and announced, but it cannot be read back
        /// through this property.
        /// </summary>
        public ObservableCollection<SignListItem> ListOfSignature
        {
            set
            {
                this._listOfSignature = value;
                this.OnPropertyChanged("ListOfSignature");
            }
        }
    }
}
