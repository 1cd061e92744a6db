// Stand-in for the phone platform: the app's start on this machine, as a platform's LoadApplication.
using SignPad.DataAccess;
using SignPad.PlugInImplementations;
using Xamarin.Forms;

namespace PhoneHost;

public static class Program
{
    public static int Main(string[] args) => Host.RunConsole(args, Start);

    /// <summary>Starts the app; a link that launched it is handed over once it has started, as a platform does.</summary>
    public static Phone Start(HostOptions o)
    {
        var phone = Host.Start(o, StartApp);
        if (o.Link != null)
            Phone.Loop.Run(() => SignPad.App.StartURL(o.Link), Phone.BusyWait);
        return phone;
    }

    /// <summary>Creates the app and its main page; runs on the phone's main loop after the platform is set up.</summary>
    static Application StartApp(HostOptions o)
    {
        var app = new SignPad.App(new CrossCommands(), new FileLogger(Path.Combine(o.Data, "logs")), new OfflineRepository());
        app.MessageHandler = json => Phone.Print("message: " + json); // the app that asked for the signature gets the result
        app.SetMainPage();
        return app;
    }
}
