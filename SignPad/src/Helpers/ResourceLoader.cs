/*
 * Static helpers: one returns a platform-specific value from Constants, the other reads a text
 * resource embedded in an assembly.
 */
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using SignPad.DataAccess;
using SignPad.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SignPad.Helpers
{
	public static class ResourceLoader
	{
		public static string GetSapCorpPair()
		{
			string value = null;
			switch (Device.RuntimePlatform)
			{
				// Android gets its own value; iOS and every other platform fall to the default
				// branch.
				case Device.Android:
					value = Constants.StaticSAPIDAndroid;
					break;
				default:
					value = Constants.StaticSAPIDIOS;
					break;
			}

			return value;
		}

		public static string LoadEmbeddedResourceString(Assembly assembly, string resourceFileName)
		{
			using (Stream stream = assembly.GetManifestResourceStream(resourceFileName))
			using (StreamReader reader = new StreamReader(stream))
			{
				return reader.ReadToEnd();
			}
		}
	}
}
