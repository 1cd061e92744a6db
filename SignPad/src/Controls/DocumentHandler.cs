using SignPad.Models;

namespace SignPad.Controls
{
    /// <summary>
    /// The document shown in the start-sign page's preview.
    /// </summary>
    public class DocumentHandler
    {
        public DocumentHandler(byte[] pdfData)
        {
            PortableDocument = new DocumentPreview(pdfData);
        }

        public DocumentPreview PortableDocument { get; }

        /// <summary>
        /// The 0-based index of the page in the preview; -1 until a page is rendered.
        /// </summary>
        public int RenderedPage { get; private set; } = -1;

        /// <summary>
        /// Renders the page saved at the same index.
        /// </summary>
        public void Renderpage(int index)
        {
            if (PortableDocument.SavedPage == PortableDocument.Pages[index])
                RenderedPage = index;
        }
    }

    /// <summary>
    /// The signature stamp over a page, sized to it.
    /// </summary>
    public class Stamp
    {
        public Stamp(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; }
        public double Height { get; }
    }
}
