using SignPad.Interfaces;
using System.Collections.Generic;

namespace SignPad.Models
{
    /// <summary>
    /// Strings start empty and flags start false or 0, so a fresh entry serializes without nulls.
    /// </summary>
    public class DocumentEntry
    {
        public string Id { get; set; } = "";
        public string CompanyName { get; set; } = "";
        public string Data { get; set; } = "";
        public string NorsadexParams { get; set; } = "";
        public bool Denied { get; set; } = false;
        public int AutoClose { get; set; } = 0;
        /// <summary>
        /// Unlike the string members, this starts null, so check it before enumerating.
        /// </summary>
        public IList<string> Signatures { get; set; } = null;
        public int Status { get; set; } = 0;
        public bool IsOffline { get; set; } = false;
        public string Result { get; set; } = "";
    }
}
