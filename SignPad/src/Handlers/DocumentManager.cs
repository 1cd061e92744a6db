using System;
using System.Collections.Generic;
using System.Linq;
using SignPad.Models;

namespace SignPad.Handlers
{
    /// <summary>
    /// Reads and changes the documents of the offline store (App.OfflineDb).
    /// </summary>
    public static class DocumentManager
    {
        /// <summary>
        /// The stored documents, oldest first; a document stored without signatures gets an empty
        /// list.
        /// </summary>
        public static List<DocumentEntry> GetSigningDocuments()
        {
            var documents = App.OfflineDb.GetDocuments.ToList();
            foreach (var document in documents)
                document.Signatures = document.Signatures ?? new List<SignatureEntry>();
            return documents;
        }

        /// <summary>
        /// The signed document leaves the offline store; the callback then gets its id and PDF
        /// address.
        /// </summary>
        public static void DesignDocumentAsSigned(string documentId, Action<string, string, string, string> callback)
        {
            var document = App.OfflineDb.GetDocuments.FirstOrDefault(x => x.Id == documentId);
            if (document != null)
                App.OfflineDb.DeleteDocument(document);
            callback?.Invoke(documentId, document?.PdfUri ?? "", "0", "OK");
        }

        /// <summary>
        /// Stores the new status and the service's result on the session's document and sets each
        /// signature to finished or canceled. An unknown session changes nothing.
        /// </summary>
        public static void CloseOrCancelSigningDocument(string sessionId, int status, string result)
        {
            var document = App.OfflineDb.GetDocuments.FirstOrDefault(x => x.Id == sessionId);
            if (document == null)
                return;

            document.Status = status;
            document.Result = result ?? "";
            foreach (var signature in document.Signatures ?? new List<SignatureEntry>())
                signature.Status = status == AppConstants.StatusCodeFinished ? AppConstants.SignatureStatusCodeFinished : AppConstants.SignatureStatusCodeCanceled;
            App.OfflineDb.UpdateDocument(document);
        }
    }
}
