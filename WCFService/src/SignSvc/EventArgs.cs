/*
 * Completion arguments in the event-based asynchronous pattern, one class per signing service
 * operation. Each constructor hands the error, cancellation flag and user state to
 * AsyncCompletedEventArgs and keeps the raw results array. Each Result property first calls
 * RaiseExceptionIfNecessary, so reading it after a failed or cancelled call throws instead of
 * returning, and only then casts element 0 of the array to the operation's result type. Most
 * operations yield a response object, while some yield a plain int, bool, string or observable
 * collection.
 */
using System;
using System.ComponentModel;

namespace WCFService.SignSvc {

    public partial class CreateSessionCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// The array is kept by reference, not copied; Result reads only element 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Nothing here checks the results array, so a null or empty array fails only when Result
        /// is read, not at construction.
        /// </summary>
        public CreateSessionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public CreateSessionResponse Result {
            // RaiseExceptionIfNecessary throws a TargetInvocationException wrapping Error when a
            // fault was recorded, or InvalidOperationException when the call was cancelled;
            // otherwise an element 0 of another type throws InvalidCastException.
            get { base.RaiseExceptionIfNecessary(); return ((CreateSessionResponse)(this.results[0])); }
        }
    }

    public partial class OpenSessionCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Same layout as the create arguments; the reply is an OpenSessionResponse.
        /// </summary>
        private object[] results;

        public OpenSessionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public OpenSessionResponse Result {
            // A null element 0 passes the reference cast, so Result can return null rather than
            // throw.
            get { base.RaiseExceptionIfNecessary(); return ((OpenSessionResponse)(this.results[0])); }
        }
    }

    public partial class CloseSessionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// The base class stores error, cancellation and user state; this constructor adds only the
        /// results array.
        /// </summary>
        public CloseSessionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public CloseSessionResponse Result {
            get { base.RaiseExceptionIfNecessary(); return ((CloseSessionResponse)(this.results[0])); }
        }
    }

    public partial class CloseOfflineSessionCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Offline close reports through the same CloseSessionResponse type as an ordinary close,
        /// so both completions yield the same result shape.
        /// </summary>
        private object[] results;

        public CloseOfflineSessionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public CloseSessionResponse Result {
            get { base.RaiseExceptionIfNecessary(); return ((CloseSessionResponse)(this.results[0])); }
        }
    }

    public partial class SessionStatusCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public SessionStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public SessionStatusResponse Result {
            get { base.RaiseExceptionIfNecessary(); return ((SessionStatusResponse)(this.results[0])); }
        }
    }

    public partial class PublishStateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public PublishStateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            // Element 0 is unboxed to bool, so it must hold a boxed bool; a null element throws
            // NullReferenceException instead of reading as false.
            get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); }
        }
    }

    public partial class SignOnServerCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Server-side signing of a generic document returns a SignOnServerResponse in element 0.
        /// </summary>
        private object[] results;

        public SignOnServerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public SignOnServerResponse Result {
            get { base.RaiseExceptionIfNecessary(); return ((SignOnServerResponse)(this.results[0])); }
        }
    }

    public partial class SignXmlOnServerCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// The XML signing variant keeps the same single-element results layout.
        /// </summary>
        private object[] results;

        public SignXmlOnServerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public SignXmlOnServerResponse Result {
            get { base.RaiseExceptionIfNecessary(); return ((SignXmlOnServerResponse)(this.results[0])); }
        }
    }

    public partial class SignPdfOnServerCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// The PDF signing variant keeps the same single-element results layout.
        /// </summary>
        private object[] results;

        public SignPdfOnServerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public SignPdfOnServerResponse Result {
            get { base.RaiseExceptionIfNecessary(); return ((SignPdfOnServerResponse)(this.results[0])); }
        }
    }

    public partial class PingCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public PingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            // Ping yields a string; a null element 0 comes back as null rather than throwing.
            get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); }
        }
    }

    public partial class LoginCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public LoginCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public LoginResponse Result {
            // The LoginResponse returned here still has to be inspected for ErrorMessage, since a
            // completed call without Error only means the reply arrived.
            get { base.RaiseExceptionIfNecessary(); return ((LoginResponse)(this.results[0])); }
        }
    }

    public partial class GetSignatureListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public GetSignatureListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Collections.ObjectModel.ObservableCollection<SignatureListResponseItem> Result {
            // The cast requires element 0 to be exactly this ObservableCollection type; a plain
            // array stored there would throw InvalidCastException.
            get { base.RaiseExceptionIfNecessary(); return ((System.Collections.ObjectModel.ObservableCollection<SignatureListResponseItem>)(this.results[0])); }
        }
    }

    public partial class VerifyOfflineSessionIDCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Same layout; element 0 holds a VerifyOfflineSessionIDResponse.
        /// </summary>
        private object[] results;

        public VerifyOfflineSessionIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public VerifyOfflineSessionIDResponse Result {
            get { base.RaiseExceptionIfNecessary(); return ((VerifyOfflineSessionIDResponse)(this.results[0])); }
        }
    }

    public partial class PrepareForSignatureCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Same layout; element 0 holds a PrepareForSignatureResponse.
        /// </summary>
        private object[] results;

        public PrepareForSignatureCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public PrepareForSignatureResponse Result {
            get { base.RaiseExceptionIfNecessary(); return ((PrepareForSignatureResponse)(this.results[0])); }
        }
    }

    public partial class GetDocumentListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public GetDocumentListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Collections.ObjectModel.ObservableCollection<DocumentListResponseItem> Result {
            // Like the signature list, the document list must arrive as an ObservableCollection
            // for this cast to succeed.
            get { base.RaiseExceptionIfNecessary(); return ((System.Collections.ObjectModel.ObservableCollection<DocumentListResponseItem>)(this.results[0])); }
        }
    }

    public partial class CreateCompanyCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public CreateCompanyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            // The int result is unboxed, so element 0 must be a boxed int; a long or null there
            // throws on read.
            get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); }
        }
    }

    public partial class GetCompanyInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public GetCompanyInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public CompanyInfo Result {
            // A single CompanyInfo, as opposed to the collection that GetCompanyList yields.
            get { base.RaiseExceptionIfNecessary(); return ((CompanyInfo)(this.results[0])); }
        }
    }

    public partial class GetCompanyListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public GetCompanyListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Collections.ObjectModel.ObservableCollection<CompanyInfo> Result {
            // The company list uses the same ObservableCollection cast as the other list
            // operations.
            get { base.RaiseExceptionIfNecessary(); return ((System.Collections.ObjectModel.ObservableCollection<CompanyInfo>)(this.results[0])); }
        }
    }

    public partial class UpdateCompanyInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public UpdateCompanyInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            // Update, reset, change and status operations all report a bare int through this same
            // unboxing pattern.
            get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); }
        }
    }

    public partial class ResetPasswordCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public ResetPasswordCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            // Same int unboxing; any error is raised before element 0 is touched.
            get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); }
        }
    }

    public partial class ChangePasswordCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public ChangePasswordCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            // Same int unboxing as the reset-password arguments.
            get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); }
        }
    }

    public partial class ChangeSignatureStatusCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public ChangeSignatureStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            // Same int unboxing; a cancelled call throws InvalidOperationException before the
            // cast.
            get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); }
        }
    }

    public partial class ChangeSignatureProcessStatusCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public ChangeSignatureProcessStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            // Same int unboxing as the signature status arguments.
            get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); }
        }
    }

    public partial class SignatureDocumentInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public SignatureDocumentInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public SignatureDocumentInfoResponse Result {
            // Element 0 holds a SignatureDocumentInfoResponse.
            get { base.RaiseExceptionIfNecessary(); return ((SignatureDocumentInfoResponse)(this.results[0])); }
        }
    }

    public partial class SessionDocumentInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public SessionDocumentInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public SessionDocumentInfoResponse Result {
            // Element 0 holds a SessionDocumentInfoResponse.
            get { base.RaiseExceptionIfNecessary(); return ((SessionDocumentInfoResponse)(this.results[0])); }
        }
    }

    public partial class GetHostEncryptCertificateInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public GetHostEncryptCertificateInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public GetHostEncryptCertificateInfoResponse Result {
            // Element 0 holds a GetHostEncryptCertificateInfoResponse.
            get { base.RaiseExceptionIfNecessary(); return ((GetHostEncryptCertificateInfoResponse)(this.results[0])); }
        }
    }

    public partial class DocumentTypeListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public DocumentTypeListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public DocumentTypeListResponse Result {
            // Element 0 holds a DocumentTypeListResponse.
            get { base.RaiseExceptionIfNecessary(); return ((DocumentTypeListResponse)(this.results[0])); }
        }
    }

    public partial class GetLoggedInUserInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public GetLoggedInUserInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public LoggedInUserInfoResponse Result {
            // Element 0 holds a LoggedInUserInfoResponse.
            get { base.RaiseExceptionIfNecessary(); return ((LoggedInUserInfoResponse)(this.results[0])); }
        }
    }

    public partial class SendSupportMailCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public SendSupportMailCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            // The mail operation reports an int through the same unboxing pattern.
            get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); }
        }
    }

    public partial class RegisterDeviceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public RegisterDeviceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            // Device registration also reports an int; a null element 0 throws on unboxing.
            get { base.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); }
        }
    }

    public partial class CheckSignPadUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public CheckSignPadUpdateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public CheckSignPadUpdateResponse Result {
            // Element 0 holds a CheckSignPadUpdateResponse, returned only after the error and
            // cancellation checks pass.
            get { base.RaiseExceptionIfNecessary(); return ((CheckSignPadUpdateResponse)(this.results[0])); }
        }
    }
}
