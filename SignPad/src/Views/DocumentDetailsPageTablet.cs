/*
 * Shows one document for signing on a tablet and reacts to how the signing ends. The caller sets
 * the public properties and then calls Load, which fills the labels, restores any saved signature
 * and picks the signed, denied or unsigned layout from Result. The signature pad reports back
 * through SignFinishedResult. The handler either passes a success response to the App's message
 * handler, or closes the modal and opens the configured redirection URL, or shows a deny message.
 * Tapping the accept-conditions image flips AcceptedConditions, which enables or disables
 * AcceptConditionsButton.
 */
using System;
using System.Threading.Tasks;
using SignPad.DataAccess;
using SignPad.Interfaces;
using SignPad.Resx;
using SignPad.ViewModels;
using SignPad.Widget;
using WCFService.SignSvc;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SignPad.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocumentDetailsPageTablet : ContentPage
    {
        /// <summary>
        /// Properties with internal getters are inputs set by whoever creates the page. Load reads
        /// CompanyName, NorsadexMessage, Result, IsPutAside, IsOffline, Signatory and
        /// AutoCloseValue, so these must be assigned before it is called.
        /// </summary>
        public string CompanyName { internal get; set; }
        public byte[] PdfData { internal get; set; }
        public bool IsPutAside { get; set; }
        public bool IsOffline { get; set; }
        public Models.DocumentEntry OfflineDocument { get; set; }
        public string SessionId { internal get; set; }
        public OpenSessionResponse Result { internal get; set; }
        public NorsadexMessage NorsadexMessage { internal get; set; }
        private int SignIndex { set; get; }
        /// <summary>
        /// Starts false and is flipped by each tap on the accept-conditions image.
        /// ExecuteCheckConditions copies it onto AcceptConditionsButton.IsEnabled.
        /// </summary>
        public bool AcceptedConditions { internal get; set; } = false;
        public string PdfName { internal get; set; }
        public string Sender { internal get; set; }
        public string Signatory { internal get; set; }
        public string HuEnd { internal get; set; }
        public string SystemStr { internal get; set; }
        public string Status { internal get; set; }
        public int AutoCloseValue { internal get; set; }
        /// <summary>
        /// Written only in Load's put-aside branch, as the trimmed result message plus a newline,
        /// followed by GeneralMessage.
        /// </summary>
        public string AcceptMessageDevice { get; private set; }
        public string GeneralMessage { get; internal set; }
        private bool FirstStart { set; get; } = true;
        /// <summary>
        /// Reads App.Config again on each access instead of keeping its own copy.
        /// </summary>
        private static Configuration.ConfigurationInfo Config => App.Config;

        /// <summary>
        /// Subscribes to the pad's finish event and wires the accept-conditions tap. The
        /// deny-button and full-screen taps are wired later, in Load.
        /// </summary>
        public DocumentDetailsPageTablet()
        {
            InitializeComponent();
            DetailsListView.ItemsSource = NorsadexMessage.CheckPoints;
            SignaturePad.SignFinishedResult += SignaturePad_SignFinishedResult;
            var acceptConditionsTapGestureRecognizer = new TapGestureRecognizer();
            acceptConditionsTapGestureRecognizer.Tapped += Handle_AcceptConditionsTapped;
            AcceptConditionsImage.GestureRecognizers.Add(acceptConditionsTapGestureRecognizer);
        }

        /// <summary>
        /// Points the list at the current NorsadexMessage's check points, for use after
        /// NorsadexMessage has been replaced.
        /// </summary>
        public void Bind()
        {
            DetailsListView.ItemsSource = NorsadexMessage.CheckPoints;
        }

        /// <summary>
        /// Being async void, this cannot be awaited by its caller. It yields for 100 ms, then asks
        /// the shared view model to start the session with an empty accept message.
        /// </summary>
        public async void StartSignWithNoAcceptMsg()
        {
            await Task.Delay(100);
            await DocumentViewModel.Instance.OnStart(SessionId, "");
        }

        void Handle_AcceptConditionsTapped(object sender, EventArgs e)
        {
            // The image is chosen from the value before it is flipped, so radio_on appears when
            // the user goes from not accepted to accepted.
            if (AcceptedConditions == false)
                AcceptConditionsImage.Source = "radio_on.png";
            else
                AcceptConditionsImage.Source = "radio_off.png";

            AcceptedConditions = !AcceptedConditions;
            ExecuteCheckConditions();
        }

        void ExecuteCheckConditions()
        {
            AcceptConditionsButton.IsEnabled = AcceptedConditions;
        }

        /// <summary>
        /// Returns from the deny layout and shows AcceptMessageDeviceAction.
        /// Handle_DenyLayoutCancelClicked does the same but hides it.
        /// </summary>
        void Handle_DenyClicked(object sender, EventArgs e)
        {
            ShowMainContent();
            AcceptMessageDeviceAction.IsVisible = true;
        }

        public void SignaturePad_SignFinishedResult(object sender, SignPadView.ResultEventArgs e)
        {
            switch (e.Result.Result)
            {
                case SignPadView.SignResult.SIGNED:
                    // With no redirection URL configured, a JSON response with status 200, the
                    // contract id and "SUCCESS" goes to App.MessageHandler if one is set. The
                    // method then returns without changing the page.
                    if(Config.SigRedirectionUrl == null || Config.SigRedirectionUrl == ""){
                        var messageHandler = (Application.Current as App).MessageHandler;
                        if (messageHandler != null)
                        {
                            messageHandler.Invoke((Application.Current as App).CreateJson(
                                                    (Application.Current as App).CreateResponseRaw(
                                                        200, Config.ContractId, "SUCCESS", null, null)));
                        }
                        
                        DocumentViewModel.Instance.IndicatorRunning = false;
                        return; // API testing differently, no view handling 
                    }
                    else{
                        // The modal is popped without awaiting, so the URL is opened while the
                        // page is still closing.
                        Navigation.PopModalAsync(); 
                        DocumentViewModel.Instance.IndicatorRunning = false;
                        Device.OpenUri(new Uri(Config.SigRedirectionUrl));
                    }
                    
                    break;
                // DENIED and NOT_SIGNED are handled the same way: show the deny status text, stop
                // the busy indicator and stop the pad's timer. The page stays open.
                case SignPadView.SignResult.DENIED:
                    StatusMessageDeny.Text = StringResources.Instance.Get("StatusMessageDeny");
                    StatusMessageDeny.IsVisible = true;
                    DocumentViewModel.Instance.IndicatorRunning = false;
                    SignaturePad.StopTimer();
                    break;
                case SignPadView.SignResult.NOT_SIGNED:
                    StatusMessageDeny.Text = StringResources.Instance.Get("StatusMessageDeny");
                    StatusMessageDeny.IsVisible = true;
                    DocumentViewModel.Instance.IndicatorRunning = false;
                    SignaturePad.StopTimer();
                    break;
                // A partial signature closes the modal and stops the timer, with no redirect and
                // no message to the handler.
                case SignPadView.SignResult.PARTIALLY_SIGNED:
                    Navigation.PopModalAsync();
                    DocumentViewModel.Instance.IndicatorRunning = false;
                    SignaturePad.StopTimer();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the deny layout. DenyButton gets this handler through the recognizer added in
        /// Load.
        /// </summary>
        void Handle_ActionDenyClicked(object sender, EventArgs e)
        {
            HideMainContent();
            DenyLayout.IsVisible = true;
        }

        internal void Load()
        {
            DetailsListView.ItemsSource = NorsadexMessage.CheckPoints;

            NameLabel.Text = CompanyName;

            AcceptConditionsLabel.Text = NorsadexMessage.AcceptConditionText;
            // Only an empty string disables the image. Null text differs from "", so the image
            // stays enabled.
            AcceptConditionsImage.IsEnabled = (NorsadexMessage.AcceptConditionText != "");
            // With null text the button is left as it was. Otherwise it is enabled when there is
            // no condition text, or when the conditions were already accepted.
            if (NorsadexMessage.AcceptConditionText != null)
                AcceptConditionsButton.IsEnabled = ((NorsadexMessage.AcceptConditionText == "") || ((NorsadexMessage.AcceptConditionText != "") && AcceptedConditions));

            // A put-aside document relabels the deny texts and always shows DenyButton. Otherwise
            // the button is shown only for offline documents.
            if (IsPutAside)
            {
                StatusMessageDeny.Text = StringResources.Instance.Get("StatusMessageAside");
                ActionDeny.Text = StringResources.Instance.Get("ActionMessageAside");
                DenyButton.Text = StringResources.Instance.Get("ActionAside");
                DenyButton.IsVisible = true;
            }
            else
                DenyButton.IsVisible = IsOffline;

            StatusMessageDenyCenteredImage.IsVisible = IsOffline;
            StatusMessageDenyCenteredImage.Source = DependencyService.Get<IResourceService>().ResourceToImageSource("noSignalIcon.png");

            var denyTapGestureRecognizer = new TapGestureRecognizer();
            denyTapGestureRecognizer.Tapped += Handle_ActionDenyClicked;
            DenyButton.GestureRecognizers.Add(denyTapGestureRecognizer);

            // A tap on the PDF preview opens the full-screen viewer through
            // Handle_FullScreenClicked.
            var fullscreenTapGestureRecognizer = new TapGestureRecognizer();
            fullscreenTapGestureRecognizer.Tapped += Handle_FullScreenClicked;
            ShowPdfImage.GestureRecognizers.Add(fullscreenTapGestureRecognizer);

            DocumentViewModel.Instance.Signatory = Signatory;

            // The signature is taken from the first source that applies. First comes the view
            // model's in-memory signature. If there is none and IsSignatureDisableAutoLoad is set,
            // the app properties are used, but only when "SaveSignature" parses as true. In any
            // other case the view model's stored signature is loaded.
            if (DocumentViewModel.Instance.Signature != null)
            {
                SignaturePad.Signature = DocumentViewModel.Instance.Signature;
            }
            else
            {
                if (Config.IsSignatureDisableAutoLoad)
                {
                    if (Application.Current.Properties.ContainsKey("SaveSignature"))
                    {
                        // bool.Parse accepts only "True" or "False" text in any letter case, so
                        // the stored value must be one that round-trips through ToString.
                        bool result = bool.Parse(Application.Current.Properties["SaveSignature"].ToString());
                        if (result)
                        {
                            SignaturePad.SignatureLines = (SignPadView.Signature)Application.Current.Properties["Signature"];
                            SignaturePad.Signature = (SignPadView.Signature)Application.Current.Properties["Signature"];
                            GhostSignatureImage.IsVisible = false;
                        }
                    }
                }
                else
                {
                    DocumentViewModel.Instance.LoadStoredSignature();
                    // The ghost image stays visible only while the loaded signature has no
                    // strokes.
                    GhostSignatureImage.IsVisible = !DocumentViewModel.Instance.Signature.HasSignature;
                    if (DocumentViewModel.Instance.Signature.SignatureImage != null)
                        SignaturePad.SignatureLines = DocumentViewModel.Instance.Signature;
                }
            }

            // Handling close button

            if (AutoCloseValue == 0)
            {
                // An AutoCloseValue of zero hides both the close image and the close button. Any
                // other value leaves them as the layout defines them.
                CloseImage.IsVisible = false;
                CloseButton.IsVisible = false;
            }

            // Handling different states
            HideMainContent();
            ShowPdfImage.WidthRequest = 500;
            AcceptSignatureButton.Text = StringResources.Instance.Get("SignatureSign");

            // Checked in order: SIGNED, then DENIED or the DeniedResult flag, then put-aside, then
            // NOTSIGNED. For example, status "NOTSIGNED" with IsPutAside true gets the denied
            // layout. Any other status applies no state.
            if (Result.PDFSignedSigSis0Status == "SIGNED")
            {
                SetStateSigned();
            }
            else if (Result.PDFSignedSigSis0Status == "DENIED" || Result.DeniedResult)
            {
                SetStateDenied();
            }
            else if (IsPutAside)
            {
                AcceptMessageDevice = "";
                // Example: Message " Check terms " and GeneralMessage "Thanks" give "Check
                // terms\nThanks". A blank message leaves only GeneralMessage.
                if (Result.Message != null && Result.Message.Trim() != "")
                    AcceptMessageDevice = Result.Message.Trim() + "\n";
                if (GeneralMessage != null && GeneralMessage != "")
                    AcceptMessageDevice += GeneralMessage;
                SetStateDenied();
            }
            else if (Result.PDFSignedSigSis0Status == "NOTSIGNED")
            {
                SetStateUnsigned();
            }
        }

        void Handle_FullScreenClicked(object sender, EventArgs e)
        {
            // The full-screen viewer is pushed as a modal built from PdfName and PdfData, without
            // awaiting.
            Navigation.PushModalAsync(Util.PdfViewer.FullScreen(PdfName, PdfData));
        }

        /// <summary>
        /// Ends the pad's signing: signed when something is drawn, else not signed.
        /// </summary>
        void Handle_AcceptSignatureClicked(object sender, EventArgs e)
        {
            // The outcome comes back through SignFinishedResult, so an empty pad ends in the
            // NOT_SIGNED branch.
            SignaturePad.Finish(SignaturePad.Points.Count > 0 ? SignPadView.SignResult.SIGNED : SignPadView.SignResult.NOT_SIGNED);
        }

        void Handle_DenyLayoutCancelClicked(object sender, EventArgs e)
        {
            ShowMainContent();
            AcceptMessageDeviceAction.IsVisible = false;
        }

        void ShowMainContent()
        {
        }

        void HideMainContent()
        {
        }

        /// <summary>
        /// Lays an "accepted" picture across rows 0–2 and columns 0–6 of SignatureLayout, covering
        /// the signing area. Each call adds another image.
        /// </summary>
        void DocumentAccept()
        {
            var acceptedImage = new Image { Aspect = Aspect.AspectFit };

            acceptedImage.Source = DependencyService.Get<IResourceService>().ResourceToImageSource("signaturaccepted.jpg");

            SignatureLayout.Children.Add(acceptedImage);

            Grid.SetRow(acceptedImage, 0);
            Grid.SetRowSpan(acceptedImage, 3);
            Grid.SetColumn(acceptedImage, 0);
            Grid.SetColumnSpan(acceptedImage, 7);
        }
        
        /// <summary>
        /// Places the "canceled" picture in the same cells. The denied state uses it.
        /// </summary>
        void DocumentCancel()
        {
        var canceledImage = new Image { Aspect = Aspect.AspectFit };

            canceledImage.Source = DependencyService.Get<IResourceService>().ResourceToImageSource("signaturcanceled.jpg");

            SignatureLayout.Children.Add(canceledImage);

            Grid.SetRow(canceledImage, 0);
            Grid.SetRowSpan(canceledImage, 3);
            Grid.SetColumn(canceledImage, 0);
            Grid.SetColumnSpan(canceledImage, 7);
        }

        /// <summary>
        /// Keeps the signature area and the accepted box visible but hides the accepted layout and
        /// its button, then overlays the accepted picture.
        /// </summary>
        void SetStatePartiallySigned()
        {
            ShowMainContent();

            AcceptConditionsLayout.IsVisible = false;

            StatusMessageDenyCenteredImage.IsVisible = false;
            StatusMessageDeny.Text = StringResources.Instance.Get("StatusMessagePartialy");
            StatusMessageDeny.IsVisible = true;

            SignatureLayout.IsVisible = true;

            DocumentAcceptedBox.IsVisible = true;
            DocumentAcceptedLayout.IsVisible = false;
            DocumentAcceptedButton.IsVisible = false;

            DocumentPutAsideLayout.IsVisible = false;
            DocumentPutAsideButton.IsVisible = false;

            DocumentAccept();

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        /// <summary>
        /// Hides the signature area, shows the accepted layout and its button, and overlays the
        /// accepted picture.
        /// </summary>
        void SetStateSigned()
        {
            ShowMainContent();

            AcceptConditionsLayout.IsVisible = false;

            StatusMessageDenyCenteredImage.IsVisible = false;
            DocumentAcceptedBox.IsVisible = true;
            StatusMessageDeny.Text = StringResources.Instance.Get("StatusMessageAccepted");
            StatusMessageDeny.IsVisible = true;

            SignatureLayout.IsVisible = false;
            DocumentAcceptedLayout.IsVisible = true;
            DocumentAcceptedButton.IsVisible = true;

            DocumentPutAsideLayout.IsVisible = false;
            DocumentPutAsideButton.IsVisible = false;

            DocumentAccept();
        }

        void SetStateDenied()
        {
            ShowMainContent();

            AcceptConditionsLayout.IsVisible = false;

            StatusMessageDenyCenteredImage.IsVisible = false;
            // Both the denied and the put-aside paths of Load end here, so both show the
            // "StatusMessageAside" text and the canceled picture.
            StatusMessageDeny.Text =  StringResources.Instance.Get("StatusMessageAside");
            StatusMessageDeny.IsVisible = true;

            SignatureLayout.IsVisible = true;

            DocumentAcceptedBox.IsVisible = false;
            DocumentAcceptedLayout.IsVisible = false;
            DocumentAcceptedButton.IsVisible = false;

            DocumentPutAsideLayout.IsVisible = false;
            DocumentPutAsideButton.IsVisible = false;

            DocumentCancel();
        }

        /// <summary>
        /// Leaves the pad usable: the sign button is enabled, the status text is hidden and no
        /// picture is overlaid.
        /// </summary>
        void SetStateUnsigned()
        {
            ShowMainContent();
            SignatureLayout.IsVisible = true;

            DocumentAcceptedLayout.IsVisible = false;
            DocumentAcceptedButton.IsVisible = false;

            DocumentPutAsideLayout.IsVisible = false;
            DocumentPutAsideButton.IsVisible = false;

            AcceptSignatureButton.IsEnabled = true;

            StatusMessageDenyCenteredImage.IsVisible = false;
            StatusMessageDeny.IsVisible = false;
        }
    }
}
