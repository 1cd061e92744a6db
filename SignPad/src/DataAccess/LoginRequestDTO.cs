/*
 * Carries the fields of a login or password-change request (host, login ID, password, previous
 * password and token) through write-only properties kept from linker removal.
 */
using Xamarin.Forms;

namespace SignPad.DataAccess
{
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public class LoginRequestDTO
    {
        private string _hostID;
        public string HostID { set => _hostID = value; }

        private string _loginID;
        public string LoginID { set => _loginID = value; }

        private string _password;
        public string Password { set => _password = value; }

        private string _oldPassword;
        public string OldPassword { set => _oldPassword = value; }

        private string _token;
        public string Token { set => _token = value; }
    }
}
