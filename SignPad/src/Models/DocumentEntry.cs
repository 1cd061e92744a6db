using System;
using System.Collections.Generic;
using LiteDB;
using SignPad.Handlers;

namespace SignPad.Models
{
    /// <summary>
    /// Strings start empty and flags start false or 0, so a fresh entry serializes without nulls.
    /// </summary>
    public class DocumentEntry
    {
        [BsonIgnore]
        public string Id { get; set; } = "";
        public string CompanyName { get; set; } = "";
        public string DocumentName { get; set; } = "";
        public string SignatoryName { get; set; } = "";
        public string SenderName { get; set; } = "";
        public string SenderMessage { get; set; } = "";
        public string Data { get; set; } = "";
        public string NorsadexParams { get; set; } = "";
        public bool Denied { get; set; } = false;
        public int AutoClose { get; set; } = 0;
        /// <summary>
        /// Unlike the string members, this starts null, so check it before enumerating.
        /// </summary>
        public IList<SignatureEntry> Signatures { get; set; } = null;
        public int Status { get; set; } = 0;
        public bool IsOffline { get; set; } = false;
        public string Result { get; set; } = "";
        public string PdfUri { get; set; } = "";
        public string PdfName { get; set; } = "";
        /// <summary>
        /// The word for a finished or canceled document's status; empty for the others.
        /// </summary>
        public string StatusLabelText => Status == AppConstants.StatusCodeFinished ? AppConstants.SignatureStatusCodeFinished
            : Status == AppConstants.StatusCodeCanceled ? AppConstants.SignatureStatusCodeCanceled : "";
        /// <summary>
        /// The store's key: another name for Id.
        /// </summary>
        [BsonId]
        public string id { get => Id; set => Id = value; }
        public DateTime EntryDatetime { get; set; } = DateTime.Now;
        public List<DossierTDTO> DossierT { get; set; }
        public List<SignatureCloseEntry> SignatureList { get; set; } = new List<SignatureCloseEntry>();
        public Guid ServerDataID { get; set; }
    }

    /// <summary>
    /// One signature of a document: who signs, when, and its status.
    /// </summary>
    public class SignatureEntry
    {
        public string Id { get; set; } = "";
        public string SignerInfo { get; set; } = "";
        public string SignerName { get; set; } = "";
        public string SignerTitel { get; set; } = "";
        public DateTime SignatureDate { get; set; }
        public string Organization { get; set; } = "";
        public string Status { get; set; } = "";
    }

    public class DossierTDTO
    {
        public string DossierId { get; set; }
        public string Kep { get; set; }
        public string Biometria { get; set; }
        public string JobTicket { get; set; }
    }

    /// <summary>
    /// A signature of the document as it is sent when the session is closed.
    /// </summary>
    public class SignatureCloseEntry
    {
        public int SignatureIndex { get; set; }
        public string SignatureText { get; set; }
    }
}
