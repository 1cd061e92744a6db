using Xamarin.Forms;

namespace SignPad.Controls
{
    /// <summary>
    /// The landing page's list of documents to sign. The page turns its toolbar on when a user is
    /// logged in and off when logged out.
    /// </summary>
    public class SignDocumentList : CollectionView
    {
        public static readonly BindableProperty IsToolbarEnabledProperty =
            BindableProperty.Create(nameof(IsToolbarEnabled), typeof(bool), typeof(SignDocumentList), false);

        public bool IsToolbarEnabled
        {
            get => (bool)GetValue(IsToolbarEnabledProperty);
            set => SetValue(IsToolbarEnabledProperty, value);
        }
    }
}
