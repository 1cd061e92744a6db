/*
 * Builds a single-line norsadex XML message with a fluent builder: each setter stores one value
 * and returns the builder so calls can chain, and BuildForOffline reads every stored value at
 * once. Connector() copies the connector of ResultHandler's job in progress at the moment it is
 * called, so call it after the job has started; a connector swapped in later is not seen. Without
 * that call the template, document and signatory name elements come out empty.
 */
using System.Xml.Linq;
using SignPad.DataAccess;

namespace SignPad.Util
{
    /// <summary>
    /// Builds the XML message of a signing step: the job's document, the signatory and the
    /// sign_approve element.
    /// </summary>
    public class NorsadexMessageBuilder
    {
        private Connector connector;
        private bool wsContext;
        private bool offline;
        private string signatoryEmail;
        private bool accepted;
        private string signature;

        /// <summary>
        /// Takes the document from the connector of the job in progress.
        /// </summary>
        public NorsadexMessageBuilder Connector()
        {
            connector = ResultHandler.Instance.Connector;
            return this;
        }

        public NorsadexMessageBuilder WsContext(bool value)
        {
            wsContext = value;
            return this;
        }

        public NorsadexMessageBuilder IsOffline(bool value)
        {
            offline = value;
            return this;
        }

        public NorsadexMessageBuilder SignatoryEmail(string email)
        {
            signatoryEmail = email;
            return this;
        }

        public NorsadexMessageBuilder SignApprove(bool accepted, string signature = null)
        {
            this.accepted = accepted;
            this.signature = signature;
            return this;
        }

        public NorsadexMessage Build() => new NorsadexMessage { NorsadexXmlMessage = BuildForOffline() };

        public string BuildForOffline()
        {
            // The email attribute falls back to "" because XAttribute rejects a null value, while
            // null element content simply yields an empty element. The wscontext and offline
            // attributes are written as "true"/"false", but accepted uses bool.ToString and
            // becomes "True"/"False".
            var message = new XElement("norsadex",
                new XAttribute("wscontext", wsContext),
                new XAttribute("offline", offline),
                new XElement("template", connector?.TemplateName),
                new XElement("document", connector?.DocumentName),
                new XElement("signatory", new XAttribute("email", signatoryEmail ?? ""), connector?.SignatoryName),
                new XElement("sign_approve",
                    new XElement("accepted", accepted.ToString()),
                    new XElement("signature", signature)));
            // DisableFormatting puts the whole message on one line with no indentation.
            return message.ToString(SaveOptions.DisableFormatting);
        }
    }
}
