/*
 * Builds the document list page from a SignatureListViewModel. It creates one SignListMy view per
 * SignatureList item, separated by 25-unit spacer grids, and gives the same list to the session
 * picker.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SignPad.ViewModels;


namespace SignPad.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignatureListPage : ContentPage
	{
		public List<SignatureList> SignatureListSource
		{
			set {
                // Clears the stack first, so each assignment replaces the list instead of
                // appending to it.
                ListStack.Children.Clear();
                sessionPicker.ItemsSource = value;
				foreach(SignatureList item in value)
				{
					// Entries stack vertically only when the display reports Rotation90 and the
					// main page is taller than it is wide. Otherwise they lay out horizontally.
					ListStack.Children.Add(new SignListMy {BindingContext = item, Orientation = (Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Rotation == Xamarin.Essentials.DisplayRotation.Rotation90 && Application.Current.MainPage.Width < Application.Current.MainPage.Height) ? StackOrientation.Vertical : StackOrientation.Horizontal });
					ListStack.Children.Add(new Grid() {HeightRequest = 25 });
				}
			
			}
		}



		public SignatureListPage(SignatureListViewModel vm)
		{
			InitializeComponent();
			Title = vm.Title;
			// The view model gets its back-reference before the list is built from
			// vm.ListOfSignature.
			vm.View = this;
			BindingContext = vm;
			SignatureListSource = vm.ListOfSignature;
            
		}
    }
}
