/*
 * Represents one document row in the signature list: its id, PDF location, status values and the
 * signatures it holds, which SignatureListViewModel fills in. Enumerating the row yields its
 * current Signatures, so a status or search filter changes what a consumer iterating it sees.
 * Deleting goes through the parent view model: the PDF is saved to the signed directory, the
 * document is marked as signed via DocumentManager, and the callback refreshes the parent's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

using Newtonsoft.Json;
using SignPad.Cryptography;
using SignPad.Handlers;

using Xamarin.Forms;

namespace SignPad.ViewModels
{
    public class SignatureList : SignPad.Helpers.ObservableObject, IEnumerable<SignatureItemViewModel>
    {
        #region Ctor
        public SignatureList(SignatureListViewModel vm)
        {
            _parentViewModel = vm;
            DeleteDocumentCommand = new Command(() => DeleteDocument(vm.fileManager));
        }
        #endregion

        #region Databindings:
        public string DocumentId
        {
            get;
            set;
        }

        public string PdfName
        {
            get;
            set;
        }

        public string PdfUri
        {
            get;
            set;
        }

        public int Status
        {
            get;
            set;
        }

        public string DocumentStatus
        {
            get;
            set;
        }

        public bool IsVisibleDeleteButton
        {
            get;
            set;
        }
        public IEnumerable<SignatureItemViewModel> Signatures
        {
            get;
            set;
        }

        private IEnumerable<SignatureItemViewModel> _allSignatures;
        private string _selectedStatus;
        private string _searchPath;
        /// <summary>
        /// Shows only the signatures of this status ("Signed", "Unsigned", "New", "In Progress")
        /// whose signer's name holds SearchPath; null or empty shows them all again.
        /// </summary>
        public string SelectedStatus
        {
            get { return _selectedStatus; }
            set
            {
                _selectedStatus = value;
                // The first filter keeps the full list, so each later filter starts from all
                // signatures rather than narrowing the previous result.
                _allSignatures = _allSignatures ?? Signatures;
                // Example: status "Signed" and search "an" keep a signature only if its Status is
                // "Signed" and its SignerName contains "an" ignoring case; a null SignerName
                // counts as empty and so fails any non-empty search.
                Signatures = _allSignatures.Where(x => (string.IsNullOrEmpty(value) || x.Status == value)
                    && (string.IsNullOrEmpty(_searchPath) || (x.SignerName ?? "").IndexOf(_searchPath, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
                OnPropertyChanged(nameof(Signatures));
            }
        }

        /// <summary>
        /// The search text: filters the signatures by their signer's name, with the status above.
        /// </summary>
        public string SearchPath
        {
            get { return _searchPath; }
            // Reassigning SelectedStatus to itself reruns the combined filter with the new text.
            set { _searchPath = value; SelectedStatus = _selectedStatus; }
        }

        public ICommand DeleteDocumentCommand
        {
            get;
            private set;
        }

        #endregion

        #region Logic, eg Event Handling, Callbacks...

        private void DeleteDocument(SignPad.Interfaces.IFileManager fileManager)
        {
            // The file is saved under its URI without the query string, then DocumentManager marks
            // the document as signed and is given CallBackOfflineDelete to call back.
            _parentViewModel.fileManager.SaveToSignedDir(RemoveQueryStringFromFilename(PdfUri));
            DocumentManager.DesignDocumentAsSigned(DocumentId, this.CallBackOfflineDelete);
        }
        /// <summary>
        /// Cuts the URI at its first '?', e.g. "file.pdf?v=2" becomes "file.pdf"; a URI without '?'
        /// is returned unchanged.
        /// </summary>
        static string RemoveQueryStringFromFilename(string PdfUri)
        {
            if (PdfUri.Contains("?"))
            {    
                PdfUri = PdfUri.Substring(0, PdfUri.IndexOf("?", StringComparison.Ordinal));
            }

            return PdfUri;
        }

        /// <summary>
        /// Saves the PDF to the signed directory, reloads the parent list between turning the
        /// loading indicator on and off, and hides the message layout at full opacity.
        /// </summary>
        private async void CallBackOfflineDelete(string SessionID, string OfflinePdfUri, string status = "0", string Message = "OK")
        {
            _parentViewModel.fileManager.SaveToSignedDir(RemoveQueryStringFromFilename(OfflinePdfUri));
            _parentViewModel.SetLoadingIndicator(true);

            _parentViewModel.Refresh();

            _parentViewModel.MessagesLayoutVisibility = false;
            _parentViewModel.MainContentOpacity = 1;
            _parentViewModel.SetLoadingIndicator(false);
        }

        #endregion

        private SignatureListViewModel _parentViewModel;

        // only the sequence of signatures there
        IEnumerator<SignatureItemViewModel> IEnumerable<SignatureItemViewModel>.GetEnumerator()
        {
            return Signatures.GetEnumerator();
        }

        // again for non generics
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return Signatures.GetEnumerator();
        }
    }
}
