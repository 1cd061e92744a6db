/*
 * Describes one message belonging to a host: its type, subject, content, language, sender address
 * and timestamps, held in write-only properties with all members kept from linker removal.
 */
using System;

using Xamarin.Forms;

namespace SignPad.DataAccess
{
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public class Message
    {
        private int _messageID;
        public int MessageID { set => _messageID = value; }

        private string _hostID;
        public string HostID { set => _hostID = value; }

        private string _messageTypeID;
        public string MessageTypeID { set => _messageTypeID = value; }

        private string _subject;
        public string Subject { set => _subject = value; }

        private string _content;
        public string Content { set => _content = value; }

        private DateTime? _created;
        public DateTime? Created { set => _created = value; }

        private DateTime? _modified;
        public DateTime? Modified { set => _modified = value; }

        private string _languageID;
        public string LanguageID { set => _languageID = value; }

        private string _fromEmailAddress;
        public string FromEmailAddress { set => _fromEmailAddress = value; }

        /// <summary>
        /// Back-reference to the owning Host, which in turn holds a MessageList, so setting both
        /// sides creates a cycle. HostID is assigned separately, and nothing here keeps it matching
        /// this object.
        /// </summary>
        private Host _host;
        public virtual Host Host { set => _host = value; }
    }
}
