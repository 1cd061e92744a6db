/*
 * Builds requests for a signing service and a register service from a NorsadexMessageModel and
 * sends them through async service wrappers. In the signing flow, CreateSession checks that the
 * document is PDF/A-3 and that viewer data is present before sending. CloseSession first runs
 * CreateSession, then reuses the returned SecureData to build a close request. That close request
 * carries the signature texts, the signing certificate's serial number and an XML signature made
 * with the certificate's RSA key. In the register flow, a register session is opened before the
 * device session is created with the device serial number.
 */
using System;
using System.Collections.Generic;
using SignPad;
using SignPad.Views;
using Xamarin.Forms;
using SignPad.Models;
using SignPad.Interfaces;
using System.Threading.Tasks;
using WCFService;
using WCFService.SignSvc;
using System.ServiceModel;
using WCFService.RegisterSvc;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Linq;
using System.IO;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using SignPad.Cryptography;
using System.Security.Cryptography.Xml;
using Xamarin.Essentials;
using System.Net.Mail;
using DeviceInfo = SignPad.Models.DeviceInfo;

namespace SignPad.DataAccess
{
    public class DataRepository
    {
        BasicHttpBinding Binding;
        public string CallbackURL;
        /// <summary>
        /// Last location read by GetLocation; overwritten on every call and null when the platform
        /// has no cached fix.
        /// </summary>
        Location location;

        internal static X509Certificate2 PrivateCert { get; }

        public DataRepository()
        {
         
        }

        /// <summary>
        /// Forwards to App.Log at error level; the null-conditional call makes this a no-op when no
        /// logger is set.
        /// </summary>
        public void logMessage(string message)
        {
            App.Log?.Error(message);
        }

        #region BIOMETRIC NEW SERVICES
        private void RegisterServer_OpenRegisterSessionCompleted(OpenRegisterSessionResponse response, string sessionId)
        {

        }

        private void RegisterServer_CloseRegisterSessionCompleted(CloseRegisterSessionResponse response)
        {

        }

        private void SetBasicAuthCredentials<T>(ClientBase<T> client) where T : class
        {
        }



        private void AddCertificate(byte[] certificateThumbprint)
        {
        }
        #endregion

        #region Signature
        /// <summary>
        /// Returns the service response together with the access code that was sent, so callers
        /// keep both. SigningID is fixed at 0 here.
        /// </summary>
        public async Task<Tuple<OpenSessionResponse, string>> OpenSession(NorsadexMessageModel evveNoParams)
        {

            // Setup the request parameters
            OpenSessionRequest Request = new OpenSessionRequest
            {
                SecureData = new SecureData
                {
                    AccessCode = evveNoParams.NorsadexAccessCode,
                    SigningID = 0
                },
                SigningOptions = SigningOption.Default
            };

            List<IAppSetting> Settings = new AppSettingManager().Settings.ToList();

            SignSvcAsync svc = new SignSvcAsync();
            var response = await svc.OpenSessionAsync( Request);
            return new Tuple<OpenSessionResponse, string>(response, Request.SecureData.AccessCode);
        }

        /// <summary>
        /// Checks run in a fixed order and the service is called only if all pass. A null
        /// DocumentData throws PDF_DOCUMENT_IS_NULL_EXCEPTION. A document that is not PDF/A-3
        /// throws DOCUMENT_IS_NOT_PDFA3_EXCEPTION before the viewer data is looked at. Missing
        /// ViewerData then throws VIEWER_DATA_IS_NULL_EXCEPTION.
        /// </summary>
        public async Task<CreateSessionResponse> CreateSession(NorsadexMessageModel evveNoParams)
        {
            // Convert.ToInt32 turns a null SigningId into 0 and throws for a non-numeric value or
            // one outside the Int32 range.
            CreateSessionRequest Request = new CreateSessionRequest
            {
                SecureData = new SecureData
                {
                    SigningID = Convert.ToInt32(evveNoParams.SigningId),
                    AccessCode = evveNoParams.NorsadexAccessCode
                }
            };
            if (evveNoParams.DocumentData != null)
            {
                bool isPdfA3 = await IsPDFA3(evveNoParams.DocumentData);
                if (isPdfA3)
                    Request.PDFDocumentData = evveNoParams.DocumentData;


                else throw new Exception("DOCUMENT_IS_NOT_PDFA3_EXCEPTION");

                if (evveNoParams.ViewerData != null)
                    Request.PDFDocumentView = evveNoParams.ViewerData;

                else throw new Exception("VIEWER_DATA_IS_NULL_EXCEPTION");
            }
            else throw new Exception("PDF_DOCUMENT_IS_NULL_EXCEPTION");

            SignSvcAsync svc = new SignSvcAsync();
            return await svc.CreateSessionAsync( Request);
        }

        public async Task OpenRegisterSession(NorsadexMessageModel evveNoParams)
        {

            RegisterSvcAsync svc = new RegisterSvcAsync();
            await svc.OpenRegisterSessionAsync( "s13b");
        }
        public async Task<bool> CreateRegisterSession(NorsadexMessageModel evveNoParams)
        {
            # region creatersession for device signatures

            // The register session is opened before the device session is created; the message
            // depends on IsQuabeNexLab.
            await OpenRegisterSession(evveNoParams);
            NorsadexMessage norsadexMessage;
            if (evveNoParams.IsQuabeNexLab)
                norsadexMessage = new NorsadexMessage { NorsadexXmlMessage = evveNoParams.HelloLabMessage };
            else norsadexMessage = new NorsadexMessage { NorsadexXmlMessage = evveNoParams.HelloPilotMessage };
            // The model rides along on the message so RegisterServer_CreateSession can read its
            // Code.
            norsadexMessage.EvveNoParams = evveNoParams;

            DeviceInfo deviceInfo = new DeviceInfo(evveNoParams);
            return await RegisterServer_CreateSession(norsadexMessage, deviceInfo);

            #endregion
        }

