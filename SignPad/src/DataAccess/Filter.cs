using Xamarin.Forms.Internals;

namespace SignPad.DataAccess
{
    /// <summary>
    /// The class for holding filter data for extending rest requests.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class Filter
    {

        /// <summary>
        /// Values can be set from outside but read only within the class.
        /// </summary>
        public string FieldName { private get; set; }

        public string SearchTerm { private get; set; }
        public string Caption { private get; set; }
    }
}
