// Stand-in for the Syncfusion PDF viewer control (paid): takes the document and tells its page count; draws nothing.
using System.Text;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace Syncfusion.SfPdfViewer.XForms
{
    public class SfPdfViewer : View
    {
        static readonly Regex PageObject = new Regex(@"/Type\s*/Page(?![A-Za-z0-9])", RegexOptions.Compiled);

        public static readonly BindableProperty PageCountProperty =
            BindableProperty.Create(nameof(PageCount), typeof(int), typeof(SfPdfViewer), 0);

        /// <summary>The number of "/Type /Page" objects (not "/Pages") in the loaded document.</summary>
        public int PageCount
        {
            get => (int)GetValue(PageCountProperty);
            private set => SetValue(PageCountProperty, value);
        }

        public void LoadDocument(byte[] pdfData)
        {
            // Latin-1 keeps one char per byte, so the PDF's ASCII keywords are found as written.
            var text = Encoding.GetEncoding("ISO-8859-1").GetString(pdfData ?? new byte[0]);
            PageCount = PageObject.Matches(text).Count;
        }
    }
}
