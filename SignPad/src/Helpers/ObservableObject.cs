/*
 * Base class that raises PropertyChanged for bindings; CallerMemberName fills in the calling
 * member's name, so a setter can call OnPropertyChanged with no argument.
 */
#region Using Directives
using SignPad.Interfaces;
using System.ComponentModel;
using Xamarin.Forms.Internals;
using Xamarin.Forms;
using SignPad.Views;
using Xamarin.Essentials;
using System.Runtime.CompilerServices;
#endregion

namespace SignPad.Helpers
{
	public class ObservableObject : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged([CallerMemberName] string propertyName = "") => PropertyChanged?.Invoke(
			this,
			new PropertyChangedEventArgs(propertyName));
	}
}
