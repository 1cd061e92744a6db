/*
 * Holds one host's configuration (addresses, folders, timestamp-service settings, sign-pad
 * switches, and the related company, certificates, messages and sign image) in private fields set
 * through write-only properties. Only two members can be read: APICertificateName and
 * TimeStampCertificateName. Each searches the certificate list for the first entry whose type
 * matches a constant on LoginRepository and returns that entry's name. The certificate list must
 * therefore be assigned before either name is read, or both return null. No setter validates or
 * converts its value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SignPad.Models;
using Xamarin.Forms;

namespace SignPad.DataAccess
{
    /// <summary>
    /// Preserve with AllMembers keeps every member, including these setter-only properties, from
    /// being stripped by the Xamarin linker.
    /// </summary>
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public class Host
    {
        private string _hostID;
        public string HostID { set => _hostID = value; }

        private string _hostName;
        public string HostName { set => _hostName = value; }

        private string _description;
        public string Description { set => _description = value; }

        private string _callBackUrl;
        public string CallBackUrl { set => _callBackUrl = value; }

        private string _registrationUrl;
        public string RegistrationUrl { set => _registrationUrl = value; }

        private string _signUrl;
        public string SignUrl { set => _signUrl = value; }

        private bool _active;
        public bool Active { set => _active = value; }

        private string _proxyUrl;
        public string ProxyUrl { set => _proxyUrl = value; }

        private string _proxyUrls;
        public string ProxyUrlS { set => _proxyUrls = value; }

        private string _changePasswordCallbackUrl;
        public string ChangePasswordCallbackUrl { set => _changePasswordCallbackUrl = value; }

        private string _os;
        public string OS { set => _os = value; }
        
        private string _workingFolder;
        public string WorkingFolder { set => _workingFolder = value; }

        private string _installFolder;
        public string InstallFolder { set => _installFolder = value; }

        private string _documentFolder;
        public string DocumentFolder { set => _documentFolder = value; }

        /// <summary>
        /// Set separately from Company below; nothing here checks that the two refer to the same
        /// company.
        /// </summary>
        private int _companyID;
        public int CompanyID { set => _companyID = value; }

        private DateTime? _created;
        /// <summary>
        /// Null means no creation time was supplied; nothing here fills it in.
        /// </summary>
        public DateTime? Created { set => _created = value; }

        private Company _company;
        public virtual Company Company { set => _company = value; }

        /// <summary>
        /// Source for both certificate-name getters below; it may stay null, in which case both
        /// return null instead of throwing.
        /// </summary>
        private List<Certificate> _CertificateList;
        public List<Certificate> CertificateList 
        { 
            set => _CertificateList = value; 
        }

        private List<Message> _MessageList;
        public List<Message> MessageList { set => _MessageList = value; }

        private bool _TimeStampEnabled;
        public bool TimeStampEnabled { set => _TimeStampEnabled = value; }

        private string _TimeStampServerTypeID;
        public string TimeStampServerTypeID { set => _TimeStampServerTypeID = value; }

        private string _TimeStampUrl;
        public string TimeStampUrl { set => _TimeStampUrl = value; }

        private string _TimeStampID;
        public string TimeStampID { set => _TimeStampID = value; }

        private string _TimeStampPassword;
        public string TimeStampPassword { set => _TimeStampPassword = value; }

        private string _TimeStampProxy;
        public string TimeStampProxy { set => _TimeStampProxy = value; }

        private string _TimeStampClientTypeID;
        public string TimeStampClientTypeID { set => _TimeStampClientTypeID = value; }

        public string APICertificateName
        {
            // Takes the first certificate, in list order, whose CertificateTypeID equals
            // SIGNCLIENT by case-sensitive ordinal comparison. Example: entries (TIMESTAMPCLIENT,
            // "T"), (SIGNCLIENT, "A"), (SIGNCLIENT, "B") give "A". A list with no SIGNCLIENT
            // entry, an empty list or a null list gives null.
            get => _CertificateList?.Where(a => a.CertificateTypeID == LoginRepository.SignClientCertificateType)?.FirstOrDefault()?.Name;
        }

        public string TimeStampCertificateName
        {
            // Same search as APICertificateName but for TIMESTAMPCLIENT, so the example list above
            // gives "T". A matching certificate whose Name is null also yields null, so a null
            // result does not prove that no certificate matched.
            get => _CertificateList?.Where(a => a.CertificateTypeID == LoginRepository.TimestampClientCertificateType)?.FirstOrDefault()?.Name;
        }

        /// <summary>
        /// Kept alongside SignImage; the two are assigned separately and nothing here keeps them
        /// consistent.
        /// </summary>
        private int? _SignImageID;
        public int? SignImageID { set => _SignImageID = value; }

        private SignImageDTO _SignImage;
        public virtual SignImageDTO SignImage { set => _SignImage = value; }

        private bool _FixedSignOrder;
        public bool FixedSignOrder { set => _FixedSignOrder = value; }

        private string _SignColorID;
        public string SignColorID { set => _SignColorID = value; }

        private string _AcceptMessage;
        public string AcceptMessage { set => _AcceptMessage = value; }

        private string _SignLocationID;
        public string SignLocationID { set => _SignLocationID = value; }

        private bool _CheckSendEnabled;
        public bool CheckSendEnabled { set => _CheckSendEnabled = value; }

        private int _SignPadAutoCloseSec;
        public int SignPadAutoCloseSec { set => _SignPadAutoCloseSec = value; }

        private bool _SignPadEnableLogin;
        public bool SignPadEnableLogin { set => _SignPadEnableLogin = value; }

        private bool _SignPadEnableDeviceSignCheck;
        public bool SignPadEnableDeviceSignCheck { set => _SignPadEnableDeviceSignCheck = value; }

        private bool _SignPadEnableDeviceListCheck;
        public bool SignPadEnableDeviceListCheck { set => _SignPadEnableDeviceListCheck = value; }

        private bool _SignPadEnableDeviceAutoReg;
        public bool SignPadEnableDeviceAutoReg { set => _SignPadEnableDeviceAutoReg = value; }

        private bool _SignPadDisableOutdatedCert;
        public bool SignPadDisableOutdatedCert { set => _SignPadDisableOutdatedCert = value; }

        private bool _SignPadEnableClientCheck;
        public bool SignPadEnableClientCheck { set => _SignPadEnableClientCheck = value; }

        private bool _SignPadEnableClientDeviceCheck;
        public bool SignPadEnableClientDeviceCheck { set => _SignPadEnableClientDeviceCheck = value; }

        private string _SignContainerAlertEmail;
        public string SignContainerAlertEmail { set => _SignContainerAlertEmail = value; }

        private int _BufferTimeoutDay;
        public int BufferTimeoutDay { set => _BufferTimeoutDay = value; }

        private int _BiometryResolutionSignCount;
        public int BiometryResolutionSignCount { set => _BiometryResolutionSignCount = value; }
    }
}
