using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Runtime.CompilerServices;
using System.ServiceModel;

namespace WCFService.RegisterSvc
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	public class IevveNoRegisterServerClient : ClientBase<IevveNoRegisterServer>, IevveNoRegisterServer
	{
		public CookieContainer CookieContainer
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event EventHandler<CreateRegisterSessionCompletedEventArgs> CreateRegisterSessionCompleted
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		public event EventHandler<OpenRegisterSessionCompletedEventArgs> OpenRegisterSessionCompleted
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		public event EventHandler<CloseRegisterSessionCompletedEventArgs> CloseRegisterSessionCompleted
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		public event EventHandler<PingCompletedEventArgs> PingCompleted
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		public event EventHandler<IsActiveCompletedEventArgs> IsActiveCompleted
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		public event EventHandler<IsActiveSecureCompletedEventArgs> IsActiveSecureCompleted
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		public event EventHandler<GetRegisteredConfigurationCompletedEventArgs> GetRegisteredConfigurationCompleted
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		public event EventHandler<UpdateUserInfoCompletedEventArgs> UpdateUserInfoCompleted
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		public event EventHandler<IsActiveUserCompletedEventArgs> IsActiveUserCompleted
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		public event EventHandler<AsyncCompletedEventArgs> OpenCompleted
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		public event EventHandler<AsyncCompletedEventArgs> CloseCompleted
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnCreateRegisterSessionCompleted(object state)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CreateRegisterSessionAsync(CreateRegisterSessionRequest Request)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CreateRegisterSessionAsync(CreateRegisterSessionRequest Request, object userState)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnOpenRegisterSessionCompleted(object state)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OpenRegisterSessionAsync(OpenRegisterSessionRequest Request)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OpenRegisterSessionAsync(OpenRegisterSessionRequest Request, object userState)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnCloseRegisterSessionCompleted(object state)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CloseRegisterSessionAsync(CloseRegisterSessionRequest Request)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CloseRegisterSessionAsync(CloseRegisterSessionRequest Request, object userState)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPingCompleted(object state)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void PingAsync(string PingData)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void PingAsync(string PingData, object userState)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnIsActiveCompleted(object state)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void IsActiveAsync(string DeviceSerial, string DeviceType, string CheckSessionID, string HostID)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void IsActiveAsync(string DeviceSerial, string DeviceType, string CheckSessionID, string HostID, object userState)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnIsActiveSecureCompleted(object state)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void IsActiveSecureAsync(string DeviceSerial, string DeviceType, string CheckSessionID, string HostID, string CheckSessionIDEncrypted)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void IsActiveSecureAsync(string DeviceSerial, string DeviceType, string CheckSessionID, string HostID, string CheckSessionIDEncrypted, object userState)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnGetRegisteredConfigurationCompleted(object state)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GetRegisteredConfigurationAsync(string RegistrationID)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GetRegisteredConfigurationAsync(string RegistrationID, object userState)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnUpdateUserInfoCompleted(object state)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UpdateUserInfoAsync(UpdateUserInfoRequest Request)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UpdateUserInfoAsync(UpdateUserInfoRequest Request, object userState)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnIsActiveUserCompleted(object state)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void IsActiveUserAsync(HostInfo Host, string UserExternalHostID, string CheckSessionID)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void IsActiveUserAsync(HostInfo Host, string UserExternalHostID, string CheckSessionID, object userState)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnOpenCompleted(object state)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OpenAsync()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OpenAsync(object userState)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnCloseCompleted(object state)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CloseAsync()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CloseAsync(object userState)
		{
		}
	}
}
