using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using SignPad.Handlers;
using SignPad.Helpers;
using SignPad.Models;
using SignPad.Pdf;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SignPad.Util
{
    /// <summary>
    /// The signing job in progress: the connector that describes it and how it ended.
    /// </summary>
    public class ResultHandler
    {
        public static ResultHandler Instance { get; } = new ResultHandler();

        public Connector Connector { get; set; } = new Connector();

        /// <summary>
        /// Null unless the job is an offline signing.
        /// </summary>
        public OfflineSign IsOfflineSign { get; set; }

        /// <summary>
        /// Kept in the preferences, so it outlives the job and the app.
        /// </summary>
        public bool IsFirstTimeConnectorSignature
        {
            get => Preferences.Get(nameof(IsFirstTimeConnectorSignature), bool.FalseString) == bool.TrueString;
            set => Preferences.Set(nameof(IsFirstTimeConnectorSignature), value.ToString());
        }

        public bool IsStopped { get; private set; }
        public bool IsComplete { get; private set; }
        public bool HasError { get; private set; }

        /// <summary>
        /// Makes the given connector the job in progress, with no result yet.
        /// </summary>
        public void Start(Connector connector, OfflineSign isOfflineSign = null)
        {
            Connector = connector;
            IsOfflineSign = isOfflineSign;
            IsStopped = IsComplete = HasError = false;
            App.InProgress = true;
        }

        public void ProcessStopTheProcess()
        {
            IsStopped = true;
            App.InProgress = false;
        }

        public void ProcessComplete(bool complete)
        {
            IsComplete = complete;
            ProcessStopTheProcess();
        }

        public void ThereWasError(bool error)
        {
            HasError = error;
        }
    }

    /// <summary>
    /// Value: the job is signed offline; Status: its offline signature is already done.
    /// </summary>
    public class OfflineSign
    {
        public bool Value { get; set; }
        public bool Status { get; set; }
    }

    /// <summary>
    /// The document of the signing job as its sender gave it, with its session's model and its
    /// stored entry (null for a link's session).
    /// </summary>
    public class Connector
    {
        public string TemplateName { get; set; }
        public string DocumentName { get; set; }
        public string SignatoryName { get; set; }
        public string SenderName { get; set; }
        public string SenderMessage { get; set; }
        public string SignDate { get; set; }
        public string Email { get; set; }
        public string AcceptMessage { get; set; }
        public string SignState { get; set; }

        /// <summary>
        /// "signatory|approve" or "signatory|deny" once the document has a result; anything else
        /// counts as unsigned.
        /// </summary>
        public string SignatureState { get; set; } = "";

        public NorsadexMessageModel Model { get; set; }
        public DocumentEntry Document { get; set; }

        public string GetTemplateName() => TemplateName;
        public string GetDocumentName() => DocumentName;
        public string GetSignatoryName() => SignatoryName;
        public string GetSenderName() => SenderName;
        public string GetSenderMessage() => SenderMessage;
        public string GetSignDate() => SignDate;
        public string GetEmail() => Email;
        public string GetAcceptMessage() => AcceptMessage;

        /// <summary>
        /// The points as "x,y" pairs apart by ';' (invariant culture), in Base64 of UTF-8.
        /// </summary>
        public string SaveSignature(IEnumerable<Point> points)
        {
            var text = string.Join(";", points.Select(p => p.X.ToString(CultureInfo.InvariantCulture) + "," + p.Y.ToString(CultureInfo.InvariantCulture)));
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// Sends a sign_approve message (accepted and signature elements). A message that is not
        /// one has errors and changes nothing. An approval closes the job's session with the
        /// message among the document's signatures; a refusal of the session's checks, the
        /// certificate or the service is an error, and nothing is stored. Once closed, the stored
        /// document is stored with the signature and finished. When accepted is not "True" the
        /// document is denied instead.
        /// </summary>
        public SignApproveResponse SignApprove(string message)
        {
            var errors = new List<string>();
            try
            {
                var xml = XElement.Parse(message);
                if (xml.Name != "sign_approve")
                    errors.Add("The message is not a sign_approve message.");
                if (xml.Element("accepted") == null)
                    errors.Add("The message has no accepted element.");
                if (xml.Element("signature") == null)
                    errors.Add("The message has no signature element.");
                if (errors.Count == 0 && (string)xml.Element("accepted") == bool.TrueString)
                {
                    var document = Document ?? new DocumentEntry();
                    SignatureWriter.WriteOffline(document, message);
                    AsyncHelper.RunSync(() => App.Repository.CloseSession(Model, document));
                    if (Document != null)
                    {
                        SaveOfflineSignature(Document);
                        DocumentManager.CloseOrCancelSigningDocument(Document.Id, AppConstants.StatusCodeFinished, null);
                    }
                    SignatureState = SignatoryName + "|approve";
                }
                else if (errors.Count == 0)
                {
                    if (Document != null)
                    {
                        Document.Denied = true;
                        App.OfflineDb.UpdateDocument(Document);
                    }
                    SignatureState = SignatoryName + "|deny";
                }
            }
            catch (Exception ex)
            {
                errors.Add(ex.Message);
            }
            return new SignApproveResponse(errors);
        }

        /// <summary>
        /// Stores the document, with the signature written into it, in the offline store.
        /// </summary>
        public void SaveOfflineSignature(DocumentEntry document)
        {
            App.OfflineDb.UpdateDocument(document);
        }
    }

    public class SignApproveResponse
    {
        private readonly List<string> errors;

        public SignApproveResponse(List<string> errors)
        {
            this.errors = errors;
        }

        public bool HasErrors() => errors.Count > 0;

        public string ListOfErrors() => string.Join("\n", errors);
    }
}
