/*
 * A plain result holder with public error, warning and tag fields.
 */
using System;
using Xamarin.Forms.Internals;

namespace SignPad.DataAccess
{
  [Preserve( AllMembers = true)]
    public  class CommandResult
  {
    public String Error;
    public String Warning;
    public String Tag;
    public object TagObject;
  }
}
