/*
 * Declares the data contracts the signing client exchanges with its server: request and response
 * messages, the shared SecureData block of SigningID and AccessCode, and a flag enum of signing
 * options. Each serializable property keeps a private backing field and raises PropertyChanged
 * only when the assigned value differs, comparing value types with Equals and references with
 * ReferenceEquals. CloseSessionRequest adds GetDigestHash, which builds a SHA-256 digest from its
 * credentials, options and certificate serial number and stores it in its own DigestHash member.
 * The two assembly attributes map the SignSvc and RegisterSvc CLR namespaces onto one XML contract
 * namespace.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

[assembly: ContractNamespace("http://schemas.datacontract.org/2004/07/evveNo.Server.Data", ClrNamespace = "WCFService.SignSvc")]
[assembly: ContractNamespace("http://schemas.datacontract.org/2004/07/evveNo.Server.Data", ClrNamespace = "WCFService.RegisterSvc")]

namespace WCFService.SignSvc {

    /// <summary>
    /// Values combine bitwise because of Flags: Paging | SigningPage gives 3, and Default (0) means
    /// no flag is set. EnumMember marks each named value as part of the data contract.
    /// </summary>
    [DataContract]
    [Flags]
    public enum SigningOption : int {
        [EnumMember]
        Default = 0,
        [EnumMember]
        Paging = 1,
        [EnumMember]
        SigningPage = 2,
    }

    [DataContract]
    [KnownType(typeof(DocumentInfo2))]
    public partial class DocumentInfo : object, INotifyPropertyChanged {

        /// <summary>
        /// KnownType on this class lets the serializer accept a DocumentInfo2 instance wherever a
        /// DocumentInfo is declared; the class itself declares just the change notification
        /// members.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The null-conditional call reads the handler list once and does nothing when no
            // handler is subscribed, so raising the event never throws for lack of listeners.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [DataContract]
    [KnownType(typeof(HostInfo2))]
    public partial class HostInfo : object, INotifyPropertyChanged {

        /// <summary>
        /// As with DocumentInfo, KnownType admits a HostInfo2 instance in place of a HostInfo
        /// during serialization.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [DataContract]
    public partial class SecureData : object, INotifyPropertyChanged {
        /// <summary>
        /// SigningID and AccessCode are the first two fields of the text that
        /// CloseSessionRequest.GetDigestHash hashes; the create, open, close and remove-signatures
        /// requests and the create response each carry one SecureData.
        /// </summary>
        private long SigningIDField;
        private string AccessCodeField;

        [DataMember]
        public long SigningID {
            get { return this.SigningIDField; }
            // Long values compare with Equals, so assigning the current ID again stores nothing
            // and raises no event.
            set { if ((this.SigningIDField.Equals(value) != true)) { this.SigningIDField = value; this.RaisePropertyChanged("SigningID"); } }
        }

        [DataMember]
        public string AccessCode {
            get { return this.AccessCodeField; }
            // Strings compare by reference here, so an equal but distinct string instance is still
            // stored and still raises PropertyChanged.
            set { if ((object.ReferenceEquals(this.AccessCodeField, value) != true)) { this.AccessCodeField = value; this.RaisePropertyChanged("AccessCode"); } }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [DataContract]
    public partial class PageData : object { }

    [DataContract]
    public partial class SignatureCloseData : object, INotifyPropertyChanged {
        /// <summary>
        /// Entries of this type fill CloseSessionRequest.Signatures; their index and text are not
        /// part of the digest that GetDigestHash computes.
        /// </summary>
        private int SignatureIndexField;
        private string SignatureTextField;

        [DataMember]
        public int SignatureIndex {
            get { return this.SignatureIndexField; }
            set { if ((this.SignatureIndexField.Equals(value) != true)) { this.SignatureIndexField = value; this.RaisePropertyChanged("SignatureIndex"); } }
        }

        [DataMember]
        public string SignatureText {
            get { return this.SignatureTextField; }
            set { if ((object.ReferenceEquals(this.SignatureTextField, value) != true)) { this.SignatureTextField = value; this.RaisePropertyChanged("SignatureText"); } }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [DataContract]
    public partial class CertificateInfo : object { }

    [DataContract]
    public partial class SignImage : object { }

    [DataContract]
    public partial class DeviceInfo : object { }

    [DataContract]
    public partial class CompanyInfo : object { }

    [DataContract]
    public partial class CreateSessionRequest : object, INotifyPropertyChanged {
        private SecureData SecureDataField;
        /// <summary>
        /// Byte arrays compare by reference, so editing an already assigned array in place raises
        /// no change event; only assigning a different array does.
        /// </summary>
        private byte[] PDFDocumentDataField;
        private byte[] PDFDocumentViewField;

        [DataMember]
        public SecureData SecureData {
            get { return this.SecureDataField; }
            set { if ((object.ReferenceEquals(this.SecureDataField, value) != true)) { this.SecureDataField = value; this.RaisePropertyChanged("SecureData"); } }
        }

        [DataMember]
        public byte[] PDFDocumentData {
            get { return this.PDFDocumentDataField; }
            set { if ((object.ReferenceEquals(this.PDFDocumentDataField, value) != true)) { this.PDFDocumentDataField = value; this.RaisePropertyChanged("PDFDocumentData"); } }
        }

        [DataMember]
        public byte[] PDFDocumentView {
            get { return this.PDFDocumentViewField; }
            set { if ((object.ReferenceEquals(this.PDFDocumentViewField, value) != true)) { this.PDFDocumentViewField = value; this.RaisePropertyChanged("PDFDocumentView"); } }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [DataContract]
    public partial class CreateSessionResponse : object, INotifyPropertyChanged {
        /// <summary>
        /// The server's reply to a create request carries just a SecureData block.
        /// </summary>
        private SecureData SecureDataField;

        [DataMember]
        public SecureData SecureData {
            get { return this.SecureDataField; }
            set { if ((object.ReferenceEquals(this.SecureDataField, value) != true)) { this.SecureDataField = value; this.RaisePropertyChanged("SecureData"); } }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [DataContract]
    public partial class OpenSessionRequest : object, INotifyPropertyChanged {
        private SecureData SecureDataField;
        /// <summary>
        /// Unlike SecureData, this enum field compares by value, so setting the same flag
        /// combination twice raises one event at most.
        /// </summary>
        private SigningOption SigningOptionsField;

        [DataMember]
        public SecureData SecureData {
            get { return this.SecureDataField; }
            set { if ((object.ReferenceEquals(this.SecureDataField, value) != true)) { this.SecureDataField = value; this.RaisePropertyChanged("SecureData"); } }
        }

        [DataMember]
        public SigningOption SigningOptions {
            get { return this.SigningOptionsField; }
            set { if ((this.SigningOptionsField.Equals(value) != true)) { this.SigningOptionsField = value; this.RaisePropertyChanged("SigningOptions"); } }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [DataContract]
    public partial class OpenSessionResponse : object, INotifyPropertyChanged {
        private string jobTicketField;
        private string PDFSignedSigSis0StatusField;
        /// <summary>
        /// If a reply omits DeniedResult it deserializes with the default false, since an optional
        /// data member that is absent keeps its zeroed field.
        /// </summary>
        private bool DeniedResultField;
        private string MessageField;

        /// <summary>
        /// Data member names come from the property names, so renaming jobTicket or any other
        /// DataMember property changes its XML element name and no longer matches the contract.
        /// </summary>
        [DataMember]
        public string jobTicket {
            get { return this.jobTicketField; }
            set { if ((object.ReferenceEquals(this.jobTicketField, value) != true)) { this.jobTicketField = value; this.RaisePropertyChanged("jobTicket"); } }
        }

        [DataMember]
        public string PDFSignedSigSis0Status {
            get { return this.PDFSignedSigSis0StatusField; }
            set { if ((object.ReferenceEquals(this.PDFSignedSigSis0StatusField, value) != true)) { this.PDFSignedSigSis0StatusField = value; this.RaisePropertyChanged("PDFSignedSigSis0Status"); } }
        }

        [DataMember]
        public bool DeniedResult {
            get { return this.DeniedResultField; }
            set { if ((this.DeniedResultField.Equals(value) != true)) { this.DeniedResultField = value; this.RaisePropertyChanged("DeniedResult"); } }
        }

        [DataMember]
        public string Message {
            get { return this.MessageField; }
            set { if ((object.ReferenceEquals(this.MessageField, value) != true)) { this.MessageField = value; this.RaisePropertyChanged("Message"); } }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [DataContract]
    public partial class CloseSessionRequest : object, INotifyPropertyChanged {
        private SecureData SecureDataField;
        private SigningOption SigningOptionsField;
        /// <summary>
        /// Of the members below, SecureData, SigningOptions and DigitalCertificateSerialNumber feed
        /// GetDigestHash; XMLDSigSignature, Signatures and DigestHash itself stay out of the hashed
        /// text.
        /// </summary>
        private byte[] DigitalCertificateSerialNumberField;
        private System.Xml.XmlElement XMLDSigSignatureField;
        private string DigestHashField;
        private SignatureCloseData[] SignaturesField;

        [DataMember]
        public SecureData SecureData {
            get { return this.SecureDataField; }
            set { if ((object.ReferenceEquals(this.SecureDataField, value) != true)) { this.SecureDataField = value; this.RaisePropertyChanged("SecureData"); } }
        }

        [DataMember]
        public SigningOption SigningOptions {
            get { return this.SigningOptionsField; }
            set { if ((this.SigningOptionsField.Equals(value) != true)) { this.SigningOptionsField = value; this.RaisePropertyChanged("SigningOptions"); } }
        }

        [DataMember]
        public byte[] DigitalCertificateSerialNumber {
            get { return this.DigitalCertificateSerialNumberField; }
            set { if ((object.ReferenceEquals(this.DigitalCertificateSerialNumberField, value) != true)) { this.DigitalCertificateSerialNumberField = value; this.RaisePropertyChanged("DigitalCertificateSerialNumber"); } }
        }

        [DataMember]
        public System.Xml.XmlElement XMLDSigSignature {
            get { return this.XMLDSigSignatureField; }
            set { if ((object.ReferenceEquals(this.XMLDSigSignatureField, value) != true)) { this.XMLDSigSignatureField = value; this.RaisePropertyChanged("XMLDSigSignature"); } }
        }

        [DataMember]
        public string DigestHash {
            get { return this.DigestHashField; }
            set { if ((object.ReferenceEquals(this.DigestHashField, value) != true)) { this.DigestHashField = value; this.RaisePropertyChanged("DigestHash"); } }
        }

        [DataMember]
        public SignatureCloseData[] Signatures {
            get { return this.SignaturesField; }
            set { if ((object.ReferenceEquals(this.SignaturesField, value) != true)) { this.SignaturesField = value; this.RaisePropertyChanged("Signatures"); } }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Joins SigningID, AccessCode, the options as an integer and the Base64 serial number with
        /// "|", hashes the UTF-8 bytes with SHA-256 and stores the Base64 of the 32-byte hash, a
        /// 44-character string, in DigestHash before returning it. Example: SigningID 42,
        /// AccessCode "abc", Paging | SigningPage and serial bytes {1,2,3} hash the text
        /// "42|abc|3|AQID". Set all three inputs first; changing any later leaves DigestHash stale
        /// until the method runs again.
        /// </summary>
        public string GetDigestHash() {
            // A null serial number becomes an empty array whose Base64 form is empty, so the text
            // ends in a bare "|", as in "42|abc|0|". The int cast writes the numeric flags, not
            // the enum names.
            string data = string.Join("|", this.SecureData?.SigningID, this.SecureData?.AccessCode, (int)this.SigningOptions, Convert.ToBase64String(this.DigitalCertificateSerialNumber ?? new byte[0]));
            using (System.Security.Cryptography.SHA256 sha = System.Security.Cryptography.SHA256.Create()) {
                // Assigning through the property rather than the field raises PropertyChanged when
                // the digest changes; the using block disposes the hash object once the bytes are
                // computed.
                this.DigestHash = Convert.ToBase64String(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(data)));
            }
            return this.DigestHash;
        }
    }

    [DataContract]
    public partial class CloseSessionResponse : object { }

    [DataContract]
    public partial class RemoveSignaturesRequest : object, INotifyPropertyChanged {
        /// <summary>
        /// A remove request names the affected pages as a PageData array alongside the usual
        /// SecureData block.
        /// </summary>
        private SecureData SecureDataField;
        private PageData[] PagesField;

        [DataMember]
        public SecureData SecureData {
            get { return this.SecureDataField; }
            set { if ((object.ReferenceEquals(this.SecureDataField, value) != true)) { this.SecureDataField = value; this.RaisePropertyChanged("SecureData"); } }
        }

        [DataMember]
        public PageData[] Pages {
            get { return this.PagesField; }
            set { if ((object.ReferenceEquals(this.PagesField, value) != true)) { this.PagesField = value; this.RaisePropertyChanged("Pages"); } }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [DataContract]
    public partial class LoginRequest : object, INotifyPropertyChanged {
        /// <summary>
        /// User name and password travel as ordinary string data members, with the same
        /// reference-based change detection as the other strings.
        /// </summary>
        private string UserNameField;
        private string PasswordField;

        [DataMember]
        public string UserName {
            get { return this.UserNameField; }
            set { if ((object.ReferenceEquals(this.UserNameField, value) != true)) { this.UserNameField = value; this.RaisePropertyChanged("UserName"); } }
        }

        [DataMember]
        public string Password {
            get { return this.PasswordField; }
            set { if ((object.ReferenceEquals(this.PasswordField, value) != true)) { this.PasswordField = value; this.RaisePropertyChanged("Password"); } }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [DataContract]
    public partial class LoginResponse : object, INotifyPropertyChanged {
        /// <summary>
        /// A login reply can carry a token with host details or an ErrorMessage; nothing in this
        /// class decides which one is set.
        /// </summary>
        private string UserTokenField;
        private string HostIDField;
        private string HostNameField;
        private string ErrorMessageField;

        [DataMember]
        public string UserToken {
            get { return this.UserTokenField; }
            set { if ((object.ReferenceEquals(this.UserTokenField, value) != true)) { this.UserTokenField = value; this.RaisePropertyChanged("UserToken"); } }
        }

        [DataMember]
        public string HostID {
            get { return this.HostIDField; }
            set { if ((object.ReferenceEquals(this.HostIDField, value) != true)) { this.HostIDField = value; this.RaisePropertyChanged("HostID"); } }
        }

        [DataMember]
        public string HostName {
            get { return this.HostNameField; }
            set { if ((object.ReferenceEquals(this.HostNameField, value) != true)) { this.HostNameField = value; this.RaisePropertyChanged("HostName"); } }
        }

        [DataMember]
        public string ErrorMessage {
            get { return this.ErrorMessageField; }
            set { if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) { this.ErrorMessageField = value; this.RaisePropertyChanged("ErrorMessage"); } }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [DataContract]
    public partial class CloseOfflineSessionRequest : object { }

    [DataContract]
    public partial class SessionStatusRequest : object { }

    [DataContract]
    public partial class SessionStatusResponse : object { }

    [DataContract]
    public partial class PublishStateRequest : object { }

    [DataContract]
    public partial class SignOnServerRequest : object { }

    [DataContract]
    public partial class SignOnServerResponse : object { }

    [DataContract]
    public partial class SignXmlOnServerRequest : object { }

    [DataContract]
    public partial class SignXmlOnServerResponse : object { }

    [DataContract]
    public partial class SignPdfOnServerRequest : object { }

    [DataContract]
    public partial class SignPdfOnServerResponse : object { }

    [DataContract]
    public partial class SignatureListRequest : object { }

    [DataContract]
    public partial class SignatureListResponseItem : object { }

    [DataContract]
    public partial class VerifyOfflineSessionIDResponse : object { }

    [DataContract]
    public partial class PrepareForSignatureResponse : object { }

    [DataContract]
    public partial class DocumentListRequest : object { }

    [DataContract]
    public partial class DocumentListResponseItem : object { }

    [DataContract]
    public partial class SignatureDocumentInfoRequest : object { }

    [DataContract]
    public partial class SignatureDocumentInfoResponse : object { }

    [DataContract]
    public partial class SessionDocumentInfoRequest : object { }

    [DataContract]
    public partial class SessionDocumentInfoResponse : object { }

    [DataContract]
    public partial class GetHostEncryptCertificateInfoRequest : object { }

    [DataContract]
    public partial class GetHostEncryptCertificateInfoResponse : object { }

    [DataContract]
    public partial class DocumentTypeListRequest : object { }

    [DataContract]
    public partial class DocumentTypeListResponse : object { }

    [DataContract]
    public partial class LoggedInUserInfoRequest : object { }

    [DataContract]
    public partial class LoggedInUserInfoResponse : object { }

    [DataContract]
    public partial class CheckSignPadUpdateResponse : object { }
}
