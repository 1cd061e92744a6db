#pragma warning disable S1066 // Collapsible "if" statements should be merged


using System;
using System.Globalization;
using System.Reflection;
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
        /// The link the message was made from.
        /// </summary>
        public string Link { get; }

        /// <summary>
        /// Fills EvveNoParams from the link's query: each name=value pair sets the member of that
        /// name (ID, Action, Info, Pin, Code, Url, CallbackUrl, Host, ...), ignoring case.
        /// </summary>
        public NorsadexMessage(string link)
        {
            Link = link;
            object model = new NorsadexMessageModel();
            int query = link?.IndexOf('?') ?? -1;
            if (query >= 0)
            {
                foreach (var pair in link.Substring(query + 1).Split('&'))
                {
                    var nameValue = pair.Split(new[] { '=' }, 2);
                    var property = typeof(NorsadexMessageModel).GetProperty(Uri.UnescapeDataString(nameValue[0]), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    if (nameValue.Length == 2 && property != null && property.CanWrite && (property.PropertyType == typeof(string) || property.PropertyType.IsPrimitive))
                        property.SetValue(model, Convert.ChangeType(Uri.UnescapeDataString(nameValue[1]), property.PropertyType, CultureInfo.InvariantCulture));
                }
            }
            _norsadexParams = (NorsadexMessageModel)model;
        }
    }
}
