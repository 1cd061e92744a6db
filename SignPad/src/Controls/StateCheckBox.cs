using Xamarin.Forms;

namespace SignPad.Controls
{
    /// <summary>
    /// The conditions check box of the document details page. Its code reads and flips the box
    /// through CheckedState, which is the check box's own IsChecked under another name.
    /// </summary>
    public class StateCheckBox : CheckBox
    {
        public bool CheckedState
        {
            get => IsChecked;
            set => IsChecked = value;
        }
    }
}
