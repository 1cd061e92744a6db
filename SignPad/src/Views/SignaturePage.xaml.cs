/*
 * Popup for collecting a signature, either drawn on signPad, picked from saved signatures, or as a
 * PIN-only digital acceptance. Each accept handler builds a ResultEventArgs and passes it to
 * SignaturePad_SignFinishedResult, which stores Result and closes the popup. OnAppearing reloads
 * the saved signatures and lays out the page from Orientation. OnDisappearing clears the pad and
 * PIN so the next showing starts empty. Three panels, popup, popup2 and popup3, are switched, and
 * every reset leaves only popup2 visible.
 */
using System;
using Xamarin.Forms;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;
using static SignPad.Widget.SignPadView;
using Plugin.Settings;
using SignPad.Service;
using Rg.Plugins.Popup.Services;
using Plugin.Settings.Abstractions;
using Xamarin.Essentials;
using SignPad.Widget;

namespace SignPad.Views
{
    public partial class SignaturePage : PopupPage
    {
        private ResultEventArgs _result;
        /// <summary>
        /// Setting a result has a side effect: in USIGN mode it saves value.PinCode through
        /// SettingsService.
        /// </summary>
        public ResultEventArgs Result { get { return _result; } set {
                _result = value;
                if (App.USIGN)
                    SettingsService.SavePin(value.PinCode);
            } }
        /// <summary>
        /// Start: signature and buttons side by side; EndAndExpand: all boxes; otherwise the
        /// buttons below.
        /// </summary>
        public LayoutOptions Orientation { get; set; } = LayoutOptions.Fill;
        /// <summary>
        /// isDigital hides the drawing pad, credit count and messages. The second popup3 assignment
        /// overrides the first, so popup3 shows only for a digital signature in USIGN mode.
        /// </summary>
        public SignaturePage(string signatory, string AcceptMessageDevice, bool isDigital=false)
        {
            InitializeComponent();
            recentSignature.SelectedItem = null;
            this.signatory.Text = signatory;
            this.signatory.IsVisible = recentSignature.IsVisible = !App.USIGN;
            popup.IsVisible = popup2.IsVisible = popup3.IsVisible = !isDigital;
            popup3.IsVisible = App.USIGN && isDigital;
            messageLabel.Text = App.USIGN ? "Enter signature" : "Draw your signature";
            AcceptCheckLabel.Text = AcceptMessageDevice;
            creditCountLabel.IsVisible = message1.IsVisible
                = message2.IsVisible = message3.IsVisible = signPad.IsVisible = !isDigital;
            devicePin.IsVisible = App.USIGN && !App.paynfc;
            devicePin.Text = SettingsService.DevicePin;
            messageLabel.HorizontalOptions = isDigital ? LayoutOptions.CenterAndExpand : LayoutOptions.Center;
            // Overrides the earlier visibility. The signatory label shows only when the text
            // before the first comma is non-empty: "Ann,Lee" shows it, while "" or ",Lee" hides
            // it.
            this.signatory.IsVisible = this.signatory.Text.Split(',').Length > 0 &&
                                  !string.IsNullOrEmpty(this.signatory.Text.Split(',')[0]);
        }

        public void SignaturePad_SignFinishedResult(object sender, ResultEventArgs e)
        {

            // A null result is ignored and the popup stays open.
            if (e != null)
            {
                Result = e;
                PopupNavigation.Instance.PopAsync().Forget();
            }

        }

        void SignaturePad_SignCanceled(object sender, EventArgs e)
        {
            PopupNavigation.Instance.PopAsync();
        }

        void Handle_ResetClicked(object sender, EventArgs e)
        {
            signPad.Clear();
        }

        void Handle_SelectClicked(object sender, EventArgs e)
        {
            // Stores the chosen saved signature both on the pad and in settings. With nothing
            // selected, both become null.
            SettingsService.SignaturePath = signPad.SignaturePath = (string)recentSignature.SelectedItem;
            popup.IsVisible = false;
            popup2.IsVisible = true;
            popup3.IsVisible = false;
        }

