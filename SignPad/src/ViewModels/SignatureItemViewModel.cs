/*
 * Holds the details of one signature entry for display and keeps the parent list view model when
 * it is given one. SignatureId, HostId and PdfName have only setters, so callers can assign them
 * but not read them back. These setters and the one for Status write their fields directly and
 * raise no change notification.
 */
using Plugin.DeviceInfo;
using SignPad.Configuration;
using SignPad.DataAccess;
using SignPad.Helpers;
using SignPad.Models;
using WCFService.SignSvc;
using Xamarin.Forms;

namespace SignPad.ViewModels
{
    public class SignatureItemViewModel : BaseViewModel
    {
        private SignatureListViewModel _parentViewModel;

        public SignatureItemViewModel()
        {
        }

        /// <summary>
        /// The parent is set only here; the parameterless constructor leaves it null.
        /// </summary>
        public SignatureItemViewModel(SignatureListViewModel vm)
        {
            _parentViewModel = vm;
        }

        /// <summary>
        /// A separate property from SignatureId below, so assigning one does not change the other.
        /// </summary>
        public string SignaturID { get; set; }
        public string SignerInfo { get; set; }
        public string SignerName { get; set; }
        public string SignerTitel { get; set; }
        public System.DateTime SignatureDate { get; set; }
        public string Organization { get; set; }

        private string _signatureId;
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
            get => _status;
            // Unlike SetProperty, this raises no PropertyChanged, so a view bound to Status does
            // not update when it changes.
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
