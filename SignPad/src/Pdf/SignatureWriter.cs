using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using SignPad.DataAccess;
using SignPad.Handlers;
using SignPad.Models;
using Xamarin.Essentials;

namespace SignPad.Pdf
{
    public static class SignatureWriter
    {
        /// <summary>
        /// Adds the message to the document's signatures, which are sent when its session is
        /// closed, and its row to those the list shows: the signatory's e-mail that the message
        /// names, the date, in progress until the document is closed or canceled.
        /// </summary>
        public static void WriteOffline(DocumentEntry document, string message)
        {
            document.SignatureList = document.SignatureList ?? new List<SignatureCloseEntry>();
            document.SignatureList.Add(new SignatureCloseEntry { SignatureIndex = document.SignatureList.Count, SignatureText = message });
            document.Signatures = document.Signatures ?? new List<SignatureEntry>();
            var signer = (string)XElement.Parse(message).Element("signatory")?.Attribute("email") ?? "";
            document.Signatures.Add(new SignatureEntry { Id = document.Signatures.Count.ToString(), SignerName = signer, SignatureDate = DateTime.Now, Status = AppConstants.SignatureStatusCodeInProgress });
        }

        /// <summary>
        /// Keeps the message of a session's job until it can be sent: in the app-data folder
        /// "Offline", in a file named after the job ticket.
        /// </summary>
        public static void Write(string jobTicket, NorsadexMessage message)
        {
            var folder = Directory.CreateDirectory(Path.Combine(FileSystem.AppDataDirectory, "Offline")).FullName;
            File.WriteAllText(Path.Combine(folder, jobTicket + ".xml"), message.NorsadexXmlMessage);
        }
    }
}
