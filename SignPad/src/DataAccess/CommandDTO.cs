/*
 * Carries a method name and an arbitrary data payload through set-only properties, with all
 * members kept when the linker trims.
 */
using System;
using Xamarin.Forms.Internals;

namespace SignPad.DataAccess
{
  [Preserve( AllMembers = true)]
    public  class CommandDTO
  {
    private String method;
    private object data;
    public CommandDTO() {
        }
    public String Method { set { method = value; } }
    public object Data { set { data = value; } }
  }
}
