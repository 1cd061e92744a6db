/*
 * Holds per-request context (host address and ID, user token, user ID and user object, and
 * language code) in write-only properties kept from linker removal.
 */
using SignPad.Models;
using Xamarin.Forms;

namespace SignPad.DataAccess
{
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public class MessageHeader
    {
        private string _HostUrl;
        public string HostUrl { set => _HostUrl = value; }

        private string _UserToken;
        public string UserToken { set => _UserToken = value; }

        private string _HostID;
        public string HostID { set => _HostID = value; }

        /// <summary>
        /// UserID and UserInfo are assigned separately; nothing here keeps them in agreement.
        /// </summary>
        private int _UserID;
        public int UserID { set => _UserID = value; }

        private User _UserInfo;
        public User UserInfo { set => _UserInfo = value; }

        private string _languageCode;
        public string LanguageCode { set => _languageCode = value; }
    }
}