        void Handle_CancelSignatureClicked(object sender, EventArgs e)
        {
            // Drops the saved-signature choice by emptying the list and clearing the path on the
            // pad and in settings.
            recentSignature.Items.Clear();
            SettingsService.SignaturePath = signPad.SignaturePath = null;
            popup.IsVisible = false;
            popup2.IsVisible = true;
            popup3.IsVisible = false;
        }

        void Handle_AcceptSignatureClicked(object sender, EventArgs e)
        {
            // In USIGN mode, accepting with an empty PIN silently does nothing.
            if (App.USIGN && string.IsNullOrEmpty(devicePin.Text))
                return; 
            
            // The pad's double width and height are narrowed to float for the result.
            SignaturePad_SignFinishedResult(null, new ResultEventArgs { Points = signPad.Points, SignaturePath = signPad.SignaturePath, Width = (float)signPad.Width, Height = (float)signPad.Height, PinCode = devicePin.Text });
        }

        void Handle_AcceptDigitalSignatureClicked(object sender, EventArgs e)
        {
            if (App.USIGN && string.IsNullOrEmpty(devicePin.Text))
                return;

            // A digital acceptance carries only the PIN, with no points, path or size.
            SignaturePad_SignFinishedResult(null, new ResultEventArgs { PinCode = devicePin.Text });
        }

        protected override void OnAppearing()
        {
            
            devicePinEntry.IsVisible = App.USIGN && !App.paynfc;
            if (App.USIGN)
                devicePinEntry.TranslationY = (this.Height / 2 - 20) - SettingsService.keypadY;
            recentSignature.Items.Clear();
            popup.IsVisible = false;
            popup2.IsVisible = true;
            popup3.IsVisible = false;
            // Saved signatures load only when CrossSettings is supported. Any exception from
            // FileService is written to debug output and the page continues with whatever items
            // were added.
            if (CrossSettings.IsSupported)
            {
                try
                {
                    foreach (string item in FileService.GetSignatureList())
                    {
                        recentSignature.Items.Add(item);
                    }
                    if (recentSignature.Items.Count > 0)
                    {
                        recentSignature.SelectedIndex = 0;
                        recentSignature.IsVisible = true;

                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex);

                }
            }
            // Orientation chooses the bound width, the title and where otherGrid sits. With a page
            // width of 1000: Start gives 500 − 50 − 29 − 15 − 15 = 391 with otherGrid in column 1
            // beside the pad. EndAndExpand gives 910. The default gives 906 and instantly moves
            // otherGrid down by the full page height.
            switch (Orientation)
            {
                case var start when start.Equals(LayoutOptions.Start):
                    {
                        BindingContext = new { Width = (((this.Width / 2 - 50) - 29) - 15) - 15, Title = "Sign here" };
                        grid.SetValue(Grid.ColumnProperty, 0);
                        otherGrid.SetValue(Grid.ColumnProperty, 1);
                        otherGrid.TranslateTo(0, 0, 0);
                    }
                    break;
                case var endAndExpand when endAndExpand.Equals(LayoutOptions.EndAndExpand):
                    {
                        BindingContext = new { Width = (this.Width - 90), Title = "Sign all boxes below" };
                        grid.SetValue(Grid.ColumnProperty, 0);
                        otherGrid.SetValue(Grid.ColumnProperty, 0);
                        otherGrid.TranslateTo(0, 0, 0);
                    }
                    break;
                default:
                    {
                        BindingContext = new { Width = ((this.Width - 50) - 29) - 15, Title = "Sign here" };
                        grid.SetValue(Grid.ColumnProperty, 0);
                        otherGrid.SetValue(Grid.ColumnProperty, 0);
                        otherGrid.TranslateTo(0, this.Height, 0);
                    }
                    break;
            }
            base.OnAppearing();
        }


        protected override void OnDisappearing()
        {
            // Resets the pad, panels and PIN so a reused instance shows no previous input.
            signPad.Clear();
            popup.IsVisible = false;
            popup2.IsVisible = true;
            popup3.IsVisible = false;
            devicePin.Text = "";
            base.OnDisappearing();
        }
    }
}
