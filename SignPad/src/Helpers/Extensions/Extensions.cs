#region Using Directives

using Xamarin.Forms;
using SignPad.Helpers;
using Xamarin.Forms.Internals;

#endregion

namespace SignPad.Helpers.Extensions
{
	/// <summary>
	/// Extension methods of the models.
	/// </summary>
	public static class Extensions
	{
		/// <summary>
		/// The date as the lists show it: the short date, or null when there is none.
		/// </summary>
		public static string GetCDB(this System.DateTime? date) => date?.ToShortDateString();
	}
}
