/*
 * Holds the identity and timestamp fields shared by stored data objects: an id, creation and
 * update times as DateTimeOffset, and a version string. Its setters assign the fields without
 * raising change notifications.
 */
using System;

using SignPad.Helpers;

namespace SignPad.Models
{
  public class BaseDataObject : ObservableObject
  {
    public BaseDataObject()
    {
    }

    string id;

    public string Id
    {
      get { return id; }
      set { id = value; }
    }

    DateTimeOffset createdAt;

    public DateTimeOffset CreatedAt
    {
      get { return createdAt; }
      set { createdAt = value; }
    }

    DateTimeOffset updatedAt;

    public DateTimeOffset UpdatedAt
    {
      get { return updatedAt; }
      set { updatedAt = value; }
    }

    string azureVersion;

    public string AzureVersion
    {
      get { return azureVersion; }
      set { azureVersion = value; }
    }
  }
}
