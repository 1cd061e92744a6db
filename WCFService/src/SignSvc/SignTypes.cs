namespace WCFService.SignSvc {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SignatureInfo", Namespace="http://schemas.datacontract.org/2004/07/evveNo.Server.Data")]
    public class SignatureInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        private string AcceptMessageField;
        
        private string CAPTCHAField;
        
        private bool CodeMailSentField;
        
        private string IDField;
        
        private string MessageToSignerField;

        private byte[] PresignedSignaturePictureField;
        
        private string ReasonMessageField;
        
        private int SessionStatusField;
        
        private bool SignInPlaceField;
        
        private string SignatureCodeField;
        
        private byte[] SignatureMetaDataField;
        
        private string SignaturePINField;
        
        private int SignaturePageField;
        
        private string SignaturePictureLabelField;
        
        private float SignaturePictureScaleField;
        
        private string SignaturePictureTextField;
        
        private int SignaturePictureXField;
        
        private int SignaturePictureYField;
        
        private int SignaturePositionField;
        
        private string SignatureTextNamedDestinationField;
        
        private int SignatureTypeField;
        
        private string SignerEmailField;
        
        private string SignerHostIDField;
        
        private string SignerNameField;
        
        private string AcceptMessageDeviceField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AcceptMessage {
            get {
                return this.AcceptMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.AcceptMessageField, value) != true)) {
                    this.AcceptMessageField = value;
                    this.RaisePropertyChanged("AcceptMessage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AcceptMessageDevice {
            get {
                return this.AcceptMessageDeviceField;
            }
            set {
                if ((object.ReferenceEquals(this.AcceptMessageDeviceField, value) != true)) {
                    this.AcceptMessageDeviceField = value;
                    this.RaisePropertyChanged("AcceptMessageDevice");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CAPTCHA {
            get {
                return this.CAPTCHAField;
            }
            set {
                if ((object.ReferenceEquals(this.CAPTCHAField, value) != true)) {
                    this.CAPTCHAField = value;
                    this.RaisePropertyChanged("CAPTCHA");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CodeMailSent {
            get {
                return this.CodeMailSentField;
            }
            set {
                if ((this.CodeMailSentField.Equals(value) != true)) {
                    this.CodeMailSentField = value;
                    this.RaisePropertyChanged("CodeMailSent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageToSigner {
            get {
                return this.MessageToSignerField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageToSignerField, value) != true)) {
                    this.MessageToSignerField = value;
                    this.RaisePropertyChanged("MessageToSigner");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] PresignedSignaturePicture {
            get {
                return this.PresignedSignaturePictureField;
            }
            set {
                if ((object.ReferenceEquals(this.PresignedSignaturePictureField, value) != true)) {
                    this.PresignedSignaturePictureField = value;
                    this.RaisePropertyChanged("PresignedSignaturePicture");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReasonMessage {
            get {
                return this.ReasonMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ReasonMessageField, value) != true)) {
                    this.ReasonMessageField = value;
                    this.RaisePropertyChanged("ReasonMessage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SessionStatus {
            get {
                return this.SessionStatusField;
            }
            set {
                if ((this.SessionStatusField.Equals(value) != true)) {
                    this.SessionStatusField = value;
                    this.RaisePropertyChanged("SessionStatus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SignInPlace {
            get {
                return this.SignInPlaceField;
            }
            set {
                if ((this.SignInPlaceField.Equals(value) != true)) {
                    this.SignInPlaceField = value;
                    this.RaisePropertyChanged("SignInPlace");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SignatureCode {
            get {
                return this.SignatureCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.SignatureCodeField, value) != true)) {
                    this.SignatureCodeField = value;
                    this.RaisePropertyChanged("SignatureCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] SignatureMetaData {
            get {
                return this.SignatureMetaDataField;
            }
            set {
                if ((object.ReferenceEquals(this.SignatureMetaDataField, value) != true)) {
                    this.SignatureMetaDataField = value;
                    this.RaisePropertyChanged("SignatureMetaData");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SignaturePIN {
            get {
                return this.SignaturePINField;
            }
            set {
                if ((object.ReferenceEquals(this.SignaturePINField, value) != true)) {
                    this.SignaturePINField = value;
                    this.RaisePropertyChanged("SignaturePIN");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SignaturePage {
            get {
                return this.SignaturePageField;
            }
            set {
                if ((this.SignaturePageField.Equals(value) != true)) {
                    this.SignaturePageField = value;
                    this.RaisePropertyChanged("SignaturePage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SignaturePictureLabel {
            get {
                return this.SignaturePictureLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.SignaturePictureLabelField, value) != true)) {
                    this.SignaturePictureLabelField = value;
                    this.RaisePropertyChanged("SignaturePictureLabel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float SignaturePictureScale {
            get {
                return this.SignaturePictureScaleField;
            }
            set {
                if ((this.SignaturePictureScaleField.Equals(value) != true)) {
                    this.SignaturePictureScaleField = value;
                    this.RaisePropertyChanged("SignaturePictureScale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SignaturePictureText {
            get {
                return this.SignaturePictureTextField;
            }
            set {
                if ((object.ReferenceEquals(this.SignaturePictureTextField, value) != true)) {
                    this.SignaturePictureTextField = value;
                    this.RaisePropertyChanged("SignaturePictureText");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SignaturePictureX {
            get {
                return this.SignaturePictureXField;
            }
            set {
                if ((this.SignaturePictureXField.Equals(value) != true)) {
                    this.SignaturePictureXField = value;
                    this.RaisePropertyChanged("SignaturePictureX");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SignaturePictureY {
            get {
                return this.SignaturePictureYField;
            }
            set {
                if ((this.SignaturePictureYField.Equals(value) != true)) {
                    this.SignaturePictureYField = value;
                    this.RaisePropertyChanged("SignaturePictureY");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SignaturePosition {
            get {
                return this.SignaturePositionField;
            }
            set {
                if ((this.SignaturePositionField.Equals(value) != true)) {
                    this.SignaturePositionField = value;
                    this.RaisePropertyChanged("SignaturePosition");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SignatureTextNamedDestination {
            get {
                return this.SignatureTextNamedDestinationField;
            }
            set {
                if ((object.ReferenceEquals(this.SignatureTextNamedDestinationField, value) != true)) {
                    this.SignatureTextNamedDestinationField = value;
                    this.RaisePropertyChanged("SignatureTextNamedDestination");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SignatureType {
            get {
                return this.SignatureTypeField;
            }
            set {
                if ((this.SignatureTypeField.Equals(value) != true)) {
                    this.SignatureTypeField = value;
                    this.RaisePropertyChanged("SignatureType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SignerEmail {
            get {
                return this.SignerEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.SignerEmailField, value) != true)) {
                    this.SignerEmailField = value;
                    this.RaisePropertyChanged("SignerEmail");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SignerHostID {
            get {
                return this.SignerHostIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SignerHostIDField, value) != true)) {
                    this.SignerHostIDField = value;
                    this.RaisePropertyChanged("SignerHostID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SignerName {
            get {
                return this.SignerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SignerNameField, value) != true)) {
                    this.SignerNameField = value;
                    this.RaisePropertyChanged("SignerName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentInfo2", Namespace="http://schemas.datacontract.org/2004/07/evveNo.Server.Data")]
    public class DocumentInfo2 : WCFService.SignSvc.DocumentInfo {
        
        private System.DateTime CreateDateField;
        
        private int DocumentFileIDField;
        
        private string DocumentFileTokenField;
        
        private int DocumentPageCountField;
        
        private int DocumentStatusIDField;
        
        private string DocumentStatusNameField;
        
        private int DocumentTypeIDField;
        
        private byte[] FirstPageField;
        
        private string GuidField;
        
        private string HostIDField;
        
        private int IDField;
        
        private string UploaderExternalHostIDField;
        
        private string UploaderNameField;
        
        private System.Collections.ObjectModel.ObservableCollection<string> bookmarkListField;
        
        private System.DateTime modifyDateField;
        
        private System.Collections.ObjectModel.ObservableCollection<WCFService.SignSvc.SignPlaceData> signplaceListField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                if ((this.CreateDateField.Equals(value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DocumentFileID {
            get {
                return this.DocumentFileIDField;
            }
            set {
                if ((this.DocumentFileIDField.Equals(value) != true)) {
                    this.DocumentFileIDField = value;
                    this.RaisePropertyChanged("DocumentFileID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentFileToken {
            get {
                return this.DocumentFileTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentFileTokenField, value) != true)) {
                    this.DocumentFileTokenField = value;
                    this.RaisePropertyChanged("DocumentFileToken");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DocumentPageCount {
            get {
                return this.DocumentPageCountField;
            }
            set {
                if ((this.DocumentPageCountField.Equals(value) != true)) {
                    this.DocumentPageCountField = value;
                    this.RaisePropertyChanged("DocumentPageCount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DocumentStatusID {
            get {
                return this.DocumentStatusIDField;
            }
            set {
                if ((this.DocumentStatusIDField.Equals(value) != true)) {
                    this.DocumentStatusIDField = value;
                    this.RaisePropertyChanged("DocumentStatusID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentStatusName {
            get {
                return this.DocumentStatusNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentStatusNameField, value) != true)) {
                    this.DocumentStatusNameField = value;
                    this.RaisePropertyChanged("DocumentStatusName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DocumentTypeID {
            get {
                return this.DocumentTypeIDField;
            }
            set {
                if ((this.DocumentTypeIDField.Equals(value) != true)) {
                    this.DocumentTypeIDField = value;
                    this.RaisePropertyChanged("DocumentTypeID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] FirstPage {
            get {
                return this.FirstPageField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstPageField, value) != true)) {
                    this.FirstPageField = value;
                    this.RaisePropertyChanged("FirstPage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Guid {
            get {
                return this.GuidField;
            }
            set {
                if ((object.ReferenceEquals(this.GuidField, value) != true)) {
                    this.GuidField = value;
                    this.RaisePropertyChanged("Guid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HostID {
            get {
                return this.HostIDField;
            }
            set {
                if ((object.ReferenceEquals(this.HostIDField, value) != true)) {
                    this.HostIDField = value;
                    this.RaisePropertyChanged("HostID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UploaderExternalHostID {
            get {
                return this.UploaderExternalHostIDField;
            }
            set {
                if ((object.ReferenceEquals(this.UploaderExternalHostIDField, value) != true)) {
                    this.UploaderExternalHostIDField = value;
                    this.RaisePropertyChanged("UploaderExternalHostID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UploaderName {
            get {
                return this.UploaderNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UploaderNameField, value) != true)) {
                    this.UploaderNameField = value;
                    this.RaisePropertyChanged("UploaderName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> bookmarkList {
            get {
                return this.bookmarkListField;
            }
            set {
                if ((object.ReferenceEquals(this.bookmarkListField, value) != true)) {
                    this.bookmarkListField = value;
                    this.RaisePropertyChanged("bookmarkList");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime modifyDate {
            get {
                return this.modifyDateField;
            }
            set {
                if ((this.modifyDateField.Equals(value) != true)) {
                    this.modifyDateField = value;
                    this.RaisePropertyChanged("modifyDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<WCFService.SignSvc.SignPlaceData> signplaceList {
            get {
                return this.signplaceListField;
            }
            set {
                if ((object.ReferenceEquals(this.signplaceListField, value) != true)) {
                    this.signplaceListField = value;
                    this.RaisePropertyChanged("signplaceList");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SignPlaceData", Namespace="http://schemas.datacontract.org/2004/07/evveNo.Server.Data")]
    public class SignPlaceData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        private int ImageHeightField;
        
        private int ImageWidthField;
        
        private int PageField;
        
        private int SignPlaceIDField;
        
        private string SignPlaceNameField;
        
        private int TopXField;
        
        private int TopYField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ImageHeight {
            get {
                return this.ImageHeightField;
            }
            set {
                if ((this.ImageHeightField.Equals(value) != true)) {
                    this.ImageHeightField = value;
                    this.RaisePropertyChanged("ImageHeight");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ImageWidth {
            get {
                return this.ImageWidthField;
            }
            set {
                if ((this.ImageWidthField.Equals(value) != true)) {
                    this.ImageWidthField = value;
                    this.RaisePropertyChanged("ImageWidth");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Page {
            get {
                return this.PageField;
            }
            set {
                if ((this.PageField.Equals(value) != true)) {
                    this.PageField = value;
                    this.RaisePropertyChanged("Page");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SignPlaceID {
            get {
                return this.SignPlaceIDField;
            }
            set {
                if ((this.SignPlaceIDField.Equals(value) != true)) {
                    this.SignPlaceIDField = value;
                    this.RaisePropertyChanged("SignPlaceID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SignPlaceName {
            get {
                return this.SignPlaceNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SignPlaceNameField, value) != true)) {
                    this.SignPlaceNameField = value;
                    this.RaisePropertyChanged("SignPlaceName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TopX {
            get {
                return this.TopXField;
            }
            set {
                if ((this.TopXField.Equals(value) != true)) {
                    this.TopXField = value;
                    this.RaisePropertyChanged("TopX");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TopY {
            get {
                return this.TopYField;
            }
            set {
                if ((this.TopYField.Equals(value) != true)) {
                    this.TopYField = value;
                    this.RaisePropertyChanged("TopY");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HostInfo2", Namespace="http://schemas.datacontract.org/2004/07/evveNo.Server.Data")]
    public class HostInfo2 : WCFService.SignSvc.HostInfo {
        
        private string AcceptMessageField;
        
        private bool AutoRegisterDeviceField;
        
        private System.Collections.ObjectModel.ObservableCollection<WCFService.SignSvc.CertificateInfo> CertificateListField;
        
        private int CompanyIDField;
        
        private string CreateDateField;
        
        private bool DefaultPINcodeField;
        
        private bool DisableExpiredCertificatesField;
        
        private bool DisableExpiredServerCertificateField;
        
        private string HostCallbackURLField;
        
        private string IDField;
        
        private bool IsActiveField;
        
        private string RegistrationHandlerURLField;
        
        private string SignatureHandlerURLField;
        
        private bool VerifyClientDeviceSerialField;
        
        private bool VerifyClientSerialField;
        
        private int autoCloseTimeField;
        
        private string cbURLField;
        
        private string descriptionField;
        
        private string docDirField;
        
        private bool fixedSignOdrerField;
        
        private string installDirField;
        
        private string proxyURLField;
        
        private string proxyURLSField;
        
        private WCFService.SignSvc.SignImage signImageField;
        
        private bool spSignInButtonField;
        
        private bool spVerifyDeviceListField;
        
        private bool spVerifyDeviceSignatureField;
        
        private string tsPRXYField;
        
        private string tsPassField;
        
        private string tsURLField;
        
        private string workDirField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AcceptMessage {
            get {
                return this.AcceptMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.AcceptMessageField, value) != true)) {
                    this.AcceptMessageField = value;
                    this.RaisePropertyChanged("AcceptMessage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoRegisterDevice {
            get {
                return this.AutoRegisterDeviceField;
            }
            set {
                if ((this.AutoRegisterDeviceField.Equals(value) != true)) {
                    this.AutoRegisterDeviceField = value;
                    this.RaisePropertyChanged("AutoRegisterDevice");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<WCFService.SignSvc.CertificateInfo> CertificateList {
            get {
                return this.CertificateListField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateListField, value) != true)) {
                    this.CertificateListField = value;
                    this.RaisePropertyChanged("CertificateList");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompanyID {
            get {
                return this.CompanyIDField;
            }
            set {
                if ((this.CompanyIDField.Equals(value) != true)) {
                    this.CompanyIDField = value;
                    this.RaisePropertyChanged("CompanyID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                if ((object.ReferenceEquals(this.CreateDateField, value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DefaultPINcode {
            get {
                return this.DefaultPINcodeField;
            }
            set {
                if ((this.DefaultPINcodeField.Equals(value) != true)) {
                    this.DefaultPINcodeField = value;
                    this.RaisePropertyChanged("DefaultPINcode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DisableExpiredCertificates {
            get {
                return this.DisableExpiredCertificatesField;
            }
            set {
                if ((this.DisableExpiredCertificatesField.Equals(value) != true)) {
                    this.DisableExpiredCertificatesField = value;
                    this.RaisePropertyChanged("DisableExpiredCertificates");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DisableExpiredServerCertificate {
            get {
                return this.DisableExpiredServerCertificateField;
            }
            set {
                if ((this.DisableExpiredServerCertificateField.Equals(value) != true)) {
                    this.DisableExpiredServerCertificateField = value;
                    this.RaisePropertyChanged("DisableExpiredServerCertificate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HostCallbackURL {
            get {
                return this.HostCallbackURLField;
            }
            set {
                if ((object.ReferenceEquals(this.HostCallbackURLField, value) != true)) {
                    this.HostCallbackURLField = value;
                    this.RaisePropertyChanged("HostCallbackURL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                if ((this.IsActiveField.Equals(value) != true)) {
                    this.IsActiveField = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RegistrationHandlerURL {
            get {
                return this.RegistrationHandlerURLField;
            }
            set {
                if ((object.ReferenceEquals(this.RegistrationHandlerURLField, value) != true)) {
                    this.RegistrationHandlerURLField = value;
                    this.RaisePropertyChanged("RegistrationHandlerURL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SignatureHandlerURL {
            get {
                return this.SignatureHandlerURLField;
            }
            set {
                if ((object.ReferenceEquals(this.SignatureHandlerURLField, value) != true)) {
                    this.SignatureHandlerURLField = value;
                    this.RaisePropertyChanged("SignatureHandlerURL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VerifyClientDeviceSerial {
            get {
                return this.VerifyClientDeviceSerialField;
            }
            set {
                if ((this.VerifyClientDeviceSerialField.Equals(value) != true)) {
                    this.VerifyClientDeviceSerialField = value;
                    this.RaisePropertyChanged("VerifyClientDeviceSerial");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VerifyClientSerial {
            get {
                return this.VerifyClientSerialField;
            }
            set {
                if ((this.VerifyClientSerialField.Equals(value) != true)) {
                    this.VerifyClientSerialField = value;
                    this.RaisePropertyChanged("VerifyClientSerial");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int autoCloseTime {
            get {
                return this.autoCloseTimeField;
            }
            set {
                if ((this.autoCloseTimeField.Equals(value) != true)) {
                    this.autoCloseTimeField = value;
                    this.RaisePropertyChanged("autoCloseTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string cbURL {
            get {
                return this.cbURLField;
            }
            set {
                if ((object.ReferenceEquals(this.cbURLField, value) != true)) {
                    this.cbURLField = value;
                    this.RaisePropertyChanged("cbURL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.descriptionField, value) != true)) {
                    this.descriptionField = value;
                    this.RaisePropertyChanged("description");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string docDir {
            get {
                return this.docDirField;
            }
            set {
                if ((object.ReferenceEquals(this.docDirField, value) != true)) {
                    this.docDirField = value;
                    this.RaisePropertyChanged("docDir");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool fixedSignOdrer {
            get {
                return this.fixedSignOdrerField;
            }
            set {
                if ((this.fixedSignOdrerField.Equals(value) != true)) {
                    this.fixedSignOdrerField = value;
                    this.RaisePropertyChanged("fixedSignOdrer");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string installDir {
            get {
                return this.installDirField;
            }
            set {
                if ((object.ReferenceEquals(this.installDirField, value) != true)) {
                    this.installDirField = value;
                    this.RaisePropertyChanged("installDir");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string proxyURL {
            get {
                return this.proxyURLField;
            }
            set {
                if ((object.ReferenceEquals(this.proxyURLField, value) != true)) {
                    this.proxyURLField = value;
                    this.RaisePropertyChanged("proxyURL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string proxyURLS {
            get {
                return this.proxyURLSField;
            }
            set {
                if ((object.ReferenceEquals(this.proxyURLSField, value) != true)) {
                    this.proxyURLSField = value;
                    this.RaisePropertyChanged("proxyURLS");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WCFService.SignSvc.SignImage signImage {
            get {
                return this.signImageField;
            }
            set {
                if ((object.ReferenceEquals(this.signImageField, value) != true)) {
                    this.signImageField = value;
                    this.RaisePropertyChanged("signImage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool spSignInButton {
            get {
                return this.spSignInButtonField;
            }
            set {
                if ((this.spSignInButtonField.Equals(value) != true)) {
                    this.spSignInButtonField = value;
                    this.RaisePropertyChanged("spSignInButton");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool spVerifyDeviceList {
            get {
                return this.spVerifyDeviceListField;
            }
            set {
                if ((this.spVerifyDeviceListField.Equals(value) != true)) {
                    this.spVerifyDeviceListField = value;
                    this.RaisePropertyChanged("spVerifyDeviceList");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool spVerifyDeviceSignature {
            get {
                return this.spVerifyDeviceSignatureField;
            }
            set {
                if ((this.spVerifyDeviceSignatureField.Equals(value) != true)) {
                    this.spVerifyDeviceSignatureField = value;
                    this.RaisePropertyChanged("spVerifyDeviceSignature");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string tsPRXY {
            get {
                return this.tsPRXYField;
            }
            set {
                if ((object.ReferenceEquals(this.tsPRXYField, value) != true)) {
                    this.tsPRXYField = value;
                    this.RaisePropertyChanged("tsPRXY");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string tsPass {
            get {
                return this.tsPassField;
            }
            set {
                if ((object.ReferenceEquals(this.tsPassField, value) != true)) {
                    this.tsPassField = value;
                    this.RaisePropertyChanged("tsPass");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string tsURL {
            get {
                return this.tsURLField;
            }
            set {
                if ((object.ReferenceEquals(this.tsURLField, value) != true)) {
                    this.tsURLField = value;
                    this.RaisePropertyChanged("tsURL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string workDir {
            get {
                return this.workDirField;
            }
            set {
                if ((object.ReferenceEquals(this.workDirField, value) != true)) {
                    this.workDirField = value;
                    this.RaisePropertyChanged("workDir");
                }
            }
        }
    }
}
