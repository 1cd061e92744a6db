// Stand-in for Xamarin.Essentials Connectivity: the network access the phone reports; the phone host switches it (like flight mode), on at start.
namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        None,
        Internet
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess { get; set; } = NetworkAccess.Internet;
    }
}
