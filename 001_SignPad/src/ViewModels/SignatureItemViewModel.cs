using Plugin.DeviceInfo;
using SignPad.Configuration;
using SignPad.DataAccess;
using SignPad.Exceptions;
using SignPad.Expections;
using SignPad.Helpers;
using SignPad.Models;
using SignPad.Views.Signing;
using WCFService.SignSvc;
using Xamarin.Forms;

namespace SignPad.ViewModels
{
    /// <summary>
    /// One row in a signature list; it keeps a reference to the list view model that owns it.
    /// </summary>
    public class SignatureItemViewModel : BaseViewModel
    {
        private SignatureListViewModel _parentViewModel;

        public SignatureItemViewModel(SignatureListViewModel vm)
        {
            _parentViewModel = vm;
        }

        private string _signatureId;
        /// <summary>
        /// The item's fields are write-only here: values are stored in private fields without
        /// change notification, so bound views will not refresh when they are set.
        /// </summary>
        public string SignatureId
        {
            set
            {
                _signatureId = value;
            }
        }
        
        private string _hostId;
        public string HostId
        {
            set
            {
                _hostId = value;
            }
        }

        private string _status;

        public string Status
        {
            set
            {
                _status = value;
            }
        }
        

        private string _pdfname;

        public string PdfName
        {
            set
            {
                _pdfname = value;
            }
        }

    }
}
