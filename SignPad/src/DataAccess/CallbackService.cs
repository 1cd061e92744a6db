/*
 * Holds a server URL, an optional offline PDF URI and a shared WebClient field guarded by a string
 * lock object. When a string download completes, the handler unsubscribes itself, disposes the
 * client and sets the field to null so a later request can create a new one. Session header and
 * WSC cookie are added to a client only while PrefsManager holds a signing order id.
 */
#region Using Directives

using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using SignPad.Interfaces;
using SignPad.Views;
using SignPad.Models;


#endregion

namespace SignPad.DataAccess
{
	public class CallbackService
	{
		private string Url;
		public int cbresponse;
		public IFileManager fm = DependencyService.Get<IFileManager>();

		private string _OfflinePdfURI;
		private WebClient client = null;
		private string clientLock = "ClientLock"; //lock object

		private bool _IsBusy;
		private int BusyErrorCounter = 0;


		public string OfflinePdfURI
		{
			set { _OfflinePdfURI = value; }
		}

		public bool IsBusy
		{
			get { return _IsBusy; }
			private set { _IsBusy = value; }
		}

		public CallbackService(string url, string OfflinePdfUri = null)
		{
			this.Url = url;
			_OfflinePdfURI = OfflinePdfUri;
		}

		private string result;

		private void download_completed(object sender, DownloadStringCompletedEventArgs e)
		{
			// Detaching first keeps the disposed client from calling this handler again.
			client.DownloadStringCompleted -= download_completed;
			client.Dispose();
			client = null;
		}


		private void SetBasicAuthCredentials(WebClient client)
		{

			if (!string.IsNullOrEmpty(PrefsManager.InSigningOrderId))
			{
				string cookie = "WSC=" + PrefsManager.CookieWSC.ToString();
				client.Headers.Set(Constants.SIGNSESSIONIDHEADER, PrefsManager.SignSessionID);
				client.Headers.Add(HttpRequestHeader.Cookie, cookie);
			}

		}
	}
}
