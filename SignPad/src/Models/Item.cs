/*
 * A text item with a description, built on BaseDataObject.
 */
namespace SignPad.Models
{
    public class Item : BaseDataObject
    {
        public string Text { get; set; }
        public string Description { get; set; }
    }
}
