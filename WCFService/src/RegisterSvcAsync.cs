/*
 * Wraps the register service's Begin/End proxy calls in tasks so callers can await opening,
 * creating and closing a register session. The endpoint is the given base address plus the fixed
 * path "RegisterService.svc", using the binding that SignSvcAsync.CreateBinding builds; the
 * parameterless constructor takes its base address from SignSvcAsync too.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using WCFService.RegisterSvc;

namespace WCFService
{
    public class RegisterSvcAsync
    {
        private readonly IevveNoRegisterServer client;

        public RegisterSvcAsync() : this(SignSvcAsync.ServiceAddress)
        {
        }

        public RegisterSvcAsync(string serviceAddress)
        {
            // TrimEnd strips every trailing slash, so "base/" and "base//" both become
            // "base/RegisterService.svc"; a null address throws here.
            client = new IevveNoRegisterServerClient(SignSvcAsync.CreateBinding(), new EndpointAddress(serviceAddress.TrimEnd('/') + "/RegisterService.svc"));
        }

        public Task<OpenRegisterSessionResponse> OpenRegisterSessionAsync(string sessionId)
        {
            return Task.Factory.FromAsync(client.BeginOpenRegisterSession, client.EndOpenRegisterSession, new OpenRegisterSessionRequest { SessionID = sessionId }, null);
        }

        public async Task<bool> CreateSessionAsync(string norsadexXmlMessage, string deviceSerial, string registrationCode)
        {
            var request = new CreateRegisterSessionRequest { NorsadexXmlMessage = norsadexXmlMessage, DeviceSerial = deviceSerial, RegistrationCode = registrationCode };
            // Only the Success flag of the response reaches the caller; a fault raised by
            // EndCreateRegisterSession surfaces as an exception from the await.
            return (await Task.Factory.FromAsync(client.BeginCreateRegisterSession, client.EndCreateRegisterSession, request, null)).Success;
        }

        public async Task<bool> CloseRegisterSessionAsync(string sessionId)
        {
            var request = new CloseRegisterSessionRequest { SessionID = sessionId };
            return (await Task.Factory.FromAsync(client.BeginCloseRegisterSession, client.EndCloseRegisterSession, request, null)).Closed;
        }
    }
}
