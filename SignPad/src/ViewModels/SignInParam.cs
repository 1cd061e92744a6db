using System.Runtime.CompilerServices;

namespace SignPad.ViewModels
{
    /// <summary>
    /// Holds the sign-in credentials and whether the login should be kept.
    /// </summary>
    public class SignInParam
    {
      public string HostID
      {
        get;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set;
      }

      public string LoginID
      {
        get;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set;
      }

      public string Password
      {
        get;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set;
      }

      public bool KeepLogin
      {
        get;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public SignInParam()
      {
      }
    }
}
