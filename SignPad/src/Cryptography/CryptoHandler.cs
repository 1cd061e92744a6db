using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using WCFService.SignSvc;

namespace SignPad.Cryptography
{
    /// <summary>
    /// Signs digests with the key of a signing session: an HMAC-SHA256 keyed with the session's
    /// access code and signing id.
    /// </summary>
    public class CryptoHandler
    {
        readonly byte[] key;

        public CryptoHandler(SecureData secureData)
        {
            key = Encoding.UTF8.GetBytes(secureData.AccessCode + ":" + secureData.SigningID);
        }

        public string GetDigitalSignature(string digest)
        {
            using (var hmac = new HMACSHA256(key))
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(digest)));
        }
    }

    public static class SignedXmlExtension
    {
        /// <summary>
        /// An XML-DSig signature over a Digest element that holds the digest and the access code;
        /// null when no RSA key is given.
        /// </summary>
        public static XmlElement GetSignatureElement(string digest, string accessCode, RSA key)
        {
            if (key == null)
                return null;
            var document = new XmlDocument { PreserveWhitespace = true };
            var element = document.CreateElement("Digest");
            element.SetAttribute("AccessCode", accessCode);
            element.InnerText = digest;
            document.AppendChild(element);

            var signedXml = new SignedXml(document) { SigningKey = key };
            var reference = new Reference("");
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(reference);
            signedXml.ComputeSignature();
            return signedXml.GetXml();
        }
    }
}
