/*
 * Backs the signature list page: it reads the signing documents from DocumentManager and turns
 * each into a SignatureList row holding SignatureItemViewModel entries. Refresh reloads the rows
 * and can first close or cancel a document by session id. The offline-delete callback asks the WCF
 * service to delete the document, reports an error or a signed message, then refreshes with the
 * service reply. Rows keep a reference to this view model and use its fileManager and Refresh, so
 * fileManager must be set before a row deletes.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;

using Xamarin.Forms;
using WCFService.SignSvc;
using Newtonsoft.Json;
using Plugin.InAppBilling;

using LiteDB;
using SignPad.Cryptography;

using SignPad.Interfaces;
using SignPad.Handlers;
using System.Windows;
using SignPad.DataAccess;
using SignPad.Models;
using SignPad.Views;

#endregion

namespace SignPad.ViewModels
{
    public partial class SignatureListViewModel : BaseViewModel
    {
        #region Private Member Variables
        public IFileManager fileManager = null;
        private List<string> SyncErrorList = null;
        private bool _isVisibleSyncListGrid;
        private bool _isVisibleNoItem;
        private List<SignatureList> _listOfSignature;
        private string _messageTitle;
        private string _messageText;
        private float _mainContentOpacity;
        private NorsadexMessageModel? _evveNoParams; // Parameters passed to NORSADEX
        private bool _messagesLayoutVisibility;
        private SignatureList _listViewSelectedItem;
        private bool _isEnabledListView;
        public CryptoHandler Crypto;
        #endregion

        #region Layout Properties

        public SignatureListPage View
        {
            get;
            set;
        }

        public bool IsVisibleSyncListGrid
        {
            get;
            set;
        }

        public bool IsVisibleNoItem
        {
            get;
            set;
        }
        public List<SignatureList> ListOfSignature
        {
            get;
            set;
        }
        public string MessageTitle
        {
            get;
            set;
        }
        public string MessageText
        {
            get;
            set;
        }
        public float MainContentOpacity
        {
            get;
            set;
        }
        public bool MessagesLayoutVisibility
        {
            get;
            set;
        }
        public SignatureList ListViewSelectedItem
        {
            get;
            set;
        }
        public bool IsEnabledListView
        {
            get;
            set;
        }
        public ICommand CloseAppCommand
        {
            get;
            private set;
        }

        private void CloseApp()
        {
            base.CloseApp();
        }
        #endregion

        #region Constructors / Initialization

        /// <summary>
        /// Leaves fileManager null and ListOfSignature unset; only the other constructor loads the
        /// list.
        /// </summary>
        public SignatureListViewModel()
        {
        }

        public SignatureListViewModel(NorsadexMessageModel evveNoParams)
        {
            _evveNoParams = evveNoParams;

            // On Android the DCIM directory is created before the file manager is fetched and the
            // list loaded.
            if (Device.RuntimePlatform == Device.Android)
                DependencyService.Get<IDirectoryFunctions>().CreateDCIMDir();
            fileManager = DependencyService.Get<IFileManager>();

            LoadListOfSignature();

            MainContentOpacity = 1f;
            MessagesLayoutVisibility = false;
        }
        #endregion

        #region Databinding

        #endregion Databinding

        #region Syncronization

        /// <summary>
        /// Syncing only reloads the list: Refresh with defaults closes or cancels nothing.
        /// </summary>
        public void StartSync()
        {
            Refresh();
        }

        private async void CallBackOfflineDelete(string SessionID, string OfflinePdfUri, string status = "0", string Message = "OK")
        {
            #region Raise Error Event
            // The WCF reply is kept as a JSON string: it is parsed here for errors and also passed
            // on to Refresh.
            var result = await WCFAction.Instance.DeleteOfflineDocumentWCF(SessionID);
            var resultFromWCF = JsonConvert.DeserializeObject<OfflineDocumentResultWCF>(result);
            #endregion

            // The message layout, dimmed content and loading indicator are reset before any result
            // is checked, so both the error and success paths leave the page usable.
            MessagesLayoutVisibility = false;
            MainContentOpacity = 1;
            SetLoadingIndicator(false);

            // Only a non-empty l_error counts as a failure; then the user message is shown and the
            // method returns without saving or refreshing.
            if (resultFromWCF.l_error != null)
            {
                if (resultFromWCF.l_error != "")
                {   // Fehler im LinkWCF
                    RaiseMessageBox_Ext(AppConstants.SignatureListMessageText, resultFromWCF.UserMsg, AppConstants.SignatureListMsgTypeError);
                    return;
                }
            }

            if (status == "1")
            {
                // An empty message or the literal "NULL" is replaced by the standard signed text.
                if (string.IsNullOrEmpty(Message) || Message == "NULL")
                {
                    Message = AppConstants.SignatureListMessageTextSigned;
                }
                RaiseMessageBox_Ext(AppConstants.SignatureListMessageText, Message, "Info");
            }

            if (OfflinePdfUri != null)
                fileManager.SaveToSignedDir(OfflinePdfUri);

            // status keeps its default of -1 here, so Refresh only reloads and does not close the
            // session.
            Refresh(SessionID, result);
        }
        #endregion

        #region Private Helper Methods

        /// <summary>
        /// Sets the document status and gives every signature a matching code: the finished
        /// signature code when status is StatusCodeFinished, otherwise the canceled code, so any
        /// other value also marks the signatures canceled.
        /// </summary>
        private static void SetStatusForDocumentAndSignatures(DocumentEntry document, int status)
        {
            document.Status = status;
            foreach (var signature in document.Signatures)
            {
                signature.Status = status == AppConstants.StatusCodeFinished ? AppConstants.SignatureStatusCodeFinished : AppConstants.SignatureStatusCodeCanceled;
            }
        }

        public void Refresh(string sessionID = null, string result = null, int status = -1)
        {
            Debug.WriteLine("Refresh started");
            // Only positive status values close or cancel the session first; the default -1 skips
            // that step, e.g. Refresh() just reloads.
            if (status > 0)
            {
                DocumentManager.CloseOrCancelSigningDocument(sessionID, status, result);
            }

            LoadListOfSignature();

            // A list with no entries, or only canceled entries, also shows the empty-state
            // view. LoadListOfSignature alone sets it only when the list is empty.
            if (!ListOfSignature.Any(x => x.Status != AppConstants.StatusCodeCanceled))
            {
                IsVisibleNoItem = true;
            }
            // IsVisibleNoItem is an auto-property, so the change is announced explicitly for the
            // binding.
            OnPropertyChanged(nameof(IsVisibleNoItem));
            Debug.WriteLine("Refresh ended");
        }

        #endregion

        /// <summary>
        /// Rebuilds ListOfSignature from scratch on each call, giving every document a new row
        /// linked to this view model and copying its signatures into view models.
        /// </summary>
        private void LoadListOfSignature()
        {
            var documents = DocumentManager.GetSigningDocuments();
            ListOfSignature = new List<SignatureList>();
            foreach (var document in documents)
            {
                var documentListItem = new SignatureList(this);
                documentListItem.DocumentId = document.Id.ToString();
                documentListItem.PdfUri = document.PdfUri;
                documentListItem.PdfName = document.PdfName;
                documentListItem.Status = document.Status;
                documentListItem.DocumentStatus = $"{AppConstants.DocumentStatusLabelText}: {document.StatusLabelText}";
                documentListItem.IsVisibleDeleteButton = true;
                var signatures = new List<SignatureItemViewModel>();
                foreach(var sig in document.Signatures)
                {
                    signatures.Add(new SignatureItemViewModel
                    {
                        SignaturID = sig.Id,
                        SignerInfo = sig.SignerInfo,
                        SignerName = sig.SignerName,
                        SignerTitel = sig.SignerTitel,
                        SignatureDate = sig.SignatureDate,
                        Organization = sig.Organization,
                        Status = sig.Status
                    });
                }
                documentListItem.Signatures = signatures;
                ListOfSignature.Add(documentListItem);
            }

            this.IsVisibleSyncListGrid = false;
            this.IsVisibleNoItem = ListOfSignature.Count == 0;
            // The page receives the new list only when a View is attached; otherwise the rows are
            // just stored.
            if (View != null)
                View.SignatureListSource = ListOfSignature;
        }


        private void CloseSelectedSessions()
        {
            // Collects the DocumentId of each row equal to the selected row; with no selected item
            // no ids are collected.
            var sessions = ListOfSignature.Where(x => x == ListViewSelectedItem).Select(x => x.DocumentId).ToList();
            // The same ids go to CloseOpenSessions with false here and with true in
            // CancelSelectedSessions.
            CloseOpenSessions(sessions, false);
        }

        private async void CancelSelectedSessions()
        {
            var sessions = ListOfSignature.Where(x => x == ListViewSelectedItem).Select(x => x.DocumentId).ToList();
            await CloseOpenSessions(sessions, true);
        }
    }
}
