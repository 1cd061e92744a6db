
/*
 * Carries the sign-in inputs together: host and login identifiers, password, and whether the login
 * should be kept.
 */
namespace SignPad.ViewModels
{
    public class SignInParam
    {
      public string HostID
      {
        get;
        set;
      }

      public string LoginID
      {
        get;
        set;
      }

      public string Password
      {
        get;
        set;
      }

      public bool KeepLogin
      {
        get;
        set;
      }

      public SignInParam()
      {
      }
    }
}
