using Xamarin.Forms;

namespace SignPad.Extensions
{
    public static class Extensions
    {
        public static bool IsEmpty(this string value) => string.IsNullOrEmpty(value);

        /// <summary>
        /// A missing image counts as empty.
        /// </summary>
        public static bool IsEmpty(this ImageSource source) => source == null || source.IsEmpty;
    }
}
