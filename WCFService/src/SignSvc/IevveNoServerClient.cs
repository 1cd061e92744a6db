namespace WCFService.SignSvc {
    using System.Diagnostics;
    using System.ServiceModel;
    using System;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IevveNoServerClient : System.ServiceModel.ClientBase<WCFService.SignSvc.IevveNoServer>, WCFService.SignSvc.IevveNoServer {
        
        public IevveNoServerClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }

        public System.Net.CookieContainer CookieContainer { set { } }
        
        public event System.EventHandler<CreateSessionCompletedEventArgs> CreateSessionCompleted;
        
        public event System.EventHandler<OpenSessionCompletedEventArgs> OpenSessionCompleted;
        
        public event System.EventHandler<CloseSessionCompletedEventArgs> CloseSessionCompleted;
        
        public event System.EventHandler<CloseOfflineSessionCompletedEventArgs> CloseOfflineSessionCompleted;
        
        public event System.EventHandler<SessionStatusCompletedEventArgs> SessionStatusCompleted;
        
        public event System.EventHandler<PublishStateCompletedEventArgs> PublishStateCompleted;
        
        public event System.EventHandler<SignOnServerCompletedEventArgs> SignOnServerCompleted;
        
        public event System.EventHandler<SignXmlOnServerCompletedEventArgs> SignXmlOnServerCompleted;
        
        public event System.EventHandler<SignPdfOnServerCompletedEventArgs> SignPdfOnServerCompleted;
        
        public event System.EventHandler<PingCompletedEventArgs> PingCompleted;
        
        public event System.EventHandler<LoginCompletedEventArgs> LoginCompleted;
        
        public event System.EventHandler<GetSignatureListCompletedEventArgs> GetSignatureListCompleted;
        
        public event System.EventHandler<VerifyOfflineSessionIDCompletedEventArgs> VerifyOfflineSessionIDCompleted;
        
        public event System.EventHandler<PrepareForSignatureCompletedEventArgs> PrepareForSignatureCompleted;
        
        public event System.EventHandler<GetDocumentListCompletedEventArgs> GetDocumentListCompleted;
        
        public event System.EventHandler<CreateCompanyCompletedEventArgs> CreateCompanyCompleted;
        
        public event System.EventHandler<GetCompanyInfoCompletedEventArgs> GetCompanyInfoCompleted;
        
        public event System.EventHandler<GetCompanyListCompletedEventArgs> GetCompanyListCompleted;
        
        public event System.EventHandler<UpdateCompanyInfoCompletedEventArgs> UpdateCompanyInfoCompleted;
        
        public event System.EventHandler<ResetPasswordCompletedEventArgs> ResetPasswordCompleted;
        
        public event System.EventHandler<ChangePasswordCompletedEventArgs> ChangePasswordCompleted;
        
        public event System.EventHandler<ChangeSignatureStatusCompletedEventArgs> ChangeSignatureStatusCompleted;
        
        public event System.EventHandler<ChangeSignatureProcessStatusCompletedEventArgs> ChangeSignatureProcessStatusCompleted;
        
        public event System.EventHandler<SignatureDocumentInfoCompletedEventArgs> SignatureDocumentInfoCompleted;
        
        public event System.EventHandler<SessionDocumentInfoCompletedEventArgs> SessionDocumentInfoCompleted;
        
        public event System.EventHandler<GetHostEncryptCertificateInfoCompletedEventArgs> GetHostEncryptCertificateInfoCompleted;
        
        public event System.EventHandler<DocumentTypeListCompletedEventArgs> DocumentTypeListCompleted;
        
        public event System.EventHandler<GetLoggedInUserInfoCompletedEventArgs> GetLoggedInUserInfoCompleted;
        
        public event System.EventHandler<SendSupportMailCompletedEventArgs> SendSupportMailCompleted;
        
        public event System.EventHandler<RegisterDeviceCompletedEventArgs> RegisterDeviceCompleted;
        
        public event System.EventHandler<CheckSignPadUpdateCompletedEventArgs> CheckSignPadUpdateCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        IAsyncResult IevveNoServer.BeginCreateSession(CreateSessionRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSession(Request, callback, asyncState);
        }

        CreateSessionResponse IevveNoServer.EndCreateSession(IAsyncResult result) {
            return base.Channel.EndCreateSession(result);
        }

        private IAsyncResult OnBeginCreateSession(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginCreateSession(((CreateSessionRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndCreateSession(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndCreateSession(result) };
        }

        IAsyncResult IevveNoServer.BeginOpenSession(OpenSessionRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOpenSession(Request, callback, asyncState);
        }

        OpenSessionResponse IevveNoServer.EndOpenSession(IAsyncResult result) {
            return base.Channel.EndOpenSession(result);
        }

        private IAsyncResult OnBeginOpenSession(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginOpenSession(((OpenSessionRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndOpenSession(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndOpenSession(result) };
        }

        IAsyncResult IevveNoServer.BeginCloseSession(CloseSessionRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCloseSession(Request, callback, asyncState);
        }

        CloseSessionResponse IevveNoServer.EndCloseSession(IAsyncResult result) {
            return base.Channel.EndCloseSession(result);
        }

        private IAsyncResult OnBeginCloseSession(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginCloseSession(((CloseSessionRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndCloseSession(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndCloseSession(result) };
        }

        IAsyncResult IevveNoServer.BeginCloseOfflineSession(CloseOfflineSessionRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCloseOfflineSession(Request, callback, asyncState);
        }

        CloseSessionResponse IevveNoServer.EndCloseOfflineSession(IAsyncResult result) {
            return base.Channel.EndCloseOfflineSession(result);
        }

        private IAsyncResult OnBeginCloseOfflineSession(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginCloseOfflineSession(((CloseOfflineSessionRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndCloseOfflineSession(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndCloseOfflineSession(result) };
        }

        IAsyncResult IevveNoServer.BeginSessionStatus(SessionStatusRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSessionStatus(Request, callback, asyncState);
        }

        SessionStatusResponse IevveNoServer.EndSessionStatus(IAsyncResult result) {
            return base.Channel.EndSessionStatus(result);
        }

        private IAsyncResult OnBeginSessionStatus(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginSessionStatus(((SessionStatusRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndSessionStatus(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndSessionStatus(result) };
        }

        IAsyncResult IevveNoServer.BeginPublishState(PublishStateRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPublishState(Request, callback, asyncState);
        }

        bool IevveNoServer.EndPublishState(IAsyncResult result) {
            return base.Channel.EndPublishState(result);
        }

        private IAsyncResult OnBeginPublishState(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginPublishState(((PublishStateRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndPublishState(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndPublishState(result) };
        }

        IAsyncResult IevveNoServer.BeginSignOnServer(SignOnServerRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSignOnServer(Request, callback, asyncState);
        }

        SignOnServerResponse IevveNoServer.EndSignOnServer(IAsyncResult result) {
            return base.Channel.EndSignOnServer(result);
        }

        private IAsyncResult OnBeginSignOnServer(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginSignOnServer(((SignOnServerRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndSignOnServer(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndSignOnServer(result) };
        }

        IAsyncResult IevveNoServer.BeginSignXmlOnServer(SignXmlOnServerRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSignXmlOnServer(Request, callback, asyncState);
        }

        SignXmlOnServerResponse IevveNoServer.EndSignXmlOnServer(IAsyncResult result) {
            return base.Channel.EndSignXmlOnServer(result);
        }

        private IAsyncResult OnBeginSignXmlOnServer(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginSignXmlOnServer(((SignXmlOnServerRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndSignXmlOnServer(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndSignXmlOnServer(result) };
        }

        IAsyncResult IevveNoServer.BeginSignPdfOnServer(SignPdfOnServerRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSignPdfOnServer(Request, callback, asyncState);
        }

        SignPdfOnServerResponse IevveNoServer.EndSignPdfOnServer(IAsyncResult result) {
            return base.Channel.EndSignPdfOnServer(result);
        }

        private IAsyncResult OnBeginSignPdfOnServer(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginSignPdfOnServer(((SignPdfOnServerRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndSignPdfOnServer(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndSignPdfOnServer(result) };
        }

        IAsyncResult IevveNoServer.BeginPing(string PingData, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPing(PingData, callback, asyncState);
        }

        string IevveNoServer.EndPing(IAsyncResult result) {
            return base.Channel.EndPing(result);
        }

        private IAsyncResult OnBeginPing(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginPing(((string)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndPing(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndPing(result) };
        }

        IAsyncResult IevveNoServer.BeginLogin(LoginRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogin(Request, callback, asyncState);
        }

        LoginResponse IevveNoServer.EndLogin(IAsyncResult result) {
            return base.Channel.EndLogin(result);
        }

        private IAsyncResult OnBeginLogin(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginLogin(((LoginRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndLogin(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndLogin(result) };
        }

        IAsyncResult IevveNoServer.BeginGetSignatureList(SignatureListRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSignatureList(Request, callback, asyncState);
        }

        System.Collections.ObjectModel.ObservableCollection<SignatureListResponseItem> IevveNoServer.EndGetSignatureList(IAsyncResult result) {
            return base.Channel.EndGetSignatureList(result);
        }

        private IAsyncResult OnBeginGetSignatureList(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginGetSignatureList(((SignatureListRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndGetSignatureList(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndGetSignatureList(result) };
        }

        IAsyncResult IevveNoServer.BeginVerifyOfflineSessionID(string HostSessionID, string hostID, DocumentInfo doc, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyOfflineSessionID(HostSessionID, hostID, doc, callback, asyncState);
        }

        VerifyOfflineSessionIDResponse IevveNoServer.EndVerifyOfflineSessionID(IAsyncResult result) {
            return base.Channel.EndVerifyOfflineSessionID(result);
        }

        private IAsyncResult OnBeginVerifyOfflineSessionID(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginVerifyOfflineSessionID(((string)(inValues[0])), ((string)(inValues[1])), ((DocumentInfo)(inValues[2])), callback, asyncState);
        }

        private object[] OnEndVerifyOfflineSessionID(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndVerifyOfflineSessionID(result) };
        }

        IAsyncResult IevveNoServer.BeginPrepareForSignature(OpenSessionRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPrepareForSignature(Request, callback, asyncState);
        }

        PrepareForSignatureResponse IevveNoServer.EndPrepareForSignature(IAsyncResult result) {
            return base.Channel.EndPrepareForSignature(result);
        }

        private IAsyncResult OnBeginPrepareForSignature(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginPrepareForSignature(((OpenSessionRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndPrepareForSignature(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndPrepareForSignature(result) };
        }

        IAsyncResult IevveNoServer.BeginGetDocumentList(DocumentListRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDocumentList(Request, callback, asyncState);
        }

        System.Collections.ObjectModel.ObservableCollection<DocumentListResponseItem> IevveNoServer.EndGetDocumentList(IAsyncResult result) {
            return base.Channel.EndGetDocumentList(result);
        }

        private IAsyncResult OnBeginGetDocumentList(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginGetDocumentList(((DocumentListRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndGetDocumentList(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndGetDocumentList(result) };
        }

        IAsyncResult IevveNoServer.BeginCreateCompany(string CallerUserToken, string CallerHostID, string HostSignature, CompanyInfo CompanyData, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateCompany(CallerUserToken, CallerHostID, HostSignature, CompanyData, callback, asyncState);
        }

        int IevveNoServer.EndCreateCompany(IAsyncResult result) {
            return base.Channel.EndCreateCompany(result);
        }

        private IAsyncResult OnBeginCreateCompany(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginCreateCompany(((string)(inValues[0])), ((string)(inValues[1])), ((string)(inValues[2])), ((CompanyInfo)(inValues[3])), callback, asyncState);
        }

        private object[] OnEndCreateCompany(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndCreateCompany(result) };
        }

        IAsyncResult IevveNoServer.BeginGetCompanyInfo(string CallerUserToken, string CallerHostID, string HostSignature, string CompanyID, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCompanyInfo(CallerUserToken, CallerHostID, HostSignature, CompanyID, callback, asyncState);
        }

        CompanyInfo IevveNoServer.EndGetCompanyInfo(IAsyncResult result) {
            return base.Channel.EndGetCompanyInfo(result);
        }

        private IAsyncResult OnBeginGetCompanyInfo(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginGetCompanyInfo(((string)(inValues[0])), ((string)(inValues[1])), ((string)(inValues[2])), ((string)(inValues[3])), callback, asyncState);
        }

        private object[] OnEndGetCompanyInfo(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndGetCompanyInfo(result) };
        }

        IAsyncResult IevveNoServer.BeginGetCompanyList(string CallerUserToken, string CallerHostID, string HostSignature, int Take, int From, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCompanyList(CallerUserToken, CallerHostID, HostSignature, Take, From, callback, asyncState);
        }

        System.Collections.ObjectModel.ObservableCollection<CompanyInfo> IevveNoServer.EndGetCompanyList(IAsyncResult result) {
            return base.Channel.EndGetCompanyList(result);
        }

        private IAsyncResult OnBeginGetCompanyList(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginGetCompanyList(((string)(inValues[0])), ((string)(inValues[1])), ((string)(inValues[2])), ((int)(inValues[3])), ((int)(inValues[4])), callback, asyncState);
        }

        private object[] OnEndGetCompanyList(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndGetCompanyList(result) };
        }

        IAsyncResult IevveNoServer.BeginUpdateCompanyInfo(string CallerUserToken, string CallerHostID, string HostSignature, CompanyInfo CompanyData, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateCompanyInfo(CallerUserToken, CallerHostID, HostSignature, CompanyData, callback, asyncState);
        }

        int IevveNoServer.EndUpdateCompanyInfo(IAsyncResult result) {
            return base.Channel.EndUpdateCompanyInfo(result);
        }

        private IAsyncResult OnBeginUpdateCompanyInfo(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginUpdateCompanyInfo(((string)(inValues[0])), ((string)(inValues[1])), ((string)(inValues[2])), ((CompanyInfo)(inValues[3])), callback, asyncState);
        }

        private object[] OnEndUpdateCompanyInfo(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndUpdateCompanyInfo(result) };
        }

        IAsyncResult IevveNoServer.BeginResetPassword(string UserEmail, string HostID, string DeviceSerial, string DeviceSignatureB64, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResetPassword(UserEmail, HostID, DeviceSerial, DeviceSignatureB64, callback, asyncState);
        }

        int IevveNoServer.EndResetPassword(IAsyncResult result) {
            return base.Channel.EndResetPassword(result);
        }

        private IAsyncResult OnBeginResetPassword(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginResetPassword(((string)(inValues[0])), ((string)(inValues[1])), ((string)(inValues[2])), ((string)(inValues[3])), callback, asyncState);
        }

        private object[] OnEndResetPassword(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndResetPassword(result) };
        }

        IAsyncResult IevveNoServer.BeginChangePassword(string EncryptedB64SessionID, string NewPassword, string DeviceSerial, string DeviceSignatureB64, string HostID, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangePassword(EncryptedB64SessionID, NewPassword, DeviceSerial, DeviceSignatureB64, HostID, callback, asyncState);
        }

        int IevveNoServer.EndChangePassword(IAsyncResult result) {
            return base.Channel.EndChangePassword(result);
        }

        private IAsyncResult OnBeginChangePassword(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginChangePassword(((string)(inValues[0])), ((string)(inValues[1])), ((string)(inValues[2])), ((string)(inValues[3])), ((string)(inValues[4])), callback, asyncState);
        }

        private object[] OnEndChangePassword(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndChangePassword(result) };
        }

        IAsyncResult IevveNoServer.BeginChangeSignatureStatus(string EncryptedB64SessionID, string EncryptedSignatureHostID, int NewStatus, string DeviceSerial, string DeviceSignatureB64, string HostID, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeSignatureStatus(EncryptedB64SessionID, EncryptedSignatureHostID, NewStatus, DeviceSerial, DeviceSignatureB64, HostID, callback, asyncState);
        }

        int IevveNoServer.EndChangeSignatureStatus(IAsyncResult result) {
            return base.Channel.EndChangeSignatureStatus(result);
        }

        private IAsyncResult OnBeginChangeSignatureStatus(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginChangeSignatureStatus(((string)(inValues[0])), ((string)(inValues[1])), ((int)(inValues[2])), ((string)(inValues[3])), ((string)(inValues[4])), ((string)(inValues[5])), callback, asyncState);
        }

        private object[] OnEndChangeSignatureStatus(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndChangeSignatureStatus(result) };
        }

        IAsyncResult IevveNoServer.BeginChangeSignatureProcessStatus(string EncryptedB64SessionID, string EncryptedSignatureProcessHostID, int NewStatus, string DeviceSerial, string DeviceSignatureB64, string HostID, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeSignatureProcessStatus(EncryptedB64SessionID, EncryptedSignatureProcessHostID, NewStatus, DeviceSerial, DeviceSignatureB64, HostID, callback, asyncState);
        }

        int IevveNoServer.EndChangeSignatureProcessStatus(IAsyncResult result) {
            return base.Channel.EndChangeSignatureProcessStatus(result);
        }

        private IAsyncResult OnBeginChangeSignatureProcessStatus(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginChangeSignatureProcessStatus(((string)(inValues[0])), ((string)(inValues[1])), ((int)(inValues[2])), ((string)(inValues[3])), ((string)(inValues[4])), ((string)(inValues[5])), callback, asyncState);
        }

        private object[] OnEndChangeSignatureProcessStatus(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndChangeSignatureProcessStatus(result) };
        }

        IAsyncResult IevveNoServer.BeginSignatureDocumentInfo(SignatureDocumentInfoRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSignatureDocumentInfo(Request, callback, asyncState);
        }

        SignatureDocumentInfoResponse IevveNoServer.EndSignatureDocumentInfo(IAsyncResult result) {
            return base.Channel.EndSignatureDocumentInfo(result);
        }

        private IAsyncResult OnBeginSignatureDocumentInfo(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginSignatureDocumentInfo(((SignatureDocumentInfoRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndSignatureDocumentInfo(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndSignatureDocumentInfo(result) };
        }

        IAsyncResult IevveNoServer.BeginSessionDocumentInfo(SessionDocumentInfoRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSessionDocumentInfo(Request, callback, asyncState);
        }

        SessionDocumentInfoResponse IevveNoServer.EndSessionDocumentInfo(IAsyncResult result) {
            return base.Channel.EndSessionDocumentInfo(result);
        }

        private IAsyncResult OnBeginSessionDocumentInfo(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginSessionDocumentInfo(((SessionDocumentInfoRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndSessionDocumentInfo(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndSessionDocumentInfo(result) };
        }

        IAsyncResult IevveNoServer.BeginGetHostEncryptCertificateInfo(GetHostEncryptCertificateInfoRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHostEncryptCertificateInfo(Request, callback, asyncState);
        }

        GetHostEncryptCertificateInfoResponse IevveNoServer.EndGetHostEncryptCertificateInfo(IAsyncResult result) {
            return base.Channel.EndGetHostEncryptCertificateInfo(result);
        }

        private IAsyncResult OnBeginGetHostEncryptCertificateInfo(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginGetHostEncryptCertificateInfo(((GetHostEncryptCertificateInfoRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndGetHostEncryptCertificateInfo(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndGetHostEncryptCertificateInfo(result) };
        }

        IAsyncResult IevveNoServer.BeginDocumentTypeList(DocumentTypeListRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDocumentTypeList(Request, callback, asyncState);
        }

        DocumentTypeListResponse IevveNoServer.EndDocumentTypeList(IAsyncResult result) {
            return base.Channel.EndDocumentTypeList(result);
        }

        private IAsyncResult OnBeginDocumentTypeList(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginDocumentTypeList(((DocumentTypeListRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndDocumentTypeList(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndDocumentTypeList(result) };
        }

        IAsyncResult IevveNoServer.BeginGetLoggedInUserInfo(LoggedInUserInfoRequest Request, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLoggedInUserInfo(Request, callback, asyncState);
        }

        LoggedInUserInfoResponse IevveNoServer.EndGetLoggedInUserInfo(IAsyncResult result) {
            return base.Channel.EndGetLoggedInUserInfo(result);
        }

        private IAsyncResult OnBeginGetLoggedInUserInfo(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginGetLoggedInUserInfo(((LoggedInUserInfoRequest)(inValues[0])), callback, asyncState);
        }

        private object[] OnEndGetLoggedInUserInfo(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndGetLoggedInUserInfo(result) };
        }

        IAsyncResult IevveNoServer.BeginSendSupportMail(string EncryptedB64SessionID, string DeviceSerial, string DeviceSignatureB64, string UserEmail, string HostID, string Subject, string Body, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendSupportMail(EncryptedB64SessionID, DeviceSerial, DeviceSignatureB64, UserEmail, HostID, Subject, Body, callback, asyncState);
        }

        int IevveNoServer.EndSendSupportMail(IAsyncResult result) {
            return base.Channel.EndSendSupportMail(result);
        }

        private IAsyncResult OnBeginSendSupportMail(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginSendSupportMail(((string)(inValues[0])), ((string)(inValues[1])), ((string)(inValues[2])), ((string)(inValues[3])), ((string)(inValues[4])), ((string)(inValues[5])), ((string)(inValues[6])), callback, asyncState);
        }

        private object[] OnEndSendSupportMail(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndSendSupportMail(result) };
        }

        IAsyncResult IevveNoServer.BeginRegisterDevice(string EncryptedB64SessionID, string DeviceSerial, string DeviceType, string DeviceBarNumber, string HostID, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterDevice(EncryptedB64SessionID, DeviceSerial, DeviceType, DeviceBarNumber, HostID, callback, asyncState);
        }

        int IevveNoServer.EndRegisterDevice(IAsyncResult result) {
            return base.Channel.EndRegisterDevice(result);
        }

        private IAsyncResult OnBeginRegisterDevice(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginRegisterDevice(((string)(inValues[0])), ((string)(inValues[1])), ((string)(inValues[2])), ((string)(inValues[3])), ((string)(inValues[4])), callback, asyncState);
        }

        private object[] OnEndRegisterDevice(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndRegisterDevice(result) };
        }

        IAsyncResult IevveNoServer.BeginCheckSignPadUpdate(string partner, string host, string platform, string publishversion, string DataToSign, DeviceInfo deviceinfo, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckSignPadUpdate(partner, host, platform, publishversion, DataToSign, deviceinfo, callback, asyncState);
        }

        CheckSignPadUpdateResponse IevveNoServer.EndCheckSignPadUpdate(IAsyncResult result) {
            return base.Channel.EndCheckSignPadUpdate(result);
        }

        private IAsyncResult OnBeginCheckSignPadUpdate(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((IevveNoServer)(this)).BeginCheckSignPadUpdate(((string)(inValues[0])), ((string)(inValues[1])), ((string)(inValues[2])), ((string)(inValues[3])), ((string)(inValues[4])), ((DeviceInfo)(inValues[5])), callback, asyncState);
        }

        private object[] OnEndCheckSignPadUpdate(IAsyncResult result) {
            return new object[] { ((IevveNoServer)(this)).EndCheckSignPadUpdate(result) };
        }

        private IAsyncResult OnBeginOpen(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        private object[] OnEndOpen(IAsyncResult result) {
            ((ICommunicationObject)(this)).EndOpen(result);
            return null;
        }

        private IAsyncResult OnBeginClose(object[] inValues, AsyncCallback callback, object asyncState) {
            return ((ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        private object[] OnEndClose(IAsyncResult result) {
            ((ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        public void CreateSessionAsync(WCFService.SignSvc.CreateSessionRequest Request) {
            this.CreateSessionAsync(Request, null);
        }
        
        public void CreateSessionAsync(WCFService.SignSvc.CreateSessionRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginCreateSession, new object[] { Request }, this.OnEndCreateSession, this.OnCreateSessionCompleted, userState);
        }
        
        public void OpenSessionAsync(WCFService.SignSvc.OpenSessionRequest Request) {
            this.OpenSessionAsync(Request, null);
        }
        
        public void OpenSessionAsync(WCFService.SignSvc.OpenSessionRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginOpenSession, new object[] { Request }, this.OnEndOpenSession, this.OnOpenSessionCompleted, userState);
        }
        
        public void CloseSessionAsync(WCFService.SignSvc.CloseSessionRequest Request) {
            this.CloseSessionAsync(Request, null);
        }
        
        public void CloseSessionAsync(WCFService.SignSvc.CloseSessionRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginCloseSession, new object[] { Request }, this.OnEndCloseSession, this.OnCloseSessionCompleted, userState);
        }
        
        public void CloseOfflineSessionAsync(WCFService.SignSvc.CloseOfflineSessionRequest Request) {
            this.CloseOfflineSessionAsync(Request, null);
        }
        
        public void CloseOfflineSessionAsync(WCFService.SignSvc.CloseOfflineSessionRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginCloseOfflineSession, new object[] { Request }, this.OnEndCloseOfflineSession, this.OnCloseOfflineSessionCompleted, userState);
        }
        
        public void SessionStatusAsync(WCFService.SignSvc.SessionStatusRequest Request) {
            this.SessionStatusAsync(Request, null);
        }
        
        public void SessionStatusAsync(WCFService.SignSvc.SessionStatusRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginSessionStatus, new object[] { Request }, this.OnEndSessionStatus, this.OnSessionStatusCompleted, userState);
        }
        
        public void PublishStateAsync(WCFService.SignSvc.PublishStateRequest Request) {
            this.PublishStateAsync(Request, null);
        }
        
        public void PublishStateAsync(WCFService.SignSvc.PublishStateRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginPublishState, new object[] { Request }, this.OnEndPublishState, this.OnPublishStateCompleted, userState);
        }
        
        public void SignOnServerAsync(WCFService.SignSvc.SignOnServerRequest Request) {
            this.SignOnServerAsync(Request, null);
        }
        
        public void SignOnServerAsync(WCFService.SignSvc.SignOnServerRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginSignOnServer, new object[] { Request }, this.OnEndSignOnServer, this.OnSignOnServerCompleted, userState);
        }
        
        public void SignXmlOnServerAsync(WCFService.SignSvc.SignXmlOnServerRequest Request) {
            this.SignXmlOnServerAsync(Request, null);
        }
        
        public void SignXmlOnServerAsync(WCFService.SignSvc.SignXmlOnServerRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginSignXmlOnServer, new object[] { Request }, this.OnEndSignXmlOnServer, this.OnSignXmlOnServerCompleted, userState);
        }
        
        public void SignPdfOnServerAsync(WCFService.SignSvc.SignPdfOnServerRequest Request) {
            this.SignPdfOnServerAsync(Request, null);
        }
        
        public void SignPdfOnServerAsync(WCFService.SignSvc.SignPdfOnServerRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginSignPdfOnServer, new object[] { Request }, this.OnEndSignPdfOnServer, this.OnSignPdfOnServerCompleted, userState);
        }
        
        public void PingAsync(string PingData) {
            this.PingAsync(PingData, null);
        }
        
        public void PingAsync(string PingData, object userState) {
            base.InvokeAsync(this.OnBeginPing, new object[] { PingData }, this.OnEndPing, this.OnPingCompleted, userState);
        }
        
        public void LoginAsync(WCFService.SignSvc.LoginRequest Request) {
            this.LoginAsync(Request, null);
        }
        
        public void LoginAsync(WCFService.SignSvc.LoginRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginLogin, new object[] { Request }, this.OnEndLogin, this.OnLoginCompleted, userState);
        }
        
        public void GetSignatureListAsync(WCFService.SignSvc.SignatureListRequest Request) {
            this.GetSignatureListAsync(Request, null);
        }
        
        public void GetSignatureListAsync(WCFService.SignSvc.SignatureListRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginGetSignatureList, new object[] { Request }, this.OnEndGetSignatureList, this.OnGetSignatureListCompleted, userState);
        }
        
        public void VerifyOfflineSessionIDAsync(string HostSessionID, string hostID, WCFService.SignSvc.DocumentInfo doc) {
            this.VerifyOfflineSessionIDAsync(HostSessionID, hostID, doc, null);
        }
        
        public void VerifyOfflineSessionIDAsync(string HostSessionID, string hostID, WCFService.SignSvc.DocumentInfo doc, object userState) {
            base.InvokeAsync(this.OnBeginVerifyOfflineSessionID, new object[] { HostSessionID, hostID, doc }, this.OnEndVerifyOfflineSessionID, this.OnVerifyOfflineSessionIDCompleted, userState);
        }
        
        public void PrepareForSignatureAsync(WCFService.SignSvc.OpenSessionRequest Request) {
            this.PrepareForSignatureAsync(Request, null);
        }
        
        public void PrepareForSignatureAsync(WCFService.SignSvc.OpenSessionRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginPrepareForSignature, new object[] { Request }, this.OnEndPrepareForSignature, this.OnPrepareForSignatureCompleted, userState);
        }
        
        public void GetDocumentListAsync(WCFService.SignSvc.DocumentListRequest Request) {
            this.GetDocumentListAsync(Request, null);
        }
        
        public void GetDocumentListAsync(WCFService.SignSvc.DocumentListRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginGetDocumentList, new object[] { Request }, this.OnEndGetDocumentList, this.OnGetDocumentListCompleted, userState);
        }
        
        public void CreateCompanyAsync(string CallerUserToken, string CallerHostID, string HostSignature, WCFService.SignSvc.CompanyInfo CompanyData) {
            this.CreateCompanyAsync(CallerUserToken, CallerHostID, HostSignature, CompanyData, null);
        }
        
        public void CreateCompanyAsync(string CallerUserToken, string CallerHostID, string HostSignature, WCFService.SignSvc.CompanyInfo CompanyData, object userState) {
            base.InvokeAsync(this.OnBeginCreateCompany, new object[] { CallerUserToken, CallerHostID, HostSignature, CompanyData }, this.OnEndCreateCompany, this.OnCreateCompanyCompleted, userState);
        }
        
        public void GetCompanyInfoAsync(string CallerUserToken, string CallerHostID, string HostSignature, string CompanyID) {
            this.GetCompanyInfoAsync(CallerUserToken, CallerHostID, HostSignature, CompanyID, null);
        }
        
        public void GetCompanyInfoAsync(string CallerUserToken, string CallerHostID, string HostSignature, string CompanyID, object userState) {
            base.InvokeAsync(this.OnBeginGetCompanyInfo, new object[] { CallerUserToken, CallerHostID, HostSignature, CompanyID }, this.OnEndGetCompanyInfo, this.OnGetCompanyInfoCompleted, userState);
        }
        
        public void GetCompanyListAsync(string CallerUserToken, string CallerHostID, string HostSignature, int Take, int From) {
            this.GetCompanyListAsync(CallerUserToken, CallerHostID, HostSignature, Take, From, null);
        }
        
        public void GetCompanyListAsync(string CallerUserToken, string CallerHostID, string HostSignature, int Take, int From, object userState) {
            base.InvokeAsync(this.OnBeginGetCompanyList, new object[] { CallerUserToken, CallerHostID, HostSignature, Take, From }, this.OnEndGetCompanyList, this.OnGetCompanyListCompleted, userState);
        }
        
        public void UpdateCompanyInfoAsync(string CallerUserToken, string CallerHostID, string HostSignature, WCFService.SignSvc.CompanyInfo CompanyData) {
            this.UpdateCompanyInfoAsync(CallerUserToken, CallerHostID, HostSignature, CompanyData, null);
        }
        
        public void UpdateCompanyInfoAsync(string CallerUserToken, string CallerHostID, string HostSignature, WCFService.SignSvc.CompanyInfo CompanyData, object userState) {
            base.InvokeAsync(this.OnBeginUpdateCompanyInfo, new object[] { CallerUserToken, CallerHostID, HostSignature, CompanyData }, this.OnEndUpdateCompanyInfo, this.OnUpdateCompanyInfoCompleted, userState);
        }
        
        public void ResetPasswordAsync(string UserEmail, string HostID, string DeviceSerial, string DeviceSignatureB64) {
            this.ResetPasswordAsync(UserEmail, HostID, DeviceSerial, DeviceSignatureB64, null);
        }
        
        public void ResetPasswordAsync(string UserEmail, string HostID, string DeviceSerial, string DeviceSignatureB64, object userState) {
            base.InvokeAsync(this.OnBeginResetPassword, new object[] { UserEmail, HostID, DeviceSerial, DeviceSignatureB64 }, this.OnEndResetPassword, this.OnResetPasswordCompleted, userState);
        }
        
        public void ChangePasswordAsync(string EncryptedB64SessionID, string NewPassword, string DeviceSerial, string DeviceSignatureB64, string HostID) {
            this.ChangePasswordAsync(EncryptedB64SessionID, NewPassword, DeviceSerial, DeviceSignatureB64, HostID, null);
        }
        
        public void ChangePasswordAsync(string EncryptedB64SessionID, string NewPassword, string DeviceSerial, string DeviceSignatureB64, string HostID, object userState) {
            base.InvokeAsync(this.OnBeginChangePassword, new object[] { EncryptedB64SessionID, NewPassword, DeviceSerial, DeviceSignatureB64, HostID }, this.OnEndChangePassword, this.OnChangePasswordCompleted, userState);
        }
        
        public void ChangeSignatureStatusAsync(string EncryptedB64SessionID, string EncryptedSignatureHostID, int NewStatus, string DeviceSerial, string DeviceSignatureB64, string HostID) {
            this.ChangeSignatureStatusAsync(EncryptedB64SessionID, EncryptedSignatureHostID, NewStatus, DeviceSerial, DeviceSignatureB64, HostID, null);
        }
        
        public void ChangeSignatureStatusAsync(string EncryptedB64SessionID, string EncryptedSignatureHostID, int NewStatus, string DeviceSerial, string DeviceSignatureB64, string HostID, object userState) {
            base.InvokeAsync(this.OnBeginChangeSignatureStatus, new object[] { EncryptedB64SessionID, EncryptedSignatureHostID, NewStatus, DeviceSerial, DeviceSignatureB64, HostID }, this.OnEndChangeSignatureStatus, this.OnChangeSignatureStatusCompleted, userState);
        }
        
        public void ChangeSignatureProcessStatusAsync(string EncryptedB64SessionID, string EncryptedSignatureProcessHostID, int NewStatus, string DeviceSerial, string DeviceSignatureB64, string HostID) {
            this.ChangeSignatureProcessStatusAsync(EncryptedB64SessionID, EncryptedSignatureProcessHostID, NewStatus, DeviceSerial, DeviceSignatureB64, HostID, null);
        }
        
        public void ChangeSignatureProcessStatusAsync(string EncryptedB64SessionID, string EncryptedSignatureProcessHostID, int NewStatus, string DeviceSerial, string DeviceSignatureB64, string HostID, object userState) {
            base.InvokeAsync(this.OnBeginChangeSignatureProcessStatus, new object[] { EncryptedB64SessionID, EncryptedSignatureProcessHostID, NewStatus, DeviceSerial, DeviceSignatureB64, HostID }, this.OnEndChangeSignatureProcessStatus, this.OnChangeSignatureProcessStatusCompleted, userState);
        }
        
        public void SignatureDocumentInfoAsync(WCFService.SignSvc.SignatureDocumentInfoRequest Request) {
            this.SignatureDocumentInfoAsync(Request, null);
        }
        
        public void SignatureDocumentInfoAsync(WCFService.SignSvc.SignatureDocumentInfoRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginSignatureDocumentInfo, new object[] { Request }, this.OnEndSignatureDocumentInfo, this.OnSignatureDocumentInfoCompleted, userState);
        }
        
        public void SessionDocumentInfoAsync(WCFService.SignSvc.SessionDocumentInfoRequest Request) {
            this.SessionDocumentInfoAsync(Request, null);
        }
        
        public void SessionDocumentInfoAsync(WCFService.SignSvc.SessionDocumentInfoRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginSessionDocumentInfo, new object[] { Request }, this.OnEndSessionDocumentInfo, this.OnSessionDocumentInfoCompleted, userState);
        }
        
        public void GetHostEncryptCertificateInfoAsync(WCFService.SignSvc.GetHostEncryptCertificateInfoRequest Request) {
            this.GetHostEncryptCertificateInfoAsync(Request, null);
        }
        
        public void GetHostEncryptCertificateInfoAsync(WCFService.SignSvc.GetHostEncryptCertificateInfoRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginGetHostEncryptCertificateInfo, new object[] { Request }, this.OnEndGetHostEncryptCertificateInfo, this.OnGetHostEncryptCertificateInfoCompleted, userState);
        }
        
        public void DocumentTypeListAsync(WCFService.SignSvc.DocumentTypeListRequest Request) {
            this.DocumentTypeListAsync(Request, null);
        }
        
        public void DocumentTypeListAsync(WCFService.SignSvc.DocumentTypeListRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginDocumentTypeList, new object[] { Request }, this.OnEndDocumentTypeList, this.OnDocumentTypeListCompleted, userState);
        }
        
        public void GetLoggedInUserInfoAsync(WCFService.SignSvc.LoggedInUserInfoRequest Request) {
            this.GetLoggedInUserInfoAsync(Request, null);
        }
        
        public void GetLoggedInUserInfoAsync(WCFService.SignSvc.LoggedInUserInfoRequest Request, object userState) {
            base.InvokeAsync(this.OnBeginGetLoggedInUserInfo, new object[] { Request }, this.OnEndGetLoggedInUserInfo, this.OnGetLoggedInUserInfoCompleted, userState);
        }
        
        public void SendSupportMailAsync(string EncryptedB64SessionID, string DeviceSerial, string DeviceSignatureB64, string UserEmail, string HostID, string Subject, string Body) {
            this.SendSupportMailAsync(EncryptedB64SessionID, DeviceSerial, DeviceSignatureB64, UserEmail, HostID, Subject, Body, null);
        }
        
        public void SendSupportMailAsync(string EncryptedB64SessionID, string DeviceSerial, string DeviceSignatureB64, string UserEmail, string HostID, string Subject, string Body, object userState) {
            base.InvokeAsync(this.OnBeginSendSupportMail, new object[] { EncryptedB64SessionID, DeviceSerial, DeviceSignatureB64, UserEmail, HostID, Subject, Body }, this.OnEndSendSupportMail, this.OnSendSupportMailCompleted, userState);
        }
        
        public void RegisterDeviceAsync(string EncryptedB64SessionID, string DeviceSerial, string DeviceType, string DeviceBarNumber, string HostID) {
            this.RegisterDeviceAsync(EncryptedB64SessionID, DeviceSerial, DeviceType, DeviceBarNumber, HostID, null);
        }
        
        public void RegisterDeviceAsync(string EncryptedB64SessionID, string DeviceSerial, string DeviceType, string DeviceBarNumber, string HostID, object userState) {
            base.InvokeAsync(this.OnBeginRegisterDevice, new object[] { EncryptedB64SessionID, DeviceSerial, DeviceType, DeviceBarNumber, HostID }, this.OnEndRegisterDevice, this.OnRegisterDeviceCompleted, userState);
        }
        
        public void CheckSignPadUpdateAsync(string partner, string host, string platform, string publishversion, string DataToSign, WCFService.SignSvc.DeviceInfo deviceinfo) {
            this.CheckSignPadUpdateAsync(partner, host, platform, publishversion, DataToSign, deviceinfo, null);
        }
        
        public void CheckSignPadUpdateAsync(string partner, string host, string platform, string publishversion, string DataToSign, WCFService.SignSvc.DeviceInfo deviceinfo, object userState) {
            base.InvokeAsync(this.OnBeginCheckSignPadUpdate, new object[] { partner, host, platform, publishversion, DataToSign, deviceinfo }, this.OnEndCheckSignPadUpdate, this.OnCheckSignPadUpdateCompleted, userState);
        }
        
        private void OnCreateSessionCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.CreateSessionCompleted?.Invoke(this, new CreateSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnOpenSessionCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.OpenSessionCompleted?.Invoke(this, new OpenSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnCloseSessionCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.CloseSessionCompleted?.Invoke(this, new CloseSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnCloseOfflineSessionCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.CloseOfflineSessionCompleted?.Invoke(this, new CloseOfflineSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnSessionStatusCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.SessionStatusCompleted?.Invoke(this, new SessionStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnPublishStateCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.PublishStateCompleted?.Invoke(this, new PublishStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnSignOnServerCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.SignOnServerCompleted?.Invoke(this, new SignOnServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnSignXmlOnServerCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.SignXmlOnServerCompleted?.Invoke(this, new SignXmlOnServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnSignPdfOnServerCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.SignPdfOnServerCompleted?.Invoke(this, new SignPdfOnServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnPingCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.PingCompleted?.Invoke(this, new PingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnLoginCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.LoginCompleted?.Invoke(this, new LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnGetSignatureListCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetSignatureListCompleted?.Invoke(this, new GetSignatureListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnVerifyOfflineSessionIDCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.VerifyOfflineSessionIDCompleted?.Invoke(this, new VerifyOfflineSessionIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnPrepareForSignatureCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.PrepareForSignatureCompleted?.Invoke(this, new PrepareForSignatureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnGetDocumentListCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetDocumentListCompleted?.Invoke(this, new GetDocumentListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnCreateCompanyCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.CreateCompanyCompleted?.Invoke(this, new CreateCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnGetCompanyInfoCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetCompanyInfoCompleted?.Invoke(this, new GetCompanyInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnGetCompanyListCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetCompanyListCompleted?.Invoke(this, new GetCompanyListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnUpdateCompanyInfoCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.UpdateCompanyInfoCompleted?.Invoke(this, new UpdateCompanyInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnResetPasswordCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ResetPasswordCompleted?.Invoke(this, new ResetPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnChangePasswordCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ChangePasswordCompleted?.Invoke(this, new ChangePasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnChangeSignatureStatusCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ChangeSignatureStatusCompleted?.Invoke(this, new ChangeSignatureStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnChangeSignatureProcessStatusCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ChangeSignatureProcessStatusCompleted?.Invoke(this, new ChangeSignatureProcessStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnSignatureDocumentInfoCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.SignatureDocumentInfoCompleted?.Invoke(this, new SignatureDocumentInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnSessionDocumentInfoCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.SessionDocumentInfoCompleted?.Invoke(this, new SessionDocumentInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnGetHostEncryptCertificateInfoCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetHostEncryptCertificateInfoCompleted?.Invoke(this, new GetHostEncryptCertificateInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnDocumentTypeListCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.DocumentTypeListCompleted?.Invoke(this, new DocumentTypeListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnGetLoggedInUserInfoCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetLoggedInUserInfoCompleted?.Invoke(this, new GetLoggedInUserInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnSendSupportMailCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.SendSupportMailCompleted?.Invoke(this, new SendSupportMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnRegisterDeviceCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.RegisterDeviceCompleted?.Invoke(this, new RegisterDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        private void OnCheckSignPadUpdateCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.CheckSignPadUpdateCompleted?.Invoke(this, new CheckSignPadUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            base.InvokeAsync(this.OnBeginOpen, null, this.OnEndOpen, this.OnOpenCompleted, userState);
        }
        
        private void OnOpenCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.OpenCompleted?.Invoke(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            base.InvokeAsync(this.OnBeginClose, null, this.OnEndClose, this.OnCloseCompleted, userState);
        }
        
        private void OnCloseCompleted(object state) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.CloseCompleted?.Invoke(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
}
