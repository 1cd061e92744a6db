using System;

using SignPad.Helpers;
using System.Runtime.CompilerServices;

namespace SignPad.Models
{
  /// <summary>
  /// The common Id and timestamps for stored models. The setters assign the fields directly and
  /// raise no change notifications.
  /// </summary>
  public class BaseDataObject : ObservableObject
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BaseDataObject()
    {
    }

    string id;

    public string Id
    {
      get { return id; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { id = value; }
    }

    DateTimeOffset createdAt;

    public DateTimeOffset CreatedAt
    {
      get { return createdAt; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { createdAt = value; }
    }

    DateTimeOffset updatedAt;

    public DateTimeOffset UpdatedAt
    {
      get { return updatedAt; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { updatedAt = value; }
    }

    string azureVersion;

    public string AzureVersion
    {
      get { return azureVersion; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { azureVersion = value; }
    }
  }
}
