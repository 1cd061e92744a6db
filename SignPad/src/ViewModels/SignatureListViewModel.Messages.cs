using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
using SignPad.Handlers;
using SignPad.Models;
using Xamarin.Forms;

namespace SignPad.ViewModels
{
    public partial class SignatureListViewModel
    {
        // The list page's buttons: reload, and close or cancel the session selected in its picker.
        public ICommand RefreshCommand => new Command(StartSync);
        public ICommand CloseSelectedCommand => new Command(CloseSelectedSessions);
        public ICommand CancelSelectedCommand => new Command(CancelSelectedSessions);

        /// <summary>
        /// Keeps the title and text for the message layout and shows them as an alert; the type
        /// ("Info" or AppConstants.SignatureListMsgTypeError) is not shown.
        /// </summary>
        public void RaiseMessageBox_Ext(string title, string message, string type)
        {
            MessageTitle = title;
            MessageText = message;
            Application.Current?.MainPage?.DisplayAlert(title, message, "OK");
        }

        /// <summary>
        /// While loading, the view model is busy and the list cannot be used.
        /// </summary>
        public void SetLoadingIndicator(bool isLoading)
        {
            IsBusy = isLoading;
            IsEnabledListView = !isLoading;
        }

        /// <summary>
        /// With cancel, cancels the document of each given session in the offline store. Else
        /// closes each session at the signing service with its document's signatures and file,
        /// then finishes the document with the service's result; a refused close is shown and
        /// leaves its document open. Each goes through Refresh, which reloads the list; no
        /// session, no reload.
        /// </summary>
        public async Task CloseOpenSessions(List<string> sessionIds, bool cancel)
        {
            foreach (var sessionId in sessionIds)
            {
                if (cancel)
                {
                    Refresh(sessionId, null, AppConstants.StatusCodeCanceled);
                    continue;
                }
                try
                {
                    var document = App.OfflineDb.GetDocuments.First(x => x.Id == sessionId);
                    var data = File.ReadAllBytes(document.PdfUri);
                    var response = await App.Repository.CloseSession(new NorsadexMessageModel { DocumentData = data, ViewerData = data }, document);
                    Refresh(sessionId, JsonConvert.SerializeObject(response), AppConstants.StatusCodeFinished);
                }
                catch (Exception ex)
                {
                    RaiseMessageBox_Ext(AppConstants.SignatureListMessageText, ex.Message, AppConstants.SignatureListMsgTypeError);
                }
            }
        }
    }
}
