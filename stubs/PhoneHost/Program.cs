// Stand-in for the phone platform: the app's start on this machine, as a platform's LoadApplication.
using SignPad.DataAccess;
using SignPad.PlugInImplementations;
using Xamarin.Forms;

namespace PhoneHost;

public static class Program
{
    public static int Main(string[] args) => Host.RunConsole(args, StartApp);

    /// <summary>Creates the app and its main page; runs on the phone's main loop after the platform is set up.</summary>
    static Application StartApp(HostOptions o)
    {
        var app = new SignPad.App(new CrossCommands(), new FileLogger(Path.Combine(o.Data, "logs")), new OfflineRepository());
        app.SetMainPage();
        return app;
    }
}
