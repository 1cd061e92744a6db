/*
 * Declares StatusHelper, a static class with no members.
 */
using Xamarin.Forms;

namespace SignPad.Helpers
{
	public static class StatusHelper
	{
	}
}
