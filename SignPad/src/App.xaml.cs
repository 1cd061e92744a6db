/*
 * Holds the app-wide state that pages and view models share through statics: the login token and
 * host, the configuration, the repositories, the landing page and the current message. The
 * constructor stores the injected logger, commands and offline repository, points the WCF client
 * at SERVICE_URL and loads the signing certificate when one is configured. SetMainPage then
 * reloads the configuration and shows the landing page. An incoming URL goes through OpenUrl,
 * which stores it as a NorsadexMessage and switches the landing page on the UI thread, but only
 * when no procedure is in progress and the device is online.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using SignPad.Configuration;
using SignPad.DataAccess;
using SignPad.Interfaces;
using SignPad.Models;
using SignPad.PlugInImplementations;
using SignPad.SimpleLogger.Abstractions;
using SignPad.Views.MainPage;
using WCFService.SignSvc;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static SignPad.DataAccess.DataRepository;
using static SignPad.DataAccess.SiteFactory;

namespace SignPad
{
    public partial class App : Application
    {
        /// <summary>
        /// Set only by the three-argument constructor; StartURL and OpenLandingPage call it without
        /// a null check, so that constructor must have run first.
        /// </summary>
        public static ISimpleLogger Log;
        public static App mainApp;
        
        public readonly ICrossCommands Commands;
        
        public static readonly DataRepository Repository = new DataRepository();
        //File List variables
        public static int SyncFileCount { set; private get; }
        /// <summary>
        /// The getter is private, so code outside App can change the limit but cannot read it back.
        /// </summary>
        public static int maxSyncFileCount { set; private get; } = 12;
        public static bool EnableSyncFileLoadLimit { set; private get; } = true;


        public static ConfigurationInfo _Config;
        public static IFileManager _fm;
        /// <summary>
        /// Starts as a default instance; the three-argument constructor replaces it with the
        /// injected repository.
        /// </summary>
        public static OfflineRepository OfflineDb = new OfflineRepository();
        public static ConfigurationInfo Config { set; get; }
        /// <summary>
        /// Resolved once through DependencyService when the App type is first initialized, not on
        /// each use.
        /// </summary>
        public static IFileManager fm { set; get; } = DependencyService.Get<IFileManager>();
        private static bool _InProgress;
        /// <summary>
        /// OpenUrl refuses new URLs while this is true.
        /// </summary>
        public static bool InProgress { set; get; }
        public static CallbackService CallbackService;
        public static NorsadexMessage NorsadexMessage;
        public static Dictionary<string, string> SignatureURIList = new Dictionary<string, string>();
        public static SiteFactory restAPI = new SiteFactory();
        public static string CurrentSignatureID = "";
        // Set when the app runs as the USIGN signing client (PIN signatures).
        public static bool USIGN;
        public static bool paynfc;
        // The document whose sign button was tapped in USIGN mode.
        public static ViewModels.SignatureList SelectedDocument;
        // In-app purchases and the currency they bought.
        public static Logic.Payment SUBSCRIPTION = new Logic.Payment();


        private static string _LoginToken;
        private static string _LoggedInHost;
        private static string _LoggedInHostName;
        private static double _LastCardHeight = 0;
        private static double _LastTabletHeight = 0;

        public static System.Security.Cryptography.X509Certificates.X509Certificate2 PDFSignerCert { get; internal set; }
        public static OpenSessionResponse Result { get; internal set; }
        public static string SignUrl { get; internal set; }

        public static string SignPadAction;
        public static string SignPadActionResponse;
        public static int ResultCode;
        internal static string CurrentStep;

        public App() => InitializeComponent();

        public App(ICrossCommands commands, ISimpleLogger logger, IOfflineRepository offline)
        {
            InitializeComponent();

            mainApp = this;
            Commands = commands;
            Log = logger;
            // The cast needs the injected repository to be an OfflineRepository; any other
            // IOfflineRepository throws InvalidCastException here.
            OfflineDb = (OfflineRepository)offline;
            // Set here so that every later service call from the views goes to the configured
            // address.
            WCFService.SignSvcAsync.ServiceAddress = AppSettingManager.Get("SERVICE_URL");
            // The device's signing certificate: a .pfx file and its password, named by settings.
            string certFile = AppSettingManager.Get("SIGNING_CERT_FILE");
            // Nothing is loaded when the setting is empty. Exportable lets the private key be
            // exported later, and a wrong path or password throws out of the constructor.
            if (!string.IsNullOrEmpty(certFile))
                Resources["SigningCertificate"] = new X509Certificate2(certFile, AppSettingManager.Get("SIGNING_CERT_PASSWORD"), X509KeyStorageFlags.Exportable);
        }


        /// <summary>
        /// Null until SetMainPage replaces it with an empty list.
        /// </summary>
        public static List<UserDTO> RegisterConfirmed;

        public static string LoginToken
        {
            get => _LoginToken;
            set => _LoginToken = value;
        }
        public static string LoggedInHost
        {
            get => _LoggedInHost;
            internal set => _LoggedInHost = value;
        }
        public static string LoggedInHostName
        {
            get => _LoggedInHostName;
            internal set => _LoggedInHostName = value;
        }
        public static double LastCardHeight
        {
            get => _LastCardHeight;
            internal set => _LastCardHeight = value;
        }
        public static double LastTabletHeight
        {
            get => _LastTabletHeight;
            internal set => _LastTabletHeight = value;
        }

        public static Views.MainPage.LandingPage CurrentLandingPage { set; get; }

        // The user's identity alias, the sign package bought and the basket of the shop.
        public static string Alias;
        public static SignPackages? signPackage;
        public static List<SignatureDocument> openSignatureDocuments = new List<SignatureDocument>();
        public static int BasketAmount;
        public static bool BasketIsOpen;
        /// <summary>
        /// A null Config gives false, so the watermark shows only once a loaded configuration has
        /// DemoMode set.
        /// </summary>
        public static bool ShowDemoWatermark => Config?.DemoMode == true;
        public static bool requestSent;

        /// <summary>
        /// Both values are needed: a token with a null host gives false.
        /// </summary>
        public static bool IsLogged() => !string.IsNullOrEmpty(LoginToken) && !string.IsNullOrEmpty(LoggedInHost);

        /// <summary>
        /// Asks the platform service on each call, so the result follows the current connection.
        /// </summary>
        public static bool IsOnline() => DependencyService.Get<IOfflineInformation>().IsOnline;






        public void SetMainPage()
        {
            RegisterConfirmed = new List<UserDTO>();

            // Reloaded before the LandingPage is built, so the new page sees the stored
            // configuration.
            Config = OfflineDb.GetConfiguration();
            MainPage = new NavigationPage(new Views.MainPage.LandingPage());
        }



        internal static void UpdateSignListLayout()
        {
            // Uses the host from the stored settings together with the token in memory. An empty
            // list, or a landing page not yet registered, leaves the layout as it is.
            var freeSigns = fm.Free_SignatureList(App.OfflineDb.GetUserSettings().HostID, App.LoginToken);

            if (freeSigns.Count > 0)
            {
                if (CurrentLandingPage != null)
                {
                    CurrentLandingPage.LoadFileList();
                    Debug.WriteLine("Last flle change checked : " + DateTime.Now.ToLongTimeString());
                }
            }
        }

        public static void StartURL(String url)
        {
            // Acts only when user settings are stored. CurrentLandingPage must already be set,
            // because it is used without a check.
            if (App.OfflineDb.GetUserSettings(false) != null)
            {
                CallbackService = null;
                Log.Error("URL SUB CALL!!! StartURL(" + url + ")");
                App.CurrentLandingPage.NavigateURL(url);
            }
        }


        public static void OpenLandingPage(bool isURL = false)
        {
            // When offline the call does nothing.
            if (IsOnline())
            {
                // The page change is posted to the UI thread because this can be reached from code
                // that is not on it.
                Device.BeginInvokeOnMainThread(() =>
                {
                    App.Log.Error("CurrentLandingPage=" + App.CurrentLandingPage);
                    App.Log.Error("OpenLandingPage =" + isURL);
                    App.CurrentLandingPage.SetMainPage(isURL);

                });
            }
        }

        public void OpenUrl(string url)
        {
            if (!InProgress)
            {
                try
                {
                    // A failing log write is swallowed so that it cannot stop the URL from being
                    // handled.
                    App.Repository.logMessage("OpenUrl: " + url);
                }
                catch (System.Exception)
                {
                }

                // Stored in App before OpenLandingPage(true), so it is in place when the landing
                // page switches to URL mode.
                App.NorsadexMessage = new NorsadexMessage(url);

                OpenLandingPage(true);
            }
            else
            {
                // The alert is not awaited, and the URL is dropped rather than queued.
                Application.Current.MainPage.DisplayAlert("BUSY!", "Please wait until the current procedure is completed!", CmNo);
            }
        }
    }
}
