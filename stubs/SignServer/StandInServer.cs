// Stand-in for the signing web service (IevveNoServer and IevveNoRegisterServer): SOAP 1.1 on 127.0.0.1, in memory.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using WCFService.RegisterSvc;
using WCFService.SignSvc;

namespace SignServer
{
    public class StandInServer
    {
        private const string Tempuri = "http://tempuri.org/";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        private class Session
        {
            public long SigningID;
            public string AccessCode;
            public byte[] Document;
            public byte[] Viewer;
            public bool Closed;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly IDictionary<string, string> users;
        private readonly ConcurrentDictionary<string, Session> sessions = new ConcurrentDictionary<string, Session>();
        private long lastSigningId;

        public string BaseAddress { get; }
        public ConcurrentDictionary<string, string> RegistrationCodes { get; } = new ConcurrentDictionary<string, string>();

        private StandInServer(int port, IDictionary<string, string> users)
        {
            this.users = new Dictionary<string, string>(users);
            BaseAddress = $"http://127.0.0.1:{port}/";
        }

        public static StandInServer Start(int port, IDictionary<string, string> users)
        {
            var server = new StandInServer(port, users);
            server.listener.Prefixes.Add(server.BaseAddress);
            server.listener.Start();
            Task.Run(server.Listen);
            return server;
        }

        public void Stop() => listener.Close();

        private async Task Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string op = action.Substring(action.LastIndexOf('/') + 1);
            XElement content;
            try
            {
                XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                object result = Answer(action, call.Elements().FirstOrDefault());
                content = new XElement(XName.Get(op + "Response", Tempuri), Write(result, op + "Result"));
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                content = new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", e.Message));
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", content));
            byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private object Answer(string action, XElement request)
        {
            switch (action)
            {
                case "http://tempuri.org/IevveNoServer1/Login": return Login(Read<LoginRequest>(request));
                case "http://tempuri.org/IevveNoServer1/CreateSession": return CreateSession(Read<CreateSessionRequest>(request));
                case "http://tempuri.org/IevveNoServer1/OpenSession": return OpenSession(Read<OpenSessionRequest>(request));
                case "http://tempuri.org/IevveNoServer1/CloseSession": return CloseSession(Read<CloseSessionRequest>(request));
                case "http://tempuri.org/IevveNoRegisterServer/OpenRegisterSession": return OpenRegisterSession(Read<OpenRegisterSessionRequest>(request));
                case "http://tempuri.org/IevveNoRegisterServer/CreateRegisterSession": return CreateRegisterSession(Read<CreateRegisterSessionRequest>(request));
                case "http://tempuri.org/IevveNoRegisterServer/CloseRegisterSession": return CloseRegisterSession(Read<CloseRegisterSessionRequest>(request));
                default: throw new NotSupportedException($"The signing-service stand-in lacks the operation '{action}'.");
            }
        }

        private static T Read<T>(XElement element) => (T)new DataContractSerializer(typeof(T), "Request", Tempuri).ReadObject(element.CreateReader());

        private static XElement Write(object value, string name)
        {
            var document = new XDocument();
            using (var writer = document.CreateWriter())
                new DataContractSerializer(value.GetType(), name, Tempuri).WriteObject(writer, value);
            return document.Root;
        }

        private LoginResponse Login(LoginRequest request)
        {
            if (request.UserName == null || !users.TryGetValue(request.UserName, out string password) || password != request.Password)
                return new LoginResponse { ErrorMessage = "Invalid user name or password." };
            return new LoginResponse { UserToken = Guid.NewGuid().ToString("N"), HostID = "standin-host", HostName = "Stand-in signing host" };
        }

        public CreateSessionResponse CreateSession(CreateSessionRequest request)
        {
            if (request.PDFDocumentData == null || request.PDFDocumentView == null)
                throw new InvalidDataException("CreateSession needs the document and the viewer data.");
            var session = new Session
            {
                SigningID = Interlocked.Increment(ref lastSigningId),
                AccessCode = Convert.ToHexString(RandomNumberGenerator.GetBytes(6)),
                Document = request.PDFDocumentData,
                Viewer = request.PDFDocumentView
            };
            sessions[session.AccessCode] = session;
            Console.WriteLine($"session {session.SigningID} created, access code {session.AccessCode}");
            return new CreateSessionResponse { SecureData = new SecureData { SigningID = session.SigningID, AccessCode = session.AccessCode } };
        }

        private Session Find(SecureData secure)
        {
            if (secure?.AccessCode == null || !sessions.TryGetValue(secure.AccessCode, out Session session))
                throw new KeyNotFoundException("No signing session has this access code.");
            return session;
        }

        private OpenSessionResponse OpenSession(OpenSessionRequest request)
        {
            Session session = Find(request.SecureData);
            return new OpenSessionResponse { jobTicket = session.SigningID.ToString(), PDFSignedSigSis0Status = session.Closed ? "SIGNED" : "NOTSIGNED" };
        }

        private CloseSessionResponse CloseSession(CloseSessionRequest request)
        {
            Session session = Find(request.SecureData);
            string sent = request.DigestHash;
            if (session.SigningID != request.SecureData.SigningID || session.Closed)
                throw new InvalidOperationException("The signing session is not open under this signing id.");
            if (sent == null || sent != request.GetDigestHash())
                throw new InvalidDataException("The request's digest does not match its fields.");
            session.Closed = true;
            Console.WriteLine($"session {session.SigningID} closed with {request.Signatures?.Length ?? 0} signature(s), access code {session.AccessCode}");
            return new CloseSessionResponse();
        }

        private OpenRegisterSessionResponse OpenRegisterSession(OpenRegisterSessionRequest request)
        {
            if (string.IsNullOrEmpty(request.SessionID))
                throw new InvalidDataException("OpenRegisterSession needs a session id.");
            string code = RandomNumberGenerator.GetInt32(1000000).ToString("D6");
            if (RegistrationCodes.TryAdd(request.SessionID, code))
                Console.WriteLine($"registration code of session {request.SessionID}: {code}");
            return new OpenRegisterSessionResponse();
        }

        private CreateRegisterSessionResponse CreateRegisterSession(CreateRegisterSessionRequest request)
        {
            bool success = request.RegistrationCode != null && RegistrationCodes.Values.Contains(request.RegistrationCode);
            if (success)
                Console.WriteLine($"device {request.DeviceSerial} registered");
            return new CreateRegisterSessionResponse { Success = success };
        }

        private CloseRegisterSessionResponse CloseRegisterSession(CloseRegisterSessionRequest request)
        {
            return new CloseRegisterSessionResponse { Closed = request.SessionID != null && RegistrationCodes.TryRemove(request.SessionID, out _) };
        }
    }
}
