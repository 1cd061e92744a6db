/*
 * Shows one document's signing details on a phone, collects the user's acceptance and signature,
 * and records an approval or a denial. On first appearance the page fills its labels from the
 * shared ResultHandler connector, or from OfflineDocument, and picks a status banner from the
 * connector's sign state. Accepting or finishing a signature leads to DocumentAccept: online it
 * posts an approval and pops the page; offline it builds an approval message, writes it locally,
 * pops, and, if the page now on top is another details page, arms it through MessagingCenter to
 * continue. The opener must set the write-only properties (IsOffline, IsPutAside, OfflineDocument,
 * Result, PdfData) before the page first appears, and call Load if the deny button is to see the
 * connector's accept message.
 */
using System;
using System.Linq;
using SignPad.DataAccess;
using SignPad.Models;
using SignPad.Pdf;
using SignPad.Util;
using SignPad.Widget;
using WCFService.SignSvc;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SignPad.Extensions;
using Xamarin.Essentials;

namespace SignPad.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocumentDetailsPagePhone : ContentPage
    {
        /// <summary>
        /// Write-only: a value that IsEmpty reports as empty leaves the label's current text. Bind
        /// sets this label again on the first appearance, so a value set earlier is replaced then.
        /// </summary>
        public string CompanyName {
            set {
                if (!value.IsEmpty())
                {
                    CompanyNameLabel.Text = value;
                }
            }
        }

        /// <summary>
        /// The setters below are public and the getters private, so callers can only push values
        /// in; PdfData is used only by the full-screen viewer.
        /// </summary>
        public byte[] PdfData { set; private get; }
        public bool IsPutAside { set; private get; }
        public bool IsOffline { set; private get; }
        /// <summary>
        /// OfflineDocument is dereferenced without a null check in Bind's offline branch and in the
        /// offline branches of SetStatePartiallySigned and SetStateDenied, so it must be set
        /// whenever those paths can run.
        /// </summary>
        public DocumentEntry OfflineDocument { set; private get; }
        public string SessionId { set; private get; }
        /// <summary>
        /// Result.jobTicket is read in DocumentAccept's offline branch that runs when IsOffline is
        /// false or OfflineDocument is null, so Result must be set for that case.
        /// </summary>
        public OpenSessionResponse Result { set; private get; }
        public NorsadexMessage NorsadexMessage { set; private get; }
        /// <summary>
        /// Set to 1 or 0 by an offline signature result and reset to 0 when conditions are accepted
        /// in offline-sign mode; Bind prints it into the conditions text, but Bind runs only once,
        /// so later changes do not reach that text.
        /// </summary>
        private int SignIndex { set; get; }

        public bool AcceptedConditions { set; private get; }
        public string PdfName { set; private get; }
        public string Sender { set; private get; }
        public string Signatory { set; private get; }
        public string HuEnd { set; private get; }
        public string SystemStr { set; private get; }
        public string Status { set; private get; }
        public int AutoCloseValue { set; private get; }
        /// <summary>
        /// Handle_DenyClicked compares this with the localized required-signature text to decide
        /// whether deny only returns to the main content.
        /// </summary>
        public string AcceptMessageDevice { get; private set; } = "";
        /// <summary>
        /// DocumentAccept sends an online approval only while this is empty; after a failed
        /// approval it holds the error list, and later accepts while online do nothing until other
        /// code clears it.
        /// </summary>
        public string GeneralMessage { get; internal set; } = "";
        /// <summary>
        /// Keeps OnAppearing's binding and banner work to the first appearance, so returning from
        /// pushed pages (signature pad, full-screen viewer) does not rebind or reset labels.
        /// </summary>
        private bool FirstStart { get; set; } = true;

        public DocumentDetailsPagePhone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the labels from the offline document when IsOfflineSign exists with Value true and
        /// Status false, and from the connector otherwise; both branches build the conditions text
        /// by concatenating localized pieces around the signatory name.
        /// </summary>
        public void Bind()
        {
            var connector = ResultHandler.Instance.Connector;
            var isOfflineSign = ResultHandler.Instance.IsOfflineSign;

            var template = connector.GetTemplateName();
            // An empty template name falls back to AppConfig.CompanyName; the result is both shown
            // and used below as a resource key for GetString.
            var lblJobTemplate = template.IsEmpty() ? AppConfig.CompanyName : template;

            // Only the AcceptedConditions flag is reset here; the checkbox keeps whatever state it
            // has.
            AcceptedConditions = false;

            if (isOfflineSign != null && isOfflineSign.Value && !isOfflineSign.Status)
            {
                CompanyNameLabel.Text = lblJobTemplate;
                DocumentNameLabel.Text = OfflineDocument.DocumentName;
                PartiePlaceholderNameLabel.Text = OfflineDocument.SignatoryName;
                SenderPlaceholderNameLabel.Text = OfflineDocument.SenderName;
                SenderMessageLabel.Text = OfflineDocument.SenderMessage;
                txsConditionsTitle.Text = LanguageUtils.GetString("titleConditions");
                
                // Example: template text T, name N gives T + cond1 + " N " + cond2; the online
                // branch appends " " + SignIndex + ". " + cond3, so with SignIndex 0 it reads "...
                // cond2 0. cond3".
                txsConditions1.Text = LanguageUtils.GetString(lblJobTemplate) +
                          LanguageUtils.GetString("msgSignature1Conditions") + " " + OfflineDocument.SignatoryName +
                          " " +
                          LanguageUtils.GetString("msgSignature2Conditions");
            }
            else
            {
                CompanyNameLabel.Text = lblJobTemplate;
                DocumentNameLabel.Text = connector.GetDocumentName();
                PartiePlaceholderSignatoryNameLabel.Text = connector.GetSignatoryName();
                SenderPlaceholderSignatoryNameLabel.Text = connector.GetSenderName();
                SenderMessageLabel.Text = connector.GetSenderMessage();
                PartiePlaceholderSignDateLabel.Text = connector.GetSignDate();
                UserId.Text = connector.GetEmail();

                txsConditionsTitle.Text = LanguageUtils.GetString("titleConditions");
                txsConditions1.Text = LanguageUtils.GetString(lblJobTemplate) +
                              LanguageUtils.GetString("msgSignature1Conditions") + " " + connector.GetSignatoryName()
                              + " " +
                              LanguageUtils.GetString("msgSignature2Conditions") + " " + SignIndex + ". " +
                              LanguageUtils.GetString("msgSignature3Conditions");
            }
        }

        public void StartSignWithNoAcceptMsg()
        {
            // The next click from any SignaturePage toggles the checkbox and pops this page once:
            // it ends every subscription of this page, however often this was called.
            MessagingCenter.Subscribe<SignaturePage>(this, AppConfigKey.OnGeneralClicked, sender =>
            {
                // Unsubscribing inside the handler makes the subscription one-shot.
                MessagingCenter.Unsubscribe<SignaturePage>(this, AppConfigKey.OnGeneralClicked);
                ExecuteCheckConditions();
                // Navigation is dispatched to the main thread because the message callback may run
                // off it.
                MainThread.BeginInvokeOnMainThread(async () => { await Navigation.PopAsync(); });
            });
        }

        private void Handle_AcceptConditionsTapped(object sender, EventArgs e)
        {
            ExecuteCheckConditions();
        }

        /// <summary>
        /// Toggles the checkbox and mirrors it into AcceptedConditions; the button border and the
        /// SignIndex reset apply only when IsOfflineSign exists with Status false.
        /// </summary>
        private void ExecuteCheckConditions()
        {
            CheckConditions.CheckedState = !CheckConditions.CheckedState;
            AcceptedConditions = CheckConditions.CheckedState;
            var resultHand = ResultHandler.Instance;
            var isOfflineSign = resultHand.IsOfflineSign;
            if ((isOfflineSign != null && !isOfflineSign.Status))
            {
                if (AcceptedConditions)
                {
                    SelectBtn.BorderColor = Color.FromHex("#394867");
                    // Checking the box resets SignIndex to 0; unchecking leaves it unchanged.
                    SignIndex = 0;
                }
                else
                {
                    SelectBtn.BorderColor = Color.FromHex("#f5f5f5");
                }
            }
        }

        private void Handle_DenyClicked(object sender, EventArgs e)
        {
            // AcceptMessageDevice equals this text only after the user accepted with the
            // conditions box checked (Handle_AcceptSignatureClicked), so deny then just returns to
            // the main content instead of cancelling; both sides come from the same GetString
            // call, so the comparison follows the current language.
            if (AcceptMessageDevice == LanguageUtils.GetString("msgRequiredSignature"))
            {
                ShowMainContent();
            }
            else
            {
                Deny();
            }
        }

        public void SignaturePad_SignFinishedResult(object sender, SignPadView.ResultEventArgs e)
        {
            // Signature results are recorded on the page only when offline; either way the
            // approval follows the signature.
            if (DeviceServices.IsOnline())
            {
                HandleNextSign();
                return;
            }

            // SignIndex becomes 1 when e.First() is true and 0 otherwise.
            SignIndex = e.First() ? 1 : 0;
            // The sign date is UTC time formatted with the current culture, not converted to local
            // time.
            PartiePlaceholderSignDateLabel.Text = Convert.ToString(DateTime.UtcNow, global::System.Globalization.CultureInfo.CurrentCulture);
            AppConfigKey.ConnectorEmail = ResultHandler.Instance.Connector.Email;
            // The signatory label shows the email typed into UserId, not a name from the
            // connector.
            PartiePlaceholderSignatoryNameLabel.Text = UserId.Text;
            HandleNextSign();
        }

        private void Handle_SignDoneClicked(object sender, EventArgs e)
        {
            // Ends the pad's capture with a SIGNED result.
            SignaturePad.Finish(SignPadView.SignResult.SIGNED);
        }

        private void Handle_ActionDenyClicked(object sender, EventArgs e)
        {
            Deny();
        }

        /// <summary>
        /// Denying cancels the signing job and leaves the page.
        /// </summary>
        private void Deny()
        {
            DocumentCancel();
        }

        /// <summary>
        /// The next step after the accept is the approval itself.
        /// </summary>
        private void HandleNextSign()
        {
            DocumentAccept();
        }

        /// <summary>
        /// Separate from Bind and OnAppearing, so the caller must invoke it;
        /// Handle_AcceptSignatureClicked later overwrites the value it sets.
        /// </summary>
        internal void Load()
        {
            var connector = ResultHandler.Instance.Connector;
            AcceptMessageDevice = connector.GetAcceptMessage();
        }

        private void Handle_DenyLayoutCancelClicked(object sender, EventArgs e)
        {
            ShowMainContent();
        }

        /// <summary>
        /// Restores the main panels and hides the signature panel; clearing SignatureImage keeps an
        /// earlier signature from showing when the panel reopens.
        /// </summary>
        private void ShowMainContent()
        {
            DenyLayout.IsVisible = false;
            SignedLayout.IsVisible = true;
            DataMainLayout.IsVisible = true;
            SignatureLayout.IsVisible = false;
            SignatureImage.Source = null;
        }

        private void HideMainContent()
        {
            DataMainLayout.IsVisible = false;
            SignatureLayout.IsVisible = true;
        }

        /// <summary>
        /// Three outcomes: online with no stored error posts an approval; offline either writes to
        /// the offline document or writes a message under Result.jobTicket; online with a stored
        /// error does nothing beyond the first two statements.
        /// </summary>
        private void DocumentAccept() {
            var connector = ResultHandler.Instance.Connector;

            // sets first time signature in prefs
            ResultHandler.Instance.IsFirstTimeConnectorSignature = true;

            // The pad's points are saved through the connector only when the sign image has a
            // source; otherwise the fixed literal goes into the message.
            var base64Only = !PartiePlaceholderSignImage.Source.IsEmpty()? connector.SaveSignature(SignaturePad.Points) : "notnullBase64";

            if (GeneralMessage.IsEmpty() && DeviceServices.IsOnline())
            {
                var acceptConditions = CheckConditions.CheckedState;
                // Example: checked box and signature "abc" give
                // <sign_approve><accepted>True</accepted><signature>abc</signature></sign_approve>,
                // since bool formats as True/False.
                var message = @"<sign_approve><accepted>{0}</accepted><signature>{1}</signature></sign_approve>";
                var formatted = string.Format(message, acceptConditions, base64Only);
                var response = connector.SignApprove(formatted);

                // On failure the errors stay in GeneralMessage and the method returns without
                // stopping the process or popping, so the user remains on this page.
                if (response.HasErrors())
                {
                    var errMessage = response.ListOfErrors();
                    GeneralMessage = errMessage;
                    return;
                }

                ResultHandler.Instance.ProcessStopTheProcess();

                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    await Navigation.PopAsync();
                });
            }
            else if (!DeviceServices.IsOnline())
            {
                // Common start for both offline paths; each adds the signatory email and the
                // approval before building.
                var bd = new NorsadexMessageBuilder()
                .Connector()
                .WsContext(true)
                .IsOffline(true);
                

                // Offline-document path: needs IsOffline and a non-null OfflineDocument; otherwise
                // the job-ticket path below runs.
                if (IsOffline && OfflineDocument != null) {
                    // A put-aside document is signed under the connector's email, otherwise under
                    // the email typed into UserId.
                    if (IsPutAside)
                    {                        
                        bd.SignatoryEmail(ResultHandler.Instance.Connector.Email);
                    }
                    else
                    { 
                        bd.SignatoryEmail(UserId.Text);                    
                    }

                    var builder = bd.SignApprove(CheckConditions.CheckedState, base64Only)
                        .BuildForOffline();

                    // Sender name and message are copied from the connector into the offline
                    // document before it is written and saved, so the stored copy carries them.
                    OfflineDocument.SenderName = ResultHandler.Instance.Connector.GetSenderName();
                    OfflineDocument.SenderMessage = ResultHandler.Instance.Connector.GetSenderMessage();
                    
                    // The built message is written first and the document saved afterwards.
                    SignatureWriter.WriteOffline(OfflineDocument, builder);

                    ResultHandler.Instance.Connector.SaveOfflineSignature(OfflineDocument);

                    ResultHandler.Instance.ProcessStopTheProcess();

                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        if (IsPutAside)
                        {
                            await Navigation.PopAsync();
                        }
                        else
                        {
                            // After popping, the page now on top of this page's navigation stack
                            // is checked; if it is another details page it is armed to continue on
                            // the next general click, otherwise the user is asked to refresh.
                            await Navigation.PopAsync();

                            if (Navigation.NavigationStack.LastOrDefault() is DocumentDetailsPagePhone page)
                            {
                                page.StartSignWithNoAcceptMsg();
                            } else
                            {
                                await DisplayAlert("Error", "Refresh the list and try again", "Ok");
                            }

                        }
                    });
                }
                else {
                    if (IsPutAside)
                    {
                        bd.SignatoryEmail(ResultHandler.Instance.Connector.Email);
                    }
                    else
                    {
                        bd.SignatoryEmail(UserId.Text);
                    }

                    var message = bd.SignApprove(CheckConditions.CheckedState, base64Only)
                    .Build();

                    // Written under the job ticket, so Result must be set on this path.
                    SignatureWriter.Write(Result.jobTicket, message);

                    // For a put-aside document the checkbox is set back to AcceptedConditions
                    // after the message is built.
                    if (CheckConditions != null && IsPutAside)
                    {
                        CheckConditions.CheckedState = AcceptedConditions;
                    }
                    // clear message
                    MessagingCenter.Send(this, AppConfigKey.MessageCleanKey);

                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        if (IsPutAside)
                        {
                            await Navigation.PopAsync();
                        } else
                        {
                            await Navigation.PopAsync();

                            if (Navigation.NavigationStack.LastOrDefault() is DocumentDetailsPagePhone page)
                            {
                                page.StartSignWithNoAcceptMsg();
                            }
                            else
                            {
                                await DisplayAlert("Error", "Refresh the list and try again", "Ok");
                            }
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Always pops the page; before that, put-aside jobs are reported complete, and other jobs
        /// are marked errored and stopped only when the page is not the stack's root and
        /// IsOfflineSign is null or has Status true.
        /// </summary>
        private void DocumentCancel()
        {
            // The stack is read before dispatching, so the count checked below reflects the moment
            // deny was pressed.
            var thisPageNavigationStack = Navigation.NavigationStack;
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                if (IsPutAside)
                {
                    ResultHandler.Instance.ProcessComplete(true);
                }
                else
                {
                    // only if signature is not partially signed
                    if (thisPageNavigationStack.Count > 1)
                    {
                        var isOfflineSign = ResultHandler.Instance.IsOfflineSign;

                        if (isOfflineSign == null || isOfflineSign.Status)
                        {
                            ResultHandler.Instance.ThereWasError(true);

                            ResultHandler.Instance.ProcessStopTheProcess();
                        }
                    }
                }

                await Navigation.PopAsync();
            });
        }

        /// <summary>
        /// Offline shows the fixed partial-sign text with the offline signatory's name; online uses
        /// the connector's SignState as a resource key, or a generic text when it is null.
        /// </summary>
        private void SetStatePartiallySigned()
        {
            var resultHandler = ResultHandler.Instance;
            var connector = resultHandler.Connector;
            var signState = connector.SignState;

            if (IsOffline)
            {
                SignedLayout.BackgroundColor = Color.FromHex("#FF80AB");
                LblSignedResult.Text = LanguageUtils.GetString("msgPartiallySignStateSignedBy")+" "+OfflineDocument.SignatoryName;
            } else {
                if (signState == null)
                {
                    SignedLayout.BackgroundColor = Color.FromHex("#FF80AB");
                    LblSignedResult.Text = LanguageUtils.GetString("msgPartiallySignStateSignedBy");
                }
                else
                {
                    SignedLayout.BackgroundColor = Color.FromHex("#79C1F7");
                    LblSignedResult.Text = LanguageUtils.GetString(signState);
                }
            }           
        }

        /// <summary>
        /// Runs its body once per page instance; the sign state is read up front but parsed only
        /// when the document is neither put aside nor in an offline sign with Status true.
        /// </summary>
        protected override void OnAppearing()
        {
            if (FirstStart)
            {
                var resultHandler = ResultHandler.Instance;
                var isOfflineSign = resultHandler.IsOfflineSign;
                var state = ResultHandler.Instance.Connector.SignatureState;
                
                FirstStart = false;

                Bind();

                if (IsPutAside)
                {
                    SetStatePartiallySigned();
                    MainThread.BeginInvokeOnMainThread(async () => {
                        await DisplayAlert("", LanguageUtils.GetString("msgPartiallySignState"), "Ok");
                    });
                }
                else
                {
                    if (isOfflineSign != null && isOfflineSign.Status)
                    {
                        SetStateUnsigned();
                    }
                    else
                    {
                        // Expects exactly one '|': "x|approve" gives signed, or denied if the
                        // whole string contains "denied" anywhere (for example "denied|approve");
                        // "x|deny" gives denied; "a|b|c" or no '|' gives unsigned; "x|other"
                        // matches no case and leaves the banner unchanged.
                        var split = state.Split('|');

                        if (split.Length != 2)
                        {
                            SetStateUnsigned();
                        }
                        else
                        {
                            switch (split[1])
                            {
                                case "approve":
                                    if (state.Contains("denied"))
                                    {
                                        SetStateDenied();
                                    }
                                    else
                                    {
                                        SetStateSigned();
                                    }

                                    break;
                                case "deny":
                                    SetStateDenied();
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Offline text depends on whether OfflineDocument exists; online, a null SignState picks
        /// first-time wording when IsOfflineSign has Status true and already-signed wording
        /// otherwise, and a non-null SignState is used as a resource key.
        /// </summary>
        private void SetStateSigned()
        {
            var resultHandler = ResultHandler.Instance;
            var connector = resultHandler.Connector;
            var signState = connector.SignState;

            if (IsOffline)
            {
                SignedLayout.BackgroundColor = Color.FromHex("#79C1F7");     
                LblSignedResult.TextColor = Color.FromHex("#FFFFFF");
                var offlineSignedByText = OfflineDocument == null? LanguageUtils.GetString("msgFirstTimeSignedBy") : LanguageUtils.GetString("msgAlreadySignedBy") + " " + OfflineDocument.SignatoryName;
                
                LblSignedResult.Text = offlineSignedByText;
            } else
            {
                if (signState == null)
                {
                    var isOfflineSign = resultHandler.IsOfflineSign;

                    SignedLayout.BackgroundColor = Color.FromHex("#79C1F7");
                    LblSignedResult.TextColor = Color.FromHex("#FFFFFF");
                    
                    if (isOfflineSign != null && isOfflineSign.Status)
                    {
                        LblSignedResult.Text = LanguageUtils.GetString("msgFirstTimeSignedBy");                    
                    }
                    else
                    {
                        LblSignedResult.Text = LanguageUtils.GetString("msgAlreadySignedBy");
                    }                    
                }
                else
                {
                    SignedLayout.BackgroundColor = Color.FromHex("#79C1F7");
                    LblSignedResult.Text = LanguageUtils.GetString(signState);
                }
            }            
        }

        /// <summary>
        /// The offline branch needs OfflineDocument; online, a null SignState shows a not-found
        /// text, and otherwise the raw SignState is appended after the denied text rather than
        /// being looked up as a key.
        /// </summary>
        private void SetStateDenied()
        {
            var resultHandler = ResultHandler.Instance;
            var connector = resultHandler.Connector;
            var signState = connector.SignState;

            if (IsOffline)
            {
                var isOfflineSign = resultHandler.IsOfflineSign;
                if (isOfflineSign != null && isOfflineSign.Status)
                {
                    SignedLayout.BackgroundColor = Color.FromHex("#82D58A");
                    LblSignedResult.Text = LanguageUtils.GetString("msgRejectedByPreviousSignatory") + " " + OfflineDocument.SignatoryName;
                } else {
                    SignedLayout.BackgroundColor = Color.FromHex("#82D58A");
                    LblSignedResult.Text = LanguageUtils.GetString("offerStateSignedDenied") + " " + OfflineDocument.SignatoryName;
                }
            } else
            {
                if (signState == null)
                {
                    SignedLayout.BackgroundColor = Color.FromHex("#82D58A");
                    LblSignedResult.Text = LanguageUtils.GetString("notFoundSignatureState");
                }
                else
                {
                    SignedLayout.BackgroundColor = Color.FromHex("#82D58A");
                    LblSignedResult.Text = LanguageUtils.GetString("offerStateSignedDenied") + " " + signState;
                }
            }            
        }

        /// <summary>
        /// Used when the sign state cannot be parsed or when an offline sign has Status true.
        /// </summary>
        private void SetStateUnsigned()
        {
            SignedLayout.BackgroundColor = Color.FromHex("#FF80AB");
            LblSignedResult.Text = LanguageUtils.GetString("offerAdvertUnsigned");
        }

        /// <summary>
        /// Checks the typed email, builds an approval message into the NorsadexMessage property,
        /// then either shows the device-auth panel (box checked) or sends at once (box unchecked).
        /// </summary>
        private void Handle_AcceptSignatureClicked(object sender, EventArgs e)
        {
            var resultHand = ResultHandler.Instance;
            var isOfflineSign = resultHand.IsOfflineSign;
            var emailSign = UserId.Text;

            var myUnits = emailSign.Split('@');
            var units = myUnits.Length;

            if (units < 2 || myUnits[1].IndexOf('.') == -1)
            {
                // The alert is not awaited; the return stops the accept flow at once.
                DisplayAlert("", LanguageUtils.GetString("errorEmailFormatSign"), "Ok");
                return;
            }

            var builder = new NorsadexMessageBuilder();
            NorsadexMessage = builder.Connector()
            .SignatoryEmail(emailSign)
            .SignApprove(CheckConditions.CheckedState)
            .Build();
            
            if (CheckConditions.CheckedState)
            {
                // Setting this value is what makes a later deny click return to the main content
                // instead of cancelling.
                AcceptMessageDevice = LanguageUtils.GetString("msgRequiredSignature");
                AcceptMessageDevice2.Text = LanguageUtils.GetString("msgRequiredSignature");
                DeviceAuth.IsVisible = true;
                MainContent.IsVisible = false;
            }
            else
            {
                AcceptMessageDevice = LanguageUtils.GetString("msgListVerificationMessage");
                sendingData.IsVisible = true;
                // The page's control template is swapped for the "NoneControlTemplate" resource,
                // and the deny panel is hidden while the approval is sent.
                ControlTemplate = (ControlTemplate)Resources["NoneControlTemplate"];
                DenyLayout.IsVisible = false;
                HandleNextSign();
            }
        }

        private void Handle_FullScreenClicked(object sender, EventArgs e)
        {
            // Opens the viewer with the document name and PdfData; when the returned event
            // completes, PopAsync runs on this page's Navigation on the main thread.
            var fullScreen = Util.PdfViewer.FullScreen(ResultHandler.Instance.Connector.GetDocumentName(), PdfData);
            PageEvent.Instance.ExecuteAppearing(this, fullScreen)
                .EventCompleted += delegate
            {
                MainThread.BeginInvokeOnMainThread(async () => { await Navigation.PopAsync(); });
            };
        }
    }
}
