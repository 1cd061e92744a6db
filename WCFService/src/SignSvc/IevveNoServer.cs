namespace WCFService.SignSvc {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SignSvc.IevveNoServer")]
    public interface IevveNoServer {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer1/CreateSession", ReplyAction="http://tempuri.org/IevveNoServer1/CreateSessionResponse")]
        System.IAsyncResult BeginCreateSession(CreateSessionRequest Request, System.AsyncCallback callback, object asyncState);
        
        CreateSessionResponse EndCreateSession(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer1/OpenSession", ReplyAction="http://tempuri.org/IevveNoServer1/OpenSessionResponse")]
        System.IAsyncResult BeginOpenSession(OpenSessionRequest Request, System.AsyncCallback callback, object asyncState);
        
        OpenSessionResponse EndOpenSession(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer1/CloseSession", ReplyAction="http://tempuri.org/IevveNoServer1/CloseSessionResponse")]
        System.IAsyncResult BeginCloseSession(CloseSessionRequest Request, System.AsyncCallback callback, object asyncState);
        
        CloseSessionResponse EndCloseSession(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer1/CloseOfflineSession", ReplyAction="http://tempuri.org/IevveNoServer1/CloseOfflineSessionResponse")]
        System.IAsyncResult BeginCloseOfflineSession(CloseOfflineSessionRequest Request, System.AsyncCallback callback, object asyncState);
        
        CloseSessionResponse EndCloseOfflineSession(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer1/SessionStatus", ReplyAction="http://tempuri.org/IevveNoServer1/SessionStatusResponse")]
        System.IAsyncResult BeginSessionStatus(SessionStatusRequest Request, System.AsyncCallback callback, object asyncState);
        
        SessionStatusResponse EndSessionStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer1/PublishState", ReplyAction="http://tempuri.org/IevveNoServer1/PublishStateResponse")]
        System.IAsyncResult BeginPublishState(PublishStateRequest Request, System.AsyncCallback callback, object asyncState);
        
        bool EndPublishState(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer1/SignOnServer", ReplyAction="http://tempuri.org/IevveNoServer1/SignOnServerResponse")]
        System.IAsyncResult BeginSignOnServer(SignOnServerRequest Request, System.AsyncCallback callback, object asyncState);
        
        SignOnServerResponse EndSignOnServer(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer1/SignXmlOnServer", ReplyAction="http://tempuri.org/IevveNoServer1/SignXmlOnServerResponse")]
        System.IAsyncResult BeginSignXmlOnServer(SignXmlOnServerRequest Request, System.AsyncCallback callback, object asyncState);
        
        SignXmlOnServerResponse EndSignXmlOnServer(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer1/SignPdfOnServer", ReplyAction="http://tempuri.org/IevveNoServer1/SignPdfOnServerResponse")]
        System.IAsyncResult BeginSignPdfOnServer(SignPdfOnServerRequest Request, System.AsyncCallback callback, object asyncState);
        
        SignPdfOnServerResponse EndSignPdfOnServer(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer1/Ping", ReplyAction="http://tempuri.org/IevveNoServer1/PingResponse")]
        System.IAsyncResult BeginPing(string PingData, System.AsyncCallback callback, object asyncState);
        
        string EndPing(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer1/Login", ReplyAction="http://tempuri.org/IevveNoServer1/LoginResponse")]
        System.IAsyncResult BeginLogin(LoginRequest Request, System.AsyncCallback callback, object asyncState);
        
        LoginResponse EndLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer1/GetSignatureList", ReplyAction="http://tempuri.org/IevveNoServer1/GetSignatureListResponse")]
        System.IAsyncResult BeginGetSignatureList(SignatureListRequest Request, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<SignatureListResponseItem> EndGetSignatureList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer1/VerifyOfflineSessionID", ReplyAction="http://tempuri.org/IevveNoServer1/VerifyOfflineSessionIDResponse")]
        System.IAsyncResult BeginVerifyOfflineSessionID(string HostSessionID, string hostID, DocumentInfo doc, System.AsyncCallback callback, object asyncState);
        
        VerifyOfflineSessionIDResponse EndVerifyOfflineSessionID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer1/PrepareForSignature", ReplyAction="http://tempuri.org/IevveNoServer1/PrepareForSignatureResponse")]
        System.IAsyncResult BeginPrepareForSignature(OpenSessionRequest Request, System.AsyncCallback callback, object asyncState);
        
        PrepareForSignatureResponse EndPrepareForSignature(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/GetDocumentList", ReplyAction="http://tempuri.org/IevveNoServer2/GetDocumentListResponse")]
        System.IAsyncResult BeginGetDocumentList(DocumentListRequest Request, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<DocumentListResponseItem> EndGetDocumentList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/CreateCompany", ReplyAction="http://tempuri.org/IevveNoServer2/CreateCompanyResponse")]
        System.IAsyncResult BeginCreateCompany(string CallerUserToken, string CallerHostID, string HostSignature, CompanyInfo CompanyData, System.AsyncCallback callback, object asyncState);
        
        int EndCreateCompany(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/GetCompanyInfo", ReplyAction="http://tempuri.org/IevveNoServer2/GetCompanyInfoResponse")]
        System.IAsyncResult BeginGetCompanyInfo(string CallerUserToken, string CallerHostID, string HostSignature, string CompanyID, System.AsyncCallback callback, object asyncState);
        
        CompanyInfo EndGetCompanyInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/GetCompanyList", ReplyAction="http://tempuri.org/IevveNoServer2/GetCompanyListResponse")]
        System.IAsyncResult BeginGetCompanyList(string CallerUserToken, string CallerHostID, string HostSignature, int Take, int From, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<CompanyInfo> EndGetCompanyList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/UpdateCompanyInfo", ReplyAction="http://tempuri.org/IevveNoServer2/UpdateCompanyInfoResponse")]
        System.IAsyncResult BeginUpdateCompanyInfo(string CallerUserToken, string CallerHostID, string HostSignature, CompanyInfo CompanyData, System.AsyncCallback callback, object asyncState);
        
        int EndUpdateCompanyInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/ResetPassword", ReplyAction="http://tempuri.org/IevveNoServer2/ResetPasswordResponse")]
        System.IAsyncResult BeginResetPassword(string UserEmail, string HostID, string DeviceSerial, string DeviceSignatureB64, System.AsyncCallback callback, object asyncState);
        
        int EndResetPassword(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/ChangePassword", ReplyAction="http://tempuri.org/IevveNoServer2/ChangePasswordResponse")]
        System.IAsyncResult BeginChangePassword(string EncryptedB64SessionID, string NewPassword, string DeviceSerial, string DeviceSignatureB64, string HostID, System.AsyncCallback callback, object asyncState);
        
        int EndChangePassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/ChangeSignatureStatus", ReplyAction="http://tempuri.org/IevveNoServer2/ChangeSignatureStatusResponse")]
        System.IAsyncResult BeginChangeSignatureStatus(string EncryptedB64SessionID, string EncryptedSignatureHostID, int NewStatus, string DeviceSerial, string DeviceSignatureB64, string HostID, System.AsyncCallback callback, object asyncState);
        
        int EndChangeSignatureStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/ChangeSignatureProcessStatus", ReplyAction="http://tempuri.org/IevveNoServer2/ChangeSignatureProcessStatusResponse")]
        System.IAsyncResult BeginChangeSignatureProcessStatus(string EncryptedB64SessionID, string EncryptedSignatureProcessHostID, int NewStatus, string DeviceSerial, string DeviceSignatureB64, string HostID, System.AsyncCallback callback, object asyncState);
        
        int EndChangeSignatureProcessStatus(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/SignatureDocumentInfo", ReplyAction="http://tempuri.org/IevveNoServer2/SignatureDocumentInfoResponse")]
        System.IAsyncResult BeginSignatureDocumentInfo(SignatureDocumentInfoRequest Request, System.AsyncCallback callback, object asyncState);
        
        SignatureDocumentInfoResponse EndSignatureDocumentInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/SessionDocumentInfo", ReplyAction="http://tempuri.org/IevveNoServer2/SessionDocumentInfoResponse")]
        System.IAsyncResult BeginSessionDocumentInfo(SessionDocumentInfoRequest Request, System.AsyncCallback callback, object asyncState);
        
        SessionDocumentInfoResponse EndSessionDocumentInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/GetHostEncryptCertificateInfo", ReplyAction="http://tempuri.org/IevveNoServer2/GetHostEncryptCertificateInfoResponse")]
        System.IAsyncResult BeginGetHostEncryptCertificateInfo(GetHostEncryptCertificateInfoRequest Request, System.AsyncCallback callback, object asyncState);
        
        GetHostEncryptCertificateInfoResponse EndGetHostEncryptCertificateInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/DocumentTypeList", ReplyAction="http://tempuri.org/IevveNoServer2/DocumentTypeListResponse")]
        System.IAsyncResult BeginDocumentTypeList(DocumentTypeListRequest Request, System.AsyncCallback callback, object asyncState);
        
        DocumentTypeListResponse EndDocumentTypeList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/GetLoggedInUserInfo", ReplyAction="http://tempuri.org/IevveNoServer2/GetLoggedInUserInfoResponse")]
        System.IAsyncResult BeginGetLoggedInUserInfo(LoggedInUserInfoRequest Request, System.AsyncCallback callback, object asyncState);
        
        LoggedInUserInfoResponse EndGetLoggedInUserInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/SendSupportMail", ReplyAction="http://tempuri.org/IevveNoServer2/SendSupportMailResponse")]
        System.IAsyncResult BeginSendSupportMail(string EncryptedB64SessionID, string DeviceSerial, string DeviceSignatureB64, string UserEmail, string HostID, string Subject, string Body, System.AsyncCallback callback, object asyncState);
        
        int EndSendSupportMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/RegisterDevice", ReplyAction="http://tempuri.org/IevveNoServer2/RegisterDeviceResponse")]
        System.IAsyncResult BeginRegisterDevice(string EncryptedB64SessionID, string DeviceSerial, string DeviceType, string DeviceBarNumber, string HostID, System.AsyncCallback callback, object asyncState);
        
        int EndRegisterDevice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoServer2/CheckSignPadUpdate", ReplyAction="http://tempuri.org/IevveNoServer2/CheckSignPadUpdateResponse")]
        System.IAsyncResult BeginCheckSignPadUpdate(string partner, string host, string platform, string publishversion, string DataToSign, DeviceInfo deviceinfo, System.AsyncCallback callback, object asyncState);
        
        CheckSignPadUpdateResponse EndCheckSignPadUpdate(System.IAsyncResult result);
    }
}
