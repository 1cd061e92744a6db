using System.Collections.Generic;

namespace SignPad.Models
{
    /// <summary>
    /// The logged-in user's settings, kept in the offline store.
    /// </summary>
    public class UserSettings
    {
        public int Id { get; set; } = 1;
        public string HostID { get; set; }
        public string HostName { get; set; }
        public string LoginID { get; set; }
        public string Token { get; set; }
    }

    /// <summary>
    /// An identity (a person or an organization) and the users who act under it.
    /// </summary>
    public class IdentityModel
    {
        public string Id { get; set; }
        public string Alias { get; set; }
        public string Name { get; set; }
        public bool isOrganization { get; set; }
        public List<NSUser> Users { get; set; } = new List<NSUser>();
    }

    public class NSUser
    {
        public string Alias { get; set; }
        public string Name { get; set; }
    }
}
