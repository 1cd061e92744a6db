/*
 * Holds a login's username and password and whether it authenticated.
 */
namespace SignPad.Models
{
    public class LoginPageModel
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public bool IsAuth { get; set; }
    }
}
