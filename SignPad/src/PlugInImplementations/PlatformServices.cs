/*
 * Platform implementations of the app's service interfaces. The assembly Dependency attributes
 * register each of them except CrossCommands with the Xamarin.Forms DependencyService, so shared
 * code resolves them by interface. Paths are built under the Xamarin.Essentials app-data folder.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using SignPad.Interfaces;
using SignPad.PlugInImplementations;
using SignPad.Services;
using Xamarin.Forms;

[assembly: Dependency(typeof(FileManager))]
[assembly: Dependency(typeof(DirectoryFunctions))]
[assembly: Dependency(typeof(SaveAndView))]
[assembly: Dependency(typeof(OfflineInformation))]
[assembly: Dependency(typeof(ResourceService))]
[assembly: Dependency(typeof(LocalisationService))]
[assembly: Dependency(typeof(MockDataStore))]

namespace SignPad.PlugInImplementations
{
    /// <summary>
    /// Signature files of the app-data folder: "Signatures" holds the unsigned ones, "Signed" the
    /// ones done.
    /// </summary>
    public class FileManager : IFileManager
    {
        /// <summary>
        /// Directory.CreateDirectory returns the folder whether it already existed or is made now,
        /// so each caller can count on it being there.
        /// </summary>
        static string Folder(string name) => Directory.CreateDirectory(Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, name)).FullName;

        public List<string> Free_SignatureList(string hostId, string token) =>
            Directory.GetFiles(Folder("Signatures")).Select(Path.GetFileName).ToList();

        public void SaveToSignedDir(string fileName)
        {
            // Path.GetFileName strips any folder part, so a full path or a bare name both point
            // into Signatures. A missing source copies nothing, and a copy already in Signed is
            // overwritten.
            var source = Path.Combine(Folder("Signatures"), Path.GetFileName(fileName));
            if (File.Exists(source))
                File.Copy(source, Path.Combine(Folder("Signed"), Path.GetFileName(fileName)), true);
        }
    }

    public class CrossCommands : ICrossCommands
    {
    }

    public class DirectoryFunctions : IDirectoryFunctions
    {
        public void CreateDCIMDir() => Directory.CreateDirectory(Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "DCIM"));
    }

    public class SaveAndView : ISaveAndView
    {
        public bool DoesDirectoryExist(string directory) => Directory.Exists(GetLocalFilePath(directory));

        public void DeleteFile(string directory, string fileName)
        {
            var path = Path.Combine(GetLocalFilePath(directory), fileName);
            if (File.Exists(path))
                File.Delete(path);
        }

        /// <summary>
        /// Only combines the path; unlike FileManager, it creates no folder.
        /// </summary>
        public string GetLocalFilePath(string directory) => Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, directory);
    }

    public class OfflineInformation : IOfflineInformation
    {
        /// <summary>
        /// Only full internet access counts; ConstrainedInternet or Local access reads as offline.
        /// </summary>
        public bool IsOnline => Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet;
    }

    public class ResourceService : IResourceService
    {
        public ImageSource ResourceToImageSource(string resourceName) => ImageSource.FromFile(resourceName);
    }

    public class LocalisationService : ILocalisationService
    {
        /// <summary>
        /// Sets the UI culture of the calling thread; an unknown code makes the CultureInfo
        /// constructor throw CultureNotFoundException.
        /// </summary>
        public void SetLocale(string languageCode) => CultureInfo.CurrentUICulture = new CultureInfo(languageCode);
    }
}
