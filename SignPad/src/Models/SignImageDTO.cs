/*
 * Carries one sign image and its placement: image bytes, file name and content type, plus page
 * number, X/Y position, scale, dimensions, an Address and text. Each value is stored through a
 * setter into a private field. No property has a getter and no value is checked, so zero or null
 * stays as assigned.
 */
using SignPad.DataAccess;
using Xamarin.Forms.Internals;

namespace SignPad.Models
{
    /// <summary>
    /// Preserve with AllMembers keeps every member of this type when the Xamarin linker strips
    /// unused code, so setters that no code references directly still survive.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class SignImageDTO
    {
        private int _SignImageID;
        public int SignImageID 
        {
            set { _SignImageID = value; }
        }
        private byte[] _ImageContent;
        public byte[] ImageContent
        {
            set { _ImageContent = value; }
        }
        private string _FileName;
        public string FileName
        {
            set { _FileName = value; }
        }
        private string _ImageContentType;
        public string ImageContentType
        {
            set { _ImageContentType = value; }
        }
        

        private string _Token;
        public string Token 
        {
            set { _Token = value; }
        }
        private int _SignPageNo;
        public int SignPageNo
        {
            set { _SignPageNo = value; }
        }
        private int _SignPageX;
        public int SignPageX
        {
            set { _SignPageX = value; }
        }
        private int _SignPageY;
        public int SignPageY
        {
            set { _SignPageY = value; }
        }
        private int _ImageScalePercent;
        public int ImageScalePercent
        {
            set { _ImageScalePercent = value; }
        }
        private int _ImageWidth;
        public int ImageWidth
        {
            set { _ImageWidth = value; }
        }
        private int _ImageHeight;
        public int ImageHeight
        {
            set { _ImageHeight = value; }
        }
        
        private Address _SignAddress;
        public Address SignAddress
        {
            set { _SignAddress = value; }
        }


        private string _SignText;
        public string SignText
        {
            set { _SignText = value; }
        }
        private string _HostID;
        public string HostID
        {
            set { _HostID = value; }
        }
    }
}
