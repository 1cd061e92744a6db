using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace SignPad.Handlers
{
    /// <summary>
    /// Actions on offline documents; each answer is a JSON OfflineDocumentResultWCF.
    /// </summary>
    public class WCFAction
    {
        public static WCFAction Instance { get; } = new WCFAction();

        /// <summary>
        /// Removes the session's document from the offline store. An empty l_error means success;
        /// on failure l_error holds the exception text and UserMsg the text for the user.
        /// </summary>
        public Task<string> DeleteOfflineDocumentWCF(string sessionId)
        {
            var result = new OfflineDocumentResultWCF { l_error = "", UserMsg = "" };
            try
            {
                var document = App.OfflineDb.GetDocuments.FirstOrDefault(x => x.Id == sessionId);
                if (document != null)
                    App.OfflineDb.DeleteDocument(document);
            }
            catch (Exception ex)
            {
                result.l_error = ex.Message;
                result.UserMsg = "The document could not be deleted.";
            }
            return Task.FromResult(JsonConvert.SerializeObject(result));
        }
    }

    public class OfflineDocumentResultWCF
    {
        public string l_error { get; set; }
        public string UserMsg { get; set; }
    }
}
