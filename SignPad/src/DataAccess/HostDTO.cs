/*
 * Holds a host's ID, name, description and active flag through write-only properties, a reduced
 * counterpart of Host's first fields, with all members kept from linker removal.
 */
using Xamarin.Forms;

namespace SignPad.DataAccess
{
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public class HostDTO
    {
        private string _hostID;
        public string HostID { set => _hostID = value; }

        private string _hostName;
        public string HostName { set => _hostName = value; }

        private bool _active;
        public bool Active { set => _active = value; }

        private string _description;
        public string Description { set => _description = value; }
    }
}
