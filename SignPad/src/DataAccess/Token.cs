/*
 * Holds a JWT string in a public field, kept from linker trimming.
 */
using System;
using Xamarin.Forms.Internals;

namespace SignPad.DataAccess
{
  [Preserve( AllMembers = true)]
    public  class Token
  {
    public String JWTTOken;
  }
}
