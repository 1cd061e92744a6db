#pragma warning disable S1066 // Collapsible "if" statements should be merged


using Xamarin.Essentials;
using Xamarin.Forms;

using SignPad.Models;


namespace SignPad.DataAccess
{
    public class NorsadexMessage
    {
        private NorsadexMessageModel _norsadexParams;
        public NorsadexMessageModel EvveNoParams { get => _norsadexParams; set => _norsadexParams = value; }

        public string NorsadexXmlMessage { get; set; }

        // The points of the document to check and the conditions to accept before signing.
        public static System.Collections.Generic.List<string> CheckPoints { get; set; } = new System.Collections.Generic.List<string>();
        public string AcceptConditionText { get; set; } = "";

        public NorsadexMessage()
        {
        }

        /// <summary>
        /// The link argument is accepted but not used, so EvveNoParams stays null until assigned.
        /// </summary>
        public string Link { get; }

        public NorsadexMessage(string link)
        {
            Link = link;
        }
    }
}
