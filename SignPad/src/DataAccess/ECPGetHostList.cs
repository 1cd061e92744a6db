/*
 * Collects host, login ID, password and keep-login values through set-only properties. The
 * Preserve attribute keeps every member when the linker trims the build.
 */
using System;
using Xamarin.Forms.Internals;

namespace SignPad.DataAccess
{
  [Preserve( AllMembers = true)]
    public  class ECPGetHostList
  {
    private String host;
    private String loginID;
    private String password;
    private bool keepLogin;
    public String Host { set { host = value; } }
    public String LoginID { set { loginID = value; } }
    public String Password { set { password = value; } }
    public bool KeepLogin { set { keepLogin = value; } }
  }

}
