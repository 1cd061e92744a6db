/*
 * Describes a named signing location as ints: a page number, a top X/Y point, an image width and
 * height, and a separate width and height, all set through write-only properties.
 */
namespace SignPad.Models
{
    public class SignPlace
    {
        int _SignPlaceID;
        public int SignPlaceID
        {
            set { _SignPlaceID = value; }
        }

        string _SignPlaceName;
        public string SignPlaceName
        {
            set { _SignPlaceName = value; }
        }

        int _Page;
        public int Page
        {
            set { _Page = value; }
        }

        /// <summary>
        /// TopX and TopY are taken as given; no range or sign check applies, so negative
        /// coordinates are stored unchanged.
        /// </summary>
        int _TopX;
        public int TopX
        {
            set { _TopX = value; }
        }

        int _TopY;
        public int TopY
        {
            set { _TopY = value; }
        }

        int _ImageWidth;
        public int ImageWidth
        {
            set { _ImageWidth = value; }
        }

        int _ImageHeight;
        public int ImageHeight
        {
            set { _ImageHeight = value; }
        }

        int _Width;
        public int Width
        {
            set { _Width = value; }
        }

        int _Height;
        public int Height
        {
            set { _Height = value; }
        }

    }
}
