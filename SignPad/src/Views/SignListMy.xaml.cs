/*
 * Shows one document entry with sign, search and status-filter buttons. Handlers find sibling
 * controls by their XAML names ("search" Entry, "docList" CollectionView) from the clicked
 * button's parent. They then set properties on the collection view's binding context by
 * reflection, so any context with a settable SearchPath or SelectedStatus property works. If the
 * property is absent, the null-conditional call does nothing. Signing either records the bound
 * document globally or opens a signature popup, depending on App.USIGN.
 */
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SignPad.ViewModels;
using System;
using SignPad.Models;
using DocumentModel = SignPad.ViewModels.SignatureList;

namespace SignPad.Views
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignListMy : ContentView
    {

        /// <summary>
        /// Write-only, so the host page can choose horizontal or vertical layout per entry without
        /// reading it back.
        /// </summary>
        public StackOrientation Orientation { set => stackL.Orientation = value; }

        public SignListMy()
        {
            InitializeComponent();
        }

        void Sign_Clicked(object sender, EventArgs e)
        {
            // In USIGN mode the button's binding context is cast to the document model and stored
            // in App.SelectedDocument, so the cast throws if the button is bound to anything else.
            // Otherwise a SignaturePage popup opens with fixed text, and its task is not awaited.
            if (App.USIGN)
                App.SelectedDocument = (DocumentModel)((Button)sender).BindingContext;
            else
                Navigation.PushPopupAsync(new SignaturePage("test", "test message"));
        }

        void Search_Clicked(object sender, EventArgs e)
        {
            // Toggles the search entry. The first press shows the entry and switches the icon to
            // cancel. The next press copies the entry text into SearchPath, hides the entry and
            // restores the search icon.
            if (((ImageButton)sender).Parent.FindByName<Entry>("search").IsVisible)
            {
                ((ImageButton)sender).Parent.FindByName<CollectionView>("docList").BindingContext.GetType().GetProperty("SearchPath")?.SetValue(((ImageButton)sender).Parent.FindByName<CollectionView>("docList").BindingContext, ((ImageButton)sender).Parent.FindByName<Entry>("search").Text);
                ((ImageButton)sender).Parent.FindByName<Entry>("search").IsVisible = false;

                ((ImageButton)sender).Source = "search.png";
            }
            else
            {
                ((ImageButton)sender).Parent.FindByName<Entry>("search").IsVisible = true;

                ((ImageButton)sender).Source = "cancel.png";
            }
        }

        /// <summary>
        /// Sets SelectedStatus to "Signed". The next three handlers work the same way and differ
        /// only in the string: "Unsigned", "New" and "In Progress".
        /// </summary>
        void signed_Clicked(object sender, EventArgs e)
        {
            ((ImageButton)sender).Parent.FindByName<CollectionView>("docList").BindingContext.GetType().GetProperty("SelectedStatus")?.SetValue(((ImageButton)sender).Parent.FindByName<CollectionView>("docList").BindingContext, "Signed");
        }

        void newdoc_Clicked(object sender, EventArgs e)
        {
            ((ImageButton)sender).Parent.FindByName<CollectionView>("docList").BindingContext.GetType().GetProperty("SelectedStatus")?.SetValue(((ImageButton)sender).Parent.FindByName<CollectionView>("docList").BindingContext, "Unsigned");
        }

        void new_Clicked(object sender, EventArgs e)
        {
            ((ImageButton)sender).Parent.FindByName<CollectionView>("docList").BindingContext.GetType().GetProperty("SelectedStatus")?.SetValue(((ImageButton)sender).Parent.FindByName<CollectionView>("docList").BindingContext, "New");
        }

        void inprogress_Clicked(object sender, EventArgs e)
        {
            ((ImageButton)sender).Parent.FindByName<CollectionView>("docList").BindingContext.GetType().GetProperty("SelectedStatus")?.SetValue(((ImageButton)sender).Parent.FindByName<CollectionView>("docList").BindingContext, "In Progress");
        }

        void next_Clicked(object sender, EventArgs e)
        {
        }

        void prev_Clicked(object sender, EventArgs e)
        {
        }

        void downloadBtn_Clicked(object sender, EventArgs e)
        {
        }

    }
}
