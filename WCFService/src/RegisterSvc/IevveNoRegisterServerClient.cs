using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.ServiceModel;

namespace WCFService.RegisterSvc
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	public class IevveNoRegisterServerClient : ClientBase<IevveNoRegisterServer>, IevveNoRegisterServer
	{
		private EventHandler<CreateRegisterSessionCompletedEventArgs> createRegisterSessionCompleted;
		private EventHandler<OpenRegisterSessionCompletedEventArgs> openRegisterSessionCompleted;
		private EventHandler<CloseRegisterSessionCompletedEventArgs> closeRegisterSessionCompleted;
		private EventHandler<PingCompletedEventArgs> pingCompleted;
		private EventHandler<IsActiveCompletedEventArgs> isActiveCompleted;
		private EventHandler<IsActiveSecureCompletedEventArgs> isActiveSecureCompleted;
		private EventHandler<GetRegisteredConfigurationCompletedEventArgs> getRegisteredConfigurationCompleted;
		private EventHandler<UpdateUserInfoCompletedEventArgs> updateUserInfoCompleted;
		private EventHandler<IsActiveUserCompletedEventArgs> isActiveUserCompleted;
		private EventHandler<AsyncCompletedEventArgs> openCompleted;
		private EventHandler<AsyncCompletedEventArgs> closeCompleted;

		public IevveNoRegisterServerClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
		{
		}

		public CookieContainer CookieContainer
		{
			set
			{
			}
		}

		public event EventHandler<CreateRegisterSessionCompletedEventArgs> CreateRegisterSessionCompleted
		{
			add
			{
				this.createRegisterSessionCompleted += value;
			}
			remove
			{
				this.createRegisterSessionCompleted -= value;
			}
		}

		public event EventHandler<OpenRegisterSessionCompletedEventArgs> OpenRegisterSessionCompleted
		{
			add
			{
				this.openRegisterSessionCompleted += value;
			}
			remove
			{
				this.openRegisterSessionCompleted -= value;
			}
		}

		public event EventHandler<CloseRegisterSessionCompletedEventArgs> CloseRegisterSessionCompleted
		{
			add
			{
				this.closeRegisterSessionCompleted += value;
			}
			remove
			{
				this.closeRegisterSessionCompleted -= value;
			}
		}

		public event EventHandler<PingCompletedEventArgs> PingCompleted
		{
			add
			{
				this.pingCompleted += value;
			}
			remove
			{
				this.pingCompleted -= value;
			}
		}

		public event EventHandler<IsActiveCompletedEventArgs> IsActiveCompleted
		{
			add
			{
				this.isActiveCompleted += value;
			}
			remove
			{
				this.isActiveCompleted -= value;
			}
		}

		public event EventHandler<IsActiveSecureCompletedEventArgs> IsActiveSecureCompleted
		{
			add
			{
				this.isActiveSecureCompleted += value;
			}
			remove
			{
				this.isActiveSecureCompleted -= value;
			}
		}

		public event EventHandler<GetRegisteredConfigurationCompletedEventArgs> GetRegisteredConfigurationCompleted
		{
			add
			{
				this.getRegisteredConfigurationCompleted += value;
			}
			remove
			{
				this.getRegisteredConfigurationCompleted -= value;
			}
		}

		public event EventHandler<UpdateUserInfoCompletedEventArgs> UpdateUserInfoCompleted
		{
			add
			{
				this.updateUserInfoCompleted += value;
			}
			remove
			{
				this.updateUserInfoCompleted -= value;
			}
		}

		public event EventHandler<IsActiveUserCompletedEventArgs> IsActiveUserCompleted
		{
			add
			{
				this.isActiveUserCompleted += value;
			}
			remove
			{
				this.isActiveUserCompleted -= value;
			}
		}

		public event EventHandler<AsyncCompletedEventArgs> OpenCompleted
		{
			add
			{
				this.openCompleted += value;
			}
			remove
			{
				this.openCompleted -= value;
			}
		}

		public event EventHandler<AsyncCompletedEventArgs> CloseCompleted
		{
			add
			{
				this.closeCompleted += value;
			}
			remove
			{
				this.closeCompleted -= value;
			}
		}

		IAsyncResult IevveNoRegisterServer.BeginCreateRegisterSession(CreateRegisterSessionRequest Request, AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginCreateRegisterSession(Request, callback, asyncState);
		}

		CreateRegisterSessionResponse IevveNoRegisterServer.EndCreateRegisterSession(IAsyncResult result)
		{
			return base.Channel.EndCreateRegisterSession(result);
		}

		private IAsyncResult OnBeginCreateRegisterSession(object[] inValues, AsyncCallback callback, object asyncState)
		{
			return ((IevveNoRegisterServer)(this)).BeginCreateRegisterSession(((CreateRegisterSessionRequest)(inValues[0])), callback, asyncState);
		}

		private object[] OnEndCreateRegisterSession(IAsyncResult result)
		{
			return new object[] { ((IevveNoRegisterServer)(this)).EndCreateRegisterSession(result) };
		}

		IAsyncResult IevveNoRegisterServer.BeginOpenRegisterSession(OpenRegisterSessionRequest Request, AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginOpenRegisterSession(Request, callback, asyncState);
		}

		OpenRegisterSessionResponse IevveNoRegisterServer.EndOpenRegisterSession(IAsyncResult result)
		{
			return base.Channel.EndOpenRegisterSession(result);
		}

		private IAsyncResult OnBeginOpenRegisterSession(object[] inValues, AsyncCallback callback, object asyncState)
		{
			return ((IevveNoRegisterServer)(this)).BeginOpenRegisterSession(((OpenRegisterSessionRequest)(inValues[0])), callback, asyncState);
		}

		private object[] OnEndOpenRegisterSession(IAsyncResult result)
		{
			return new object[] { ((IevveNoRegisterServer)(this)).EndOpenRegisterSession(result) };
		}

		IAsyncResult IevveNoRegisterServer.BeginCloseRegisterSession(CloseRegisterSessionRequest Request, AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginCloseRegisterSession(Request, callback, asyncState);
		}

		CloseRegisterSessionResponse IevveNoRegisterServer.EndCloseRegisterSession(IAsyncResult result)
		{
			return base.Channel.EndCloseRegisterSession(result);
		}

		private IAsyncResult OnBeginCloseRegisterSession(object[] inValues, AsyncCallback callback, object asyncState)
		{
			return ((IevveNoRegisterServer)(this)).BeginCloseRegisterSession(((CloseRegisterSessionRequest)(inValues[0])), callback, asyncState);
		}

		private object[] OnEndCloseRegisterSession(IAsyncResult result)
		{
			return new object[] { ((IevveNoRegisterServer)(this)).EndCloseRegisterSession(result) };
		}

		IAsyncResult IevveNoRegisterServer.BeginPing(string PingData, AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginPing(PingData, callback, asyncState);
		}

		string IevveNoRegisterServer.EndPing(IAsyncResult result)
		{
			return base.Channel.EndPing(result);
		}

		private IAsyncResult OnBeginPing(object[] inValues, AsyncCallback callback, object asyncState)
		{
			return ((IevveNoRegisterServer)(this)).BeginPing(((string)(inValues[0])), callback, asyncState);
		}

		private object[] OnEndPing(IAsyncResult result)
		{
			return new object[] { ((IevveNoRegisterServer)(this)).EndPing(result) };
		}

		IAsyncResult IevveNoRegisterServer.BeginIsActive(string DeviceSerial, string DeviceType, string CheckSessionID, string HostID, AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginIsActive(DeviceSerial, DeviceType, CheckSessionID, HostID, callback, asyncState);
		}

		bool IevveNoRegisterServer.EndIsActive(IAsyncResult result)
		{
			return base.Channel.EndIsActive(result);
		}

		private IAsyncResult OnBeginIsActive(object[] inValues, AsyncCallback callback, object asyncState)
		{
			return ((IevveNoRegisterServer)(this)).BeginIsActive(((string)(inValues[0])), ((string)(inValues[1])), ((string)(inValues[2])), ((string)(inValues[3])), callback, asyncState);
		}

		private object[] OnEndIsActive(IAsyncResult result)
		{
			return new object[] { ((IevveNoRegisterServer)(this)).EndIsActive(result) };
		}

		IAsyncResult IevveNoRegisterServer.BeginIsActiveSecure(string DeviceSerial, string DeviceType, string CheckSessionID, string HostID, string CheckSessionIDEncrypted, AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginIsActiveSecure(DeviceSerial, DeviceType, CheckSessionID, HostID, CheckSessionIDEncrypted, callback, asyncState);
		}

		bool IevveNoRegisterServer.EndIsActiveSecure(IAsyncResult result)
		{
			return base.Channel.EndIsActiveSecure(result);
		}

		private IAsyncResult OnBeginIsActiveSecure(object[] inValues, AsyncCallback callback, object asyncState)
		{
			return ((IevveNoRegisterServer)(this)).BeginIsActiveSecure(((string)(inValues[0])), ((string)(inValues[1])), ((string)(inValues[2])), ((string)(inValues[3])), ((string)(inValues[4])), callback, asyncState);
		}

		private object[] OnEndIsActiveSecure(IAsyncResult result)
		{
			return new object[] { ((IevveNoRegisterServer)(this)).EndIsActiveSecure(result) };
		}

		IAsyncResult IevveNoRegisterServer.BeginGetRegisteredConfiguration(string RegistrationID, AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginGetRegisteredConfiguration(RegistrationID, callback, asyncState);
		}

		string IevveNoRegisterServer.EndGetRegisteredConfiguration(IAsyncResult result)
		{
			return base.Channel.EndGetRegisteredConfiguration(result);
		}

		private IAsyncResult OnBeginGetRegisteredConfiguration(object[] inValues, AsyncCallback callback, object asyncState)
		{
			return ((IevveNoRegisterServer)(this)).BeginGetRegisteredConfiguration(((string)(inValues[0])), callback, asyncState);
		}

		private object[] OnEndGetRegisteredConfiguration(IAsyncResult result)
		{
			return new object[] { ((IevveNoRegisterServer)(this)).EndGetRegisteredConfiguration(result) };
		}

		IAsyncResult IevveNoRegisterServer.BeginUpdateUserInfo(UpdateUserInfoRequest Request, AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginUpdateUserInfo(Request, callback, asyncState);
		}

		bool IevveNoRegisterServer.EndUpdateUserInfo(IAsyncResult result)
		{
			return base.Channel.EndUpdateUserInfo(result);
		}

		private IAsyncResult OnBeginUpdateUserInfo(object[] inValues, AsyncCallback callback, object asyncState)
		{
			return ((IevveNoRegisterServer)(this)).BeginUpdateUserInfo(((UpdateUserInfoRequest)(inValues[0])), callback, asyncState);
		}

		private object[] OnEndUpdateUserInfo(IAsyncResult result)
		{
			return new object[] { ((IevveNoRegisterServer)(this)).EndUpdateUserInfo(result) };
		}

		IAsyncResult IevveNoRegisterServer.BeginIsActiveUser(HostInfo Host, string UserExternalHostID, string CheckSessionID, AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginIsActiveUser(Host, UserExternalHostID, CheckSessionID, callback, asyncState);
		}

		bool IevveNoRegisterServer.EndIsActiveUser(IAsyncResult result)
		{
			return base.Channel.EndIsActiveUser(result);
		}

		private IAsyncResult OnBeginIsActiveUser(object[] inValues, AsyncCallback callback, object asyncState)
		{
			return ((IevveNoRegisterServer)(this)).BeginIsActiveUser(((HostInfo)(inValues[0])), ((string)(inValues[1])), ((string)(inValues[2])), callback, asyncState);
		}

		private object[] OnEndIsActiveUser(IAsyncResult result)
		{
			return new object[] { ((IevveNoRegisterServer)(this)).EndIsActiveUser(result) };
		}

		private IAsyncResult OnBeginOpen(object[] inValues, AsyncCallback callback, object asyncState)
		{
			return ((ICommunicationObject)(this)).BeginOpen(callback, asyncState);
		}

		private object[] OnEndOpen(IAsyncResult result)
		{
			((ICommunicationObject)(this)).EndOpen(result);
			return null;
		}

		private IAsyncResult OnBeginClose(object[] inValues, AsyncCallback callback, object asyncState)
		{
			return ((ICommunicationObject)(this)).BeginClose(callback, asyncState);
		}

		private object[] OnEndClose(IAsyncResult result)
		{
			((ICommunicationObject)(this)).EndClose(result);
			return null;
		}

		private void OnCreateRegisterSessionCompleted(object state)
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.createRegisterSessionCompleted?.Invoke(this, new CreateRegisterSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}

		public void CreateRegisterSessionAsync(CreateRegisterSessionRequest Request)
		{
			this.CreateRegisterSessionAsync(Request, null);
		}

		public void CreateRegisterSessionAsync(CreateRegisterSessionRequest Request, object userState)
		{
			base.InvokeAsync(this.OnBeginCreateRegisterSession, new object[] { Request }, this.OnEndCreateRegisterSession, this.OnCreateRegisterSessionCompleted, userState);
		}

		private void OnOpenRegisterSessionCompleted(object state)
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.openRegisterSessionCompleted?.Invoke(this, new OpenRegisterSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}

		public void OpenRegisterSessionAsync(OpenRegisterSessionRequest Request)
		{
			this.OpenRegisterSessionAsync(Request, null);
		}

		public void OpenRegisterSessionAsync(OpenRegisterSessionRequest Request, object userState)
		{
			base.InvokeAsync(this.OnBeginOpenRegisterSession, new object[] { Request }, this.OnEndOpenRegisterSession, this.OnOpenRegisterSessionCompleted, userState);
		}

		private void OnCloseRegisterSessionCompleted(object state)
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.closeRegisterSessionCompleted?.Invoke(this, new CloseRegisterSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}

		public void CloseRegisterSessionAsync(CloseRegisterSessionRequest Request)
		{
			this.CloseRegisterSessionAsync(Request, null);
		}

		public void CloseRegisterSessionAsync(CloseRegisterSessionRequest Request, object userState)
		{
			base.InvokeAsync(this.OnBeginCloseRegisterSession, new object[] { Request }, this.OnEndCloseRegisterSession, this.OnCloseRegisterSessionCompleted, userState);
		}

		private void OnPingCompleted(object state)
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.pingCompleted?.Invoke(this, new PingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}

		public void PingAsync(string PingData)
		{
			this.PingAsync(PingData, null);
		}

		public void PingAsync(string PingData, object userState)
		{
			base.InvokeAsync(this.OnBeginPing, new object[] { PingData }, this.OnEndPing, this.OnPingCompleted, userState);
		}

		private void OnIsActiveCompleted(object state)
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.isActiveCompleted?.Invoke(this, new IsActiveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}

		public void IsActiveAsync(string DeviceSerial, string DeviceType, string CheckSessionID, string HostID)
		{
			this.IsActiveAsync(DeviceSerial, DeviceType, CheckSessionID, HostID, null);
		}

		public void IsActiveAsync(string DeviceSerial, string DeviceType, string CheckSessionID, string HostID, object userState)
		{
			base.InvokeAsync(this.OnBeginIsActive, new object[] { DeviceSerial, DeviceType, CheckSessionID, HostID }, this.OnEndIsActive, this.OnIsActiveCompleted, userState);
		}

		private void OnIsActiveSecureCompleted(object state)
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.isActiveSecureCompleted?.Invoke(this, new IsActiveSecureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}

		public void IsActiveSecureAsync(string DeviceSerial, string DeviceType, string CheckSessionID, string HostID, string CheckSessionIDEncrypted)
		{
			this.IsActiveSecureAsync(DeviceSerial, DeviceType, CheckSessionID, HostID, CheckSessionIDEncrypted, null);
		}

		public void IsActiveSecureAsync(string DeviceSerial, string DeviceType, string CheckSessionID, string HostID, string CheckSessionIDEncrypted, object userState)
		{
			base.InvokeAsync(this.OnBeginIsActiveSecure, new object[] { DeviceSerial, DeviceType, CheckSessionID, HostID, CheckSessionIDEncrypted }, this.OnEndIsActiveSecure, this.OnIsActiveSecureCompleted, userState);
		}

		private void OnGetRegisteredConfigurationCompleted(object state)
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.getRegisteredConfigurationCompleted?.Invoke(this, new GetRegisteredConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}

		public void GetRegisteredConfigurationAsync(string RegistrationID)
		{
			this.GetRegisteredConfigurationAsync(RegistrationID, null);
		}

		public void GetRegisteredConfigurationAsync(string RegistrationID, object userState)
		{
			base.InvokeAsync(this.OnBeginGetRegisteredConfiguration, new object[] { RegistrationID }, this.OnEndGetRegisteredConfiguration, this.OnGetRegisteredConfigurationCompleted, userState);
		}

		private void OnUpdateUserInfoCompleted(object state)
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.updateUserInfoCompleted?.Invoke(this, new UpdateUserInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}

		public void UpdateUserInfoAsync(UpdateUserInfoRequest Request)
		{
			this.UpdateUserInfoAsync(Request, null);
		}

		public void UpdateUserInfoAsync(UpdateUserInfoRequest Request, object userState)
		{
			base.InvokeAsync(this.OnBeginUpdateUserInfo, new object[] { Request }, this.OnEndUpdateUserInfo, this.OnUpdateUserInfoCompleted, userState);
		}

		private void OnIsActiveUserCompleted(object state)
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.isActiveUserCompleted?.Invoke(this, new IsActiveUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}

		public void IsActiveUserAsync(HostInfo Host, string UserExternalHostID, string CheckSessionID)
		{
			this.IsActiveUserAsync(Host, UserExternalHostID, CheckSessionID, null);
		}

		public void IsActiveUserAsync(HostInfo Host, string UserExternalHostID, string CheckSessionID, object userState)
		{
			base.InvokeAsync(this.OnBeginIsActiveUser, new object[] { Host, UserExternalHostID, CheckSessionID }, this.OnEndIsActiveUser, this.OnIsActiveUserCompleted, userState);
		}

		private void OnOpenCompleted(object state)
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.openCompleted?.Invoke(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
		}

		public void OpenAsync()
		{
			this.OpenAsync(null);
		}

		public void OpenAsync(object userState)
		{
			base.InvokeAsync(this.OnBeginOpen, null, this.OnEndOpen, this.OnOpenCompleted, userState);
		}

		private void OnCloseCompleted(object state)
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.closeCompleted?.Invoke(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
		}

		public void CloseAsync()
		{
			this.CloseAsync(null);
		}

		public void CloseAsync(object userState)
		{
			base.InvokeAsync(this.OnBeginClose, null, this.OnEndClose, this.OnCloseCompleted, userState);
		}
	}
}
