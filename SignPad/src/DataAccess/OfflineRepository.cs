/*
 * Keeps offline signing data in a LiteDB file under the app data directory: document entries with
 * their attached signatures, one configuration record, user settings and identities, each in its
 * own named collection. Every member works directly on the LiteDatabase opened in the constructor.
 * Signatures live inside the owning document's DossierT list rather than in a separate collection,
 * so adding or removing one rewrites the whole document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.ServiceModel;

using LiteDB;

using Newtonsoft.Json;

using SignPad.Configuration;
using SignPad.Interfaces;
using SignPad.Models;

using WCFService;
using WCFService.SignSvc;

using Xamarin.Essentials;
using Xamarin.Forms;

using IOPath = System.IO.Path;



namespace SignPad.DataAccess
{
    public class OfflineRepository : IOfflineRepository
    {

        private ILiteCollection<DocumentEntry> Documents => LiteDB.GetCollection<DocumentEntry>("Documents");

        public readonly LiteDatabase LiteDB;

        public string path;

        public OfflineRepository() : this(null)
        {
        }

        public OfflineRepository(IOfflineRepository init)
        {
            path = IOPath.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "offlineSignDatabase.db");
            // Shared connection mode lets LiteDB open and close the file per operation, so several
            // LiteDatabase instances in the app can use the same file.
            LiteDB = new LiteDatabase($"Filename={path};Connection=shared");
        }

        // Method to add a document
        public void AddDocument(DocumentEntry document)
        {
            // Insert a document
            Documents.Insert(document);
        }

        // Method to update a document
        public void UpdateDocument(DocumentEntry document)
        {
            // Matches on the document's id; if no stored document has it, nothing is written and
            // the bool result is discarded.
            Documents.Update(document);
        }

        public void DeleteDocument(DocumentEntry document)
        {
            Documents.Delete(document.id);
        }

        // Method to delete a document
        public void DeleteDocument(string id)
        {
            Documents.EnsureIndex(x => x.id);
            // Removes every entry with this id; an unknown id deletes nothing.
            Documents.DeleteMany(x => x.id == id);
        }

        // Method to get all documents
        public IEnumerable<DocumentEntry> GetDocuments
        {
            // Reads the whole collection, sorts it by EntryDatetime oldest first and copies it
            // into a list, so callers get a snapshot that later writes do not change.
            get { return Documents.FindAll().OrderBy(x => x.EntryDatetime).ToList(); }
        }

        // Method to check if there are documents
        public bool IsDocumentAvailable
        {
            get { return Documents.FindAll().Any(); }
        }

        // Method to add a signature to an unopened offline document
        public void AddSignature(DocumentEntry document, byte[] kep, byte[] biometria, OpenSessionResponse Response, string norsadexId)
        {
            // Both byte arrays must be non-null, as Convert.ToBase64String throws on null before
            // anything is stored.
            var kepString = Convert.ToBase64String(kep);
            var biometriaString = Convert.ToBase64String(biometria);
            // The signature is kept as a dossier of the document, under the norsadex id.
            (document.DossierT = document.DossierT ?? new List<DossierTDTO>()).Add(new DossierTDTO { DossierId = norsadexId, Kep = kepString, Biometria = biometriaString, JobTicket = Response?.jobTicket });
            // Upsert inserts the document if its id is not yet stored and otherwise replaces it.
            // Calling this twice with the same norsadexId appends two dossiers with that id.
            Documents.Upsert(document);
        }

        internal void DeleteSignatureFromDocument(string documentId, string signatureId)
        {
            var document = Documents.Find(Query.EQ("_id", documentId)).SingleOrDefault();
            if (document != null)
            {
                if (document.DossierT != null)
                {
                    // SingleOrDefault throws if two dossiers share signatureId, which repeated
                    // AddSignature calls can produce. With no match it returns null and the
                    // document is left unchanged.
                    DossierTDTO dossier = document.DossierT.Where(x => x.DossierId == signatureId).SingleOrDefault();
                    if (dossier != null)
                    {
                        document.DossierT.RemoveAll(x => x.DossierId == signatureId);
                        Documents.Update(document);
                    }
                }
            }
        }

        /// <summary>
        /// The stored configuration; a new one is stored on first use.
        /// </summary>
        public ConfigurationInfo GetConfiguration()
        {
            var configurations = LiteDB.GetCollection<ConfigurationInfo>("Configuration");
            var configuration = configurations.FindAll().FirstOrDefault();
            if (configuration == null)
            {
                configuration = new ConfigurationInfo();
                configurations.Insert(configuration);
            }
            return configuration;
        }

        /// <summary>
        /// The settings of the user who logged in; null when none are stored and create is false.
        /// </summary>
        public UserSettings GetUserSettings(bool create = true)
        {
            var settings = LiteDB.GetCollection<UserSettings>("UserSettings").FindAll().FirstOrDefault();
            // A settings object created here is not saved; it reaches the database only through
            // SaveUserSettings.
            return settings ?? (create ? new UserSettings() : null);
        }

        public void SaveUserSettings(UserSettings settings)
        {
            LiteDB.GetCollection<UserSettings>("UserSettings").Upsert(settings);
        }

        public IdentityModel GetIdentityModelByAlias(string alias)
        {
            return LiteDB.GetCollection<IdentityModel>("Identities").FindOne(x => x.Alias == alias);
        }

        internal void DeleteAllDocument()
        {
            // Empties only the Documents collection; configuration, settings and identities stay.
            Documents.DeleteAll();
        }
    }
}