        /// <summary>
        /// Sends the chosen XML message, the device serial number and the model's Code, and returns
        /// the service's boolean result unchanged.
        /// </summary>
        public async Task<bool> RegisterServer_CreateSession(NorsadexMessage norsadexMessage, DeviceInfo deviceInfo)
        {

            RegisterSvcAsync svc = new RegisterSvcAsync();
            return await svc.CreateSessionAsync(norsadexMessage.NorsadexXmlMessage, deviceInfo.SerialNumber, norsadexMessage.EvveNoParams.Code);
        }

        #endregion
        /// <summary>
        /// SigningID is converted with Convert.ToInt64 here. A null pageList throws
        /// NullReferenceException at ToArray.
        /// </summary>
        public void RemoveSignatures(NorsadexMessageModel evveNoParams, List<PageData> pageList)
        {
            //Initialize parameter and calls WCF operation
            var request = new RemoveSignaturesRequest();
            request.SecureData = new SecureData();
            request.SecureData.AccessCode = evveNoParams.NorsadexAccessCode;
            request.SecureData.SigningID = Convert.ToInt64(evveNoParams.SigningId);
            request.Pages = pageList.ToArray();
            SignSvcAsync svc = new SignSvcAsync();

        }

        /// <summary>
        /// The signature projection is lazy and is only enumerated when the request is built, after
        /// CreateSession has returned. Any exception from CreateSession's document checks therefore
        /// ends this method before anything is sent.
        /// </summary>
        public async Task<CloseSessionResponse> CloseSession(NorsadexMessageModel evveNoParams, DocumentEntry document)
        {
            //Initialize parameter and calls WCF operation

            IEnumerable<SignatureCloseData> signatureList = document.SignatureList.Select(d => new SignatureCloseData { SignatureIndex = d.SignatureIndex, SignatureText = d.SignatureText });

            // Setup the request parameters
            CreateSessionResponse createResponse = await CreateSession(evveNoParams);

            // The crypto handler is keyed to the SecureData of the session just created, not to
            // the caller's access code.
            CryptoHandler crypto = new CryptoHandler(createResponse.SecureData);

            Location localLocation = await GetLocation();
            List<IAppSetting> settings = new AppSettingManager().Settings.ToList();

            // The cast throws if the resource under this key holds another type.
            X509Certificate2 signingCert = (X509Certificate2)App.Current.Resources["SigningCertificate"];

            // SecureData comes from the CreateSession response. The options are a bitwise
            // combination of three SigningOption flags.
            var Request = new CloseSessionRequest
            {
                SecureData = createResponse.SecureData,
                SigningOptions = SigningOption.Default | SigningOption.Paging | SigningOption.SigningPage,
                Signatures = signatureList.ToArray()
            };


            // Example: Guid.Empty is replaced by a fresh Guid.NewGuid(), while any other stored ID
            // is kept as is.
            var ServerDataID = (document.ServerDataID == Guid.Empty) ? Guid.NewGuid() : document.ServerDataID;

            var deviceInfo = new DeviceInfo(evveNoParams);


            // X509Certificate.GetSerialNumber returns the bytes in little-endian order, the
            // reverse of the hex serial string.
            byte[] serialNumberBytes = signingCert.GetSerialNumber();
            Request.DigitalCertificateSerialNumber = serialNumberBytes;

            // The same digest string feeds both the CryptoHandler signature and the XML signature
            // built below.
            string myHash = Request.GetDigestHash();
            string hashSignature = crypto.GetDigitalSignature(myHash);

            XmlElement signature;
            // The certificate's RSA private key signs the XML; null when it has none.
            using (var p = signingCert.GetRSAPrivateKey())
            {

                // The element is stored on the request inside the using block; the key object is
                // disposed once the block exits.
                signature = SignedXmlExtension.GetSignatureElement(myHash, Request.SecureData.AccessCode, p);
                Request.XMLDSigSignature = signature;

            }
            SignSvcAsync svc = new SignSvcAsync();
            return await svc.CloseSessionAsync( Request);
        }


        /// <summary>
        /// True for a PDF whose XMP metadata names PDF/A part 3; a null array throws from the
        /// MemoryStream constructor.
        /// </summary>
        private async Task<bool> IsPDFA3(byte[] pdfdocument)
        {
            // ISO-8859-1 maps every byte to exactly one character, so binary PDF content reads
            // without decoding errors.
            using (Stream Document = new MemoryStream(pdfdocument))
            using (var reader = new StreamReader(Document, System.Text.Encoding.GetEncoding("ISO-8859-1")))
            {
                string text = reader.ReadToEnd();
                // Example: text starting "%PDF-1.7" and containing <pdfaid:part>3 or
                // pdfaid:part="3" returns true. Text with pdfaid:part="2", or without the "%PDF-"
                // header, returns false.
                return text.StartsWith("%PDF-") && System.Text.RegularExpressions.Regex.IsMatch(text, @"pdfaid:part(>|=[""'])3");
            }
        }

        /// <summary>
        /// Returns the platform's cached last-known location without requesting a new fix. The
        /// result is also stored in the location field and written to the console when it is not
        /// null.
        /// </summary>
        async Task<Location> GetLocation()
        {
            location = await Geolocation.GetLastKnownLocationAsync();

            if (location != null)
            {
                Console.WriteLine($"Latitude: {location.Latitude}, Longitude: {location.Longitude}, Altitude: {location.Altitude}");
            }

            return location;
        }

    }
}
