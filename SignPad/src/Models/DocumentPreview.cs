using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SignPad.Models
{
    /// <summary>
    /// The pages of a PDF document with their sizes in points, read from each page's MediaBox
    /// (or the document's first one when a page inherits it).
    /// </summary>
    public class DocumentPreview
    {
        static readonly Regex PageObject = new Regex(@"obj\b((?:(?!endobj).)*?/Type\s*/Page(?![A-Za-z0-9]).*?)endobj", RegexOptions.Singleline);
        static readonly Regex MediaBox = new Regex(@"/MediaBox\s*\[\s*([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s*\]");

        public List<PreviewPage> Pages { get; } = new List<PreviewPage>();

        /// <summary>
        /// The page last saved for rendering; null until one is saved.
        /// </summary>
        public PreviewPage SavedPage { get; private set; }

        public DocumentPreview(byte[] pdfData)
        {
            // Latin-1 keeps one char per byte, so the PDF's keywords are found as written.
            var text = Encoding.GetEncoding("ISO-8859-1").GetString(pdfData ?? new byte[0]);
            var documentBox = MediaBox.Match(text);
            foreach (Match page in PageObject.Matches(text))
            {
                var box = MediaBox.Match(page.Groups[1].Value);
                box = box.Success ? box : documentBox;
                Pages.Add(box.Success
                    ? new PreviewPage(Number(box, 3) - Number(box, 1), Number(box, 4) - Number(box, 2))
                    : new PreviewPage(612, 792));
            }
        }

        static double Number(Match box, int group) => double.Parse(box.Groups[group].Value, CultureInfo.InvariantCulture);

        public void Savepage(int index)
        {
            SavedPage = Pages[index];
        }
    }

    public class PreviewPage
    {
        public PreviewPage(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; }
        public double Height { get; }
    }
}
