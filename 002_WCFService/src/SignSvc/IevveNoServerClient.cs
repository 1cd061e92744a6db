namespace WCFService.SignSvc {
    using System.Diagnostics;
    using System.ServiceModel;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IevveNoServerClient : System.ServiceModel.ClientBase<WCFService.SignSvc.IevveNoServer>, WCFService.SignSvc.IevveNoServer {
        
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
        
        public void CreateSessionAsync(WCFService.SignSvc.CreateSessionRequest Request) {
        }
        
        public void CreateSessionAsync(WCFService.SignSvc.CreateSessionRequest Request, object userState) {
        }
        
        public void OpenSessionAsync(WCFService.SignSvc.OpenSessionRequest Request) {
        }
        
        public void OpenSessionAsync(WCFService.SignSvc.OpenSessionRequest Request, object userState) {
        }
        
        public void CloseSessionAsync(WCFService.SignSvc.CloseSessionRequest Request) {
        }
        
        public void CloseSessionAsync(WCFService.SignSvc.CloseSessionRequest Request, object userState) {
        }
        
        public void CloseOfflineSessionAsync(WCFService.SignSvc.CloseOfflineSessionRequest Request) {
        }
        
        public void CloseOfflineSessionAsync(WCFService.SignSvc.CloseOfflineSessionRequest Request, object userState) {
        }
        
        public void SessionStatusAsync(WCFService.SignSvc.SessionStatusRequest Request) {
        }
        
        public void SessionStatusAsync(WCFService.SignSvc.SessionStatusRequest Request, object userState) {
        }
        
        public void PublishStateAsync(WCFService.SignSvc.PublishStateRequest Request) {
        }
        
        public void PublishStateAsync(WCFService.SignSvc.PublishStateRequest Request, object userState) {
        }
        
        public void SignOnServerAsync(WCFService.SignSvc.SignOnServerRequest Request) {
        }
        
        public void SignOnServerAsync(WCFService.SignSvc.SignOnServerRequest Request, object userState) {
        }
        
        public void SignXmlOnServerAsync(WCFService.SignSvc.SignXmlOnServerRequest Request) {
        }
        
        public void SignXmlOnServerAsync(WCFService.SignSvc.SignXmlOnServerRequest Request, object userState) {
        }
        
        public void SignPdfOnServerAsync(WCFService.SignSvc.SignPdfOnServerRequest Request) {
        }
        
        public void SignPdfOnServerAsync(WCFService.SignSvc.SignPdfOnServerRequest Request, object userState) {
        }
        
        public void PingAsync(string PingData) {
        }
        
        public void PingAsync(string PingData, object userState) {
        }
        
        public void LoginAsync(WCFService.SignSvc.LoginRequest Request) {
        }
        
        public void LoginAsync(WCFService.SignSvc.LoginRequest Request, object userState) {
        }
        
        public void GetSignatureListAsync(WCFService.SignSvc.SignatureListRequest Request) {
        }
        
        public void GetSignatureListAsync(WCFService.SignSvc.SignatureListRequest Request, object userState) {
        }
        
        public void VerifyOfflineSessionIDAsync(string HostSessionID, string hostID, WCFService.SignSvc.DocumentInfo doc) {
        }
        
        public void VerifyOfflineSessionIDAsync(string HostSessionID, string hostID, WCFService.SignSvc.DocumentInfo doc, object userState) {
        }
        
        public void PrepareForSignatureAsync(WCFService.SignSvc.OpenSessionRequest Request) {
        }
        
        public void PrepareForSignatureAsync(WCFService.SignSvc.OpenSessionRequest Request, object userState) {
        }
        
        public void GetDocumentListAsync(WCFService.SignSvc.DocumentListRequest Request) {
        }
        
        public void GetDocumentListAsync(WCFService.SignSvc.DocumentListRequest Request, object userState) {
        }
        
        public void CreateCompanyAsync(string CallerUserToken, string CallerHostID, string HostSignature, WCFService.SignSvc.CompanyInfo CompanyData) {
        }
        
        public void CreateCompanyAsync(string CallerUserToken, string CallerHostID, string HostSignature, WCFService.SignSvc.CompanyInfo CompanyData, object userState) {
        }
        
        public void GetCompanyInfoAsync(string CallerUserToken, string CallerHostID, string HostSignature, string CompanyID) {
        }
        
        public void GetCompanyInfoAsync(string CallerUserToken, string CallerHostID, string HostSignature, string CompanyID, object userState) {
        }
        
        public void GetCompanyListAsync(string CallerUserToken, string CallerHostID, string HostSignature, int Take, int From) {
        }
        
        public void GetCompanyListAsync(string CallerUserToken, string CallerHostID, string HostSignature, int Take, int From, object userState) {
        }
        
        public void UpdateCompanyInfoAsync(string CallerUserToken, string CallerHostID, string HostSignature, WCFService.SignSvc.CompanyInfo CompanyData) {
        }
        
        public void UpdateCompanyInfoAsync(string CallerUserToken, string CallerHostID, string HostSignature, WCFService.SignSvc.CompanyInfo CompanyData, object userState) {
        }
        
        public void ResetPasswordAsync(string UserEmail, string HostID, string DeviceSerial, string DeviceSignatureB64) {
        }
        
        public void ResetPasswordAsync(string UserEmail, string HostID, string DeviceSerial, string DeviceSignatureB64, object userState) {
        }
        
        public void ChangePasswordAsync(string EncryptedB64SessionID, string NewPassword, string DeviceSerial, string DeviceSignatureB64, string HostID) {
        }
        
        public void ChangePasswordAsync(string EncryptedB64SessionID, string NewPassword, string DeviceSerial, string DeviceSignatureB64, string HostID, object userState) {
        }
        
        public void ChangeSignatureStatusAsync(string EncryptedB64SessionID, string EncryptedSignatureHostID, int NewStatus, string DeviceSerial, string DeviceSignatureB64, string HostID) {
        }
        
        public void ChangeSignatureStatusAsync(string EncryptedB64SessionID, string EncryptedSignatureHostID, int NewStatus, string DeviceSerial, string DeviceSignatureB64, string HostID, object userState) {
        }
        
        public void ChangeSignatureProcessStatusAsync(string EncryptedB64SessionID, string EncryptedSignatureProcessHostID, int NewStatus, string DeviceSerial, string DeviceSignatureB64, string HostID) {
        }
        
        public void ChangeSignatureProcessStatusAsync(string EncryptedB64SessionID, string EncryptedSignatureProcessHostID, int NewStatus, string DeviceSerial, string DeviceSignatureB64, string HostID, object userState) {
        }
        
        public void SignatureDocumentInfoAsync(WCFService.SignSvc.SignatureDocumentInfoRequest Request) {
        }
        
        public void SignatureDocumentInfoAsync(WCFService.SignSvc.SignatureDocumentInfoRequest Request, object userState) {
        }
        
        public void SessionDocumentInfoAsync(WCFService.SignSvc.SessionDocumentInfoRequest Request) {
        }
        
        public void SessionDocumentInfoAsync(WCFService.SignSvc.SessionDocumentInfoRequest Request, object userState) {
        }
        
        public void GetHostEncryptCertificateInfoAsync(WCFService.SignSvc.GetHostEncryptCertificateInfoRequest Request) {
        }
        
        public void GetHostEncryptCertificateInfoAsync(WCFService.SignSvc.GetHostEncryptCertificateInfoRequest Request, object userState) {
        }
        
        public void DocumentTypeListAsync(WCFService.SignSvc.DocumentTypeListRequest Request) {
        }
        
        public void DocumentTypeListAsync(WCFService.SignSvc.DocumentTypeListRequest Request, object userState) {
        }
        
        public void GetLoggedInUserInfoAsync(WCFService.SignSvc.LoggedInUserInfoRequest Request) {
        }
        
        public void GetLoggedInUserInfoAsync(WCFService.SignSvc.LoggedInUserInfoRequest Request, object userState) {
        }
        
        public void SendSupportMailAsync(string EncryptedB64SessionID, string DeviceSerial, string DeviceSignatureB64, string UserEmail, string HostID, string Subject, string Body) {
        }
        
        public void SendSupportMailAsync(string EncryptedB64SessionID, string DeviceSerial, string DeviceSignatureB64, string UserEmail, string HostID, string Subject, string Body, object userState) {
        }
        
        public void RegisterDeviceAsync(string EncryptedB64SessionID, string DeviceSerial, string DeviceType, string DeviceBarNumber, string HostID) {
        }
        
        public void RegisterDeviceAsync(string EncryptedB64SessionID, string DeviceSerial, string DeviceType, string DeviceBarNumber, string HostID, object userState) {
        }
        
        public void CheckSignPadUpdateAsync(string partner, string host, string platform, string publishversion, string DataToSign, WCFService.SignSvc.DeviceInfo deviceinfo) {
        }
        
        public void CheckSignPadUpdateAsync(string partner, string host, string platform, string publishversion, string DataToSign, WCFService.SignSvc.DeviceInfo deviceinfo, object userState) {
        }
        
        private void OnCreateSessionCompleted(object state) {
        }
        
        private void OnOpenSessionCompleted(object state) {
        }
        
        private void OnCloseSessionCompleted(object state) {
        }
        
        private void OnCloseOfflineSessionCompleted(object state) {
        }
        
        private void OnSessionStatusCompleted(object state) {
        }
        
        private void OnPublishStateCompleted(object state) {
        }
        
        private void OnSignOnServerCompleted(object state) {
        }
        
        private void OnSignXmlOnServerCompleted(object state) {
        }
        
        private void OnSignPdfOnServerCompleted(object state) {
        }
        
        private void OnPingCompleted(object state) {
        }
        
        private void OnLoginCompleted(object state) {
        }
        
        private void OnGetSignatureListCompleted(object state) {
        }
        
        private void OnVerifyOfflineSessionIDCompleted(object state) {
        }
        
        private void OnPrepareForSignatureCompleted(object state) {
        }
        
        private void OnGetDocumentListCompleted(object state) {
        }
        
        private void OnCreateCompanyCompleted(object state) {
        }
        
        private void OnGetCompanyInfoCompleted(object state) {
        }
        
        private void OnGetCompanyListCompleted(object state) {
        }
        
        private void OnUpdateCompanyInfoCompleted(object state) {
        }
        
        private void OnResetPasswordCompleted(object state) {
        }
        
        private void OnChangePasswordCompleted(object state) {
        }
        
        private void OnChangeSignatureStatusCompleted(object state) {
        }
        
        private void OnChangeSignatureProcessStatusCompleted(object state) {
        }
        
        private void OnSignatureDocumentInfoCompleted(object state) {
        }
        
        private void OnSessionDocumentInfoCompleted(object state) {
        }
        
        private void OnGetHostEncryptCertificateInfoCompleted(object state) {
        }
        
        private void OnDocumentTypeListCompleted(object state) {
        }
        
        private void OnGetLoggedInUserInfoCompleted(object state) {
        }
        
        private void OnSendSupportMailCompleted(object state) {
        }
        
        private void OnRegisterDeviceCompleted(object state) {
        }
        
        private void OnCheckSignPadUpdateCompleted(object state) {
        }
        
        public void OpenAsync() {
        }
        
        public void OpenAsync(object userState) {
        }
        
        private void OnOpenCompleted(object state) {
        }
        
        public void CloseAsync() {
        }
        
        public void CloseAsync(object userState) {
        }
        
        private void OnCloseCompleted(object state) {
        }
    }
}
