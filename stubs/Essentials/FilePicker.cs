// Stand-in for Xamarin.Essentials FilePicker: the phone's picker is the platform's (the phone host sets Pick); no path chosen is a cancelled pick (null).
using System;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class FilePicker
    {
        /// <summary>Set by the platform: shows the picker and returns the path of the file chosen, or null.</summary>
        public static Func<string> Pick { get; set; } = () => null;

        public static Task<FileResult> PickAsync() => Task.FromResult(Pick() is string path ? new FileResult(path) : null);
    }

    public class FileResult
    {
        readonly string fullPath;

        public FileResult(string fullPath) => this.fullPath = fullPath;

        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(fullPath));
    }
}
