/*
 * Handles login and the registration steps on top of the shared LoginViewModel. Click handlers
 * copy entry text into the view model, call its operations, and switch which parts of the layout
 * are visible at each step. In demo mode the code step uses a fixed registration code and goes
 * straight to the login popup.
 */
using System;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Extensions;
using SignPad.DataAccess;
using SignPad.Popups;
using SignPad.Resx;
using WCFService.SignSvc;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SignPad.ViewModels;

namespace SignPad.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LoginPage : ContentView
	{
        /// <summary>
        /// Defaults to the singleton, so every LoginPage instance shares one view model's state.
        /// </summary>
        public LoginViewModel vm { set; get; } = LoginViewModel.Instance;
		/// <summary>
		/// These setters have private getters, and the handlers shown write to vm instead.
		/// </summary>
		public string LoginUsername { set; private get; } = "";
		public string Password { set; private get; } = "";

        public LoginPage ()
		{
			InitializeComponent ();
		}

		async void Login_Clicked (object sender, EventArgs e)
		{
            // The username is trimmed; an empty entry stays null because of the null-conditional
            // operator.
            vm.LoginUsername = Username_entry.Text?.Trim();
			if(Password_entry.Text != null && Password_entry.Text != "")
				vm.Password = Password_entry.Text;
			// A non-empty proxy entry overrides Password_entry. If both are empty, vm.Password
			// keeps its previous value.
			if(PasswordEntryProxy.Text != null && PasswordEntryProxy.Text != "")
				vm.Password = PasswordEntryProxy.Text;
			    
			await vm.OnLogin();
		}

        /// <summary>
        /// The assigned value is never read, so setting either true or false switches to
        /// registration mode. It hides the credential fields, moves the label and button rows, and
        /// sizes columns 1 and 3 to their content.
        /// </summary>
        public bool SetRegistrationMode {
            set {
                vm.LoadRegisterNotStarted();
                Grid.SetRowSpan(PageContainer, 7);
                Grid.SetRow(LoginLabel, 6);
                Grid.SetRow(LoginBtnLayout, 8);
                PageContainer.ColumnDefinitions[1].Width = new GridLength(0, GridUnitType.Auto);
                PageContainer.ColumnDefinitions[3].Width = new GridLength(0, GridUnitType.Auto);
                Username_entry.IsVisible = false;
                usernameentryIcon.IsVisible = false;
                Password_entry.IsVisible = false;
                PasswordIcon.IsVisible = false;
            }
        }

		void Register_Clicked (object sender, EventArgs e)
		{
			vm.OnRegister();
		}

		void codeCancel_Clicked (object sender, EventArgs e)
		{
			codeLayout.IsVisible = false;
			regBtnLayout.IsVisible = true;
		}

		async void registersend_Clicked (object sender, EventArgs e)
		{
            // Demo mode uses a fixed code, shows the login popup and reveals the user detail
            // fields.
            if (App.Config.DemoMode)
            {
                vm.RegistrationCode = "123456";

                LoginPopupPage loginPopup = new LoginPopupPage();
                await Navigation.PushPopupAsync(loginPopup);
                LegalSlider.IsVisible = false;
                UserNameLabel.IsVisible = true;
                UserNameEntry.IsVisible = true;
                UserAliasLabel.IsVisible = true;
                UserAliasEntry.IsVisible = true;
                UserEmailLabel.IsVisible = true;
                UserEmailEntry.IsVisible = true;
                MobileAliasLabel.IsVisible = true;
                MobileAliasEntry.IsVisible = true;
            }
            else
            {
                // Otherwise the code entry is hidden, a progress indicator is shown, and the typed
                // code is passed on for confirmation. That call is not awaited.
                codeLayout.IsVisible = false;
                codeSend.IsVisible = false;
                regCancel.IsVisible = false;
                registerActivityCheckIndicator.IsVisible = true;
                vm.RegistrationCode = registerCode_Entry.Text;

                LegalSlider.IsVisible = false;
                vm.GetSendRegistrationCodeConfirmation();
            }
		}

		async void sendCode_Clicked (object sender, EventArgs e)
		{
			// The popup is pushed only after the view model's start has finished.
			await vm.OnStartAsync();

			LoginPopupPage loginPopup = new LoginPopupPage();
            await Navigation.PushPopupAsync(loginPopup);
		}

		async void regDone_Clicked (object sender, EventArgs e)
		{
            // A null task means no registration work is pending, so the popup closes at once.
            // Otherwise it closes only once IsRegisterFinished is set.
            Task task = vm.OnRegisterDone();
            if (task != null)
            {
               await task;
                if (vm.IsRegisterFinished)
                   await Navigation.PopPopupAsync();
            }
            else
               await Navigation.PopPopupAsync();
        }

		async void regCancel_Clicked (object sender, EventArgs e)
		{
			// Demo mode replaces the current popup with a fresh login popup. Otherwise the code
			// step is reset to an empty entry with the legal slider shown.
			if(App.Config.DemoMode){
				await Navigation.PopPopupAsync();
				LoginPopupPage loginPopup = new LoginPopupPage();
				await Navigation.PushPopupAsync(loginPopup);

			} else {
				confirmation.IsVisible = false;
				codeCancel.IsVisible = false;
				registerCode_Entry.Text = "";
				codeLayout.IsVisible = true;
				LegalSlider.IsVisible = true;
			}
		}

		void MenuItem_Selected(object sender, EventArgs e) => vm.OnSettings(); 
    }
}
