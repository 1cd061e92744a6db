using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Security;
using Rg.Plugins.Popup.Extensions;
using SignPad.DataAccess;
using SignPad.Models;
using SignPad.Helpers;
using SignPad.Views;
using SignPad.Views.MainPage;
using static SignPad.DataAccess.SiteFactory;

namespace SignPad.ViewModels
{
    /// <summary>
    /// Holds the site factory handed in by the caller for talking to the signing host.
    /// </summary>
    public class LoginViewModel : BaseViewModel
    {
        List<HostDTO> GHList;

        private SiteFactory _SF;


        /// <summary>
        /// The factory is taken as given; a null value is stored unchecked.
        /// </summary>
        public LoginViewModel(SiteFactory SF)
        {
            _SF = SF;
        }

        /// <summary>
        /// The one view model that every login view shares, so a popup continues the steps of the
        /// view below it.
        /// </summary>
        public static LoginViewModel Instance { get; } = new LoginViewModel(App.restAPI);

        public string LoginUsername { get; set; }
        public string Password { get; set; }
        public string RegistrationCode { get; set; }
        public bool IsRegisterFinished { get; private set; }

        /// <summary>
        /// Sends the user and password to the signing service. On success the token and host are
        /// kept in App and in the stored user settings and the landing page shows the logged-in
        /// layout; an empty user or a refused login gives an alert and stays logged out.
        /// </summary>
        public async Task OnLogin()
        {
            if (string.IsNullOrEmpty(LoginUsername))
            {
                await Alert("Login", "Please enter a user name.");
                return;
            }

            WCFService.SignSvc.LoginResponse response;
            IsBusy = true;
            try
            {
                response = await new LoginRepository().norsadexSrv.LoginAsync(LoginUsername, Password);
            }
            catch (Exception ex)
            {
                App.Log?.Error("Login failed: " + ex.Message);
                await Alert("Login", "Login failed: " + ex.Message);
                return;
            }
            finally
            {
                IsBusy = false;
            }

            if (string.IsNullOrEmpty(response?.UserToken))
            {
                await Alert("Login", string.IsNullOrEmpty(response?.ErrorMessage) ? "Wrong user name or password." : response.ErrorMessage);
                return;
            }

            App.LoginToken = response.UserToken;
            App.LoggedInHost = response.HostID;
            App.LoggedInHostName = response.HostName;
            UserSettings settings = App.OfflineDb.GetUserSettings();
            settings.LoginID = LoginUsername;
            settings.Token = response.UserToken;
            settings.HostID = response.HostID;
            settings.HostName = response.HostName;
            App.OfflineDb.SaveUserSettings(settings);

            App.OpenLandingPage();
            App.UpdateSignListLayout();
        }

        /// <summary>
        /// Starts the registration steps afresh: no code, not finished.
        /// </summary>
        public void LoadRegisterNotStarted()
        {
            RegistrationCode = "";
            IsRegisterFinished = false;
            _codeConfirmation = null;
        }

        public void OnRegister()
        {
            LoadRegisterNotStarted();
        }

        /// <summary>
        /// Opens a session of the registration service, which sends the code to the user.
        /// </summary>
        public async Task OnStartAsync()
        {
            try
            {
                await App.Repository.OpenRegisterSession(new NorsadexMessageModel());
            }
            catch (Exception ex)
            {
                await Alert("Registration", "The registration could not be started: " + ex.Message);
            }
        }

        Task _codeConfirmation;

        /// <summary>
        /// Has the registration service check RegistrationCode; the answer sets IsRegisterFinished
        /// and is shown in an alert.
        /// </summary>
        public Task GetSendRegistrationCodeConfirmation()
        {
            return _codeConfirmation = ConfirmRegistrationCode();
        }

        async Task ConfirmRegistrationCode()
        {
            try
            {
                IsRegisterFinished = await App.Repository.CreateRegisterSession(new NorsadexMessageModel { Code = RegistrationCode });
            }
            catch (Exception ex)
            {
                App.Log?.Error("Registration failed: " + ex.Message);
                IsRegisterFinished = false;
            }
            await Alert("Registration", IsRegisterFinished ? "The device is registered." : "The registration code was refused.");
        }

        /// <summary>
        /// The code check sent to the service, else null (no code sent). Demo mode counts as
        /// registered.
        /// </summary>
        public Task OnRegisterDone()
        {
            if (App.Config != null && App.Config.DemoMode)
                IsRegisterFinished = true;
            return _codeConfirmation;
        }

        /// <summary>
        /// Shows the service address that the app talks to (the setting SERVICE_URL).
        /// </summary>
        public void OnSettings()
        {
            Alert("Settings", "Service address: " + AppSettingManager.Get("SERVICE_URL"));
        }

        static Task Alert(string title, string message)
        {
            return Xamarin.Forms.Application.Current?.MainPage?.DisplayAlert(title, message, "OK") ?? Task.CompletedTask;
        }
    }
}
