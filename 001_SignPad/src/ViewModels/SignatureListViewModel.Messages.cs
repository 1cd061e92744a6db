using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using SignPad.Handlers;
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
        /// Closes (or, with cancel, cancels) the document of each given session in the offline
        /// store through Refresh, which reloads the list; no session, no reload.
        /// </summary>
        public Task CloseOpenSessions(List<string> sessionIds, bool cancel)
        {
            var status = cancel ? AppConstants.StatusCodeCanceled : AppConstants.StatusCodeFinished;
            foreach (var sessionId in sessionIds)
                Refresh(sessionId, null, status);
            return Task.CompletedTask;
        }
    }
}
