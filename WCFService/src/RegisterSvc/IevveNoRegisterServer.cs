namespace WCFService.RegisterSvc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RegisterSvc.IevveNoRegisterServer")]
    public interface IevveNoRegisterServer {

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoRegisterServer/CreateRegisterSession", ReplyAction="http://tempuri.org/IevveNoRegisterServer/CreateRegisterSessionResponse")]
        System.IAsyncResult BeginCreateRegisterSession(CreateRegisterSessionRequest Request, System.AsyncCallback callback, object asyncState);

        CreateRegisterSessionResponse EndCreateRegisterSession(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoRegisterServer/OpenRegisterSession", ReplyAction="http://tempuri.org/IevveNoRegisterServer/OpenRegisterSessionResponse")]
        System.IAsyncResult BeginOpenRegisterSession(OpenRegisterSessionRequest Request, System.AsyncCallback callback, object asyncState);

        OpenRegisterSessionResponse EndOpenRegisterSession(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoRegisterServer/CloseRegisterSession", ReplyAction="http://tempuri.org/IevveNoRegisterServer/CloseRegisterSessionResponse")]
        System.IAsyncResult BeginCloseRegisterSession(CloseRegisterSessionRequest Request, System.AsyncCallback callback, object asyncState);

        CloseRegisterSessionResponse EndCloseRegisterSession(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoRegisterServer/Ping", ReplyAction="http://tempuri.org/IevveNoRegisterServer/PingResponse")]
        System.IAsyncResult BeginPing(string PingData, System.AsyncCallback callback, object asyncState);

        string EndPing(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoRegisterServer/IsActive", ReplyAction="http://tempuri.org/IevveNoRegisterServer/IsActiveResponse")]
        System.IAsyncResult BeginIsActive(string DeviceSerial, string DeviceType, string CheckSessionID, string HostID, System.AsyncCallback callback, object asyncState);

        bool EndIsActive(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoRegisterServer/IsActiveSecure", ReplyAction="http://tempuri.org/IevveNoRegisterServer/IsActiveSecureResponse")]
        System.IAsyncResult BeginIsActiveSecure(string DeviceSerial, string DeviceType, string CheckSessionID, string HostID, string CheckSessionIDEncrypted, System.AsyncCallback callback, object asyncState);

        bool EndIsActiveSecure(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoRegisterServer/GetRegisteredConfiguration", ReplyAction="http://tempuri.org/IevveNoRegisterServer/GetRegisteredConfigurationResponse")]
        System.IAsyncResult BeginGetRegisteredConfiguration(string RegistrationID, System.AsyncCallback callback, object asyncState);

        string EndGetRegisteredConfiguration(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoRegisterServer/UpdateUserInfo", ReplyAction="http://tempuri.org/IevveNoRegisterServer/UpdateUserInfoResponse")]
        System.IAsyncResult BeginUpdateUserInfo(UpdateUserInfoRequest Request, System.AsyncCallback callback, object asyncState);

        bool EndUpdateUserInfo(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IevveNoRegisterServer/IsActiveUser", ReplyAction="http://tempuri.org/IevveNoRegisterServer/IsActiveUserResponse")]
        System.IAsyncResult BeginIsActiveUser(HostInfo Host, string UserExternalHostID, string CheckSessionID, System.AsyncCallback callback, object asyncState);

        bool EndIsActiveUser(System.IAsyncResult result);
    }
}
