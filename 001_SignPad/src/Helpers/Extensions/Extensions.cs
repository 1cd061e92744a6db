#region Using Directives

using Xamarin.Forms;
using SignPad.Helpers;
using Xamarin.Forms.Internals;
using SignPad.Resources;

#endregion

namespace SignPad.Helpers.Extensions
{
	/// <summary>
	/// Holds no extension methods yet.
	/// </summary>
	public static class Extensions
	{
	}
}
