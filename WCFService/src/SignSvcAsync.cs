/*
 * Turns the Begin/End call pairs of the IevveNoServer WCF client into tasks, with one client per
 * instance pointed at SignService.svc under a base address. The parameterless constructor takes
 * that address from the static ServiceAddress, so that property must be set before it runs.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using WCFService.SignSvc;

namespace WCFService
{
    public class SignSvcAsync
    {
        public static string ServiceAddress { get; set; }

        private readonly IevveNoServer client;

        public SignSvcAsync() : this(ServiceAddress)
        {
        }

        public SignSvcAsync(string serviceAddress)
        {
            client = new IevveNoServerClient(CreateBinding(), new EndpointAddress(serviceAddress.TrimEnd('/') + "/SignService.svc"));
        }

        internal static BasicHttpBinding CreateBinding()
        {
            // Both size limits are raised to int.MaxValue, so large messages are not rejected.
            return new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue };
        }

        public Task<LoginResponse> LoginAsync(string user, string password)
        {
            // An exception thrown by EndLogin faults the returned task rather than being thrown
            // from this call.
            return Task.Factory.FromAsync(client.BeginLogin, client.EndLogin, new LoginRequest { UserName = user, Password = password }, null);
        }

        public Task<CreateSessionResponse> CreateSessionAsync(CreateSessionRequest request)
        {
            return Task.Factory.FromAsync(client.BeginCreateSession, client.EndCreateSession, request, null);
        }

        public Task<OpenSessionResponse> OpenSessionAsync(OpenSessionRequest request)
        {
            return Task.Factory.FromAsync(client.BeginOpenSession, client.EndOpenSession, request, null);
        }

        public Task<CloseSessionResponse> CloseSessionAsync(CloseSessionRequest request)
        {
            return Task.Factory.FromAsync(client.BeginCloseSession, client.EndCloseSession, request, null);
        }
    }
}
