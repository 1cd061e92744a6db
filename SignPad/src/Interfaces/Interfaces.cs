/*
 * Contracts between the shared app code and platform services: the offline store, signature and
 * app-data files, connectivity, image resources, the UI locale and a generic asynchronous item
 * store.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SignPad.Configuration;
using SignPad.Models;
using Xamarin.Forms;

namespace SignPad.Interfaces
{
    /// <summary>
    /// Commands that the platform project hands to the app.
    /// </summary>
    public interface ICrossCommands
    {
    }

    /// <summary>
    /// The platform's offline store, as handed to the app at start.
    /// </summary>
    public interface IOfflineRepository
    {
        ConfigurationInfo GetConfiguration();
        UserSettings GetUserSettings(bool create = true);
    }

    public interface IFileManager
    {
        /// <summary>
        /// In FileManager the result is the bare file names of the app-data folder Signatures;
        /// hostId and token are not read there.
        /// </summary>
        List<string> Free_SignatureList(string hostId, string token);
        void SaveToSignedDir(string fileName);
    }

    public interface IDirectoryFunctions
    {
        void CreateDCIMDir();
    }

    public interface ISaveAndView
    {
        bool DoesDirectoryExist(string directory);
        void DeleteFile(string directory, string fileName);
        /// <summary>
        /// In SaveAndView the directory is taken relative to the app-data folder, and
        /// DoesDirectoryExist and DeleteFile resolve paths the same way.
        /// </summary>
        string GetLocalFilePath(string directory);
    }

    public interface IOfflineInformation
    {
        bool IsOnline { get; }
    }

    public interface IResourceService
    {
        ImageSource ResourceToImageSource(string resourceName);
    }

    public interface ILocalisationService
    {
        void SetLocale(string languageCode);
    }

    public interface IDataStore<T>
    {
        Task<bool> AddItemAsync(T item);
        Task<bool> UpdateItemAsync(T item);
        Task<bool> DeleteItemAsync(T item);
        Task<T> GetItemAsync(string id);
        Task<IEnumerable<T>> GetItemsAsync(bool forceRefresh = false);
    }

    public interface IDeviceInfo
    {
    }
}
