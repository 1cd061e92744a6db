/*
 * Owns one SignSvcAsync service client, built in the constructor and handed out through
 * norsadexSrv. It also defines the certificate-type codes that Host uses to pick certificate
 * names.
 */
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;


using WCFService;

using Xamarin.Essentials;

namespace SignPad.DataAccess
{
    public class LoginRepository
    {
        public const string SignClientCertificateType = "SIGNCLIENT";
        public const string TimestampClientCertificateType = "TIMESTAMPCLIENT";

        private BasicHttpBinding Binding;
        public X509Certificate2 ServerCert { get; private set; }

        private readonly SignSvcAsync _norsadexSrv;
        public SignSvcAsync norsadexSrv
        {
            get
            {
                return _norsadexSrv;
            }
        }

        /// <summary>
        /// The service client talks to the address of the setting SERVICE_URL.
        /// </summary>
        public LoginRepository()
        {
            Binding = new BasicHttpBinding();
            // The setting is read only here, so a repository keeps its first address even if
            // SERVICE_URL changes later.
            _norsadexSrv = new SignSvcAsync(AppSettingManager.Get("SERVICE_URL"));
        }
    }
}
