// Stand-in for the phone platform: the app's start on this machine, as a platform's LoadApplication.
using Xamarin.Forms;

namespace PhoneHost;

public static class Program
{
    public static int Main(string[] args) => Host.RunConsole(args, StartApp);

    /// <summary>Creates the app and its main page; runs on the phone's main loop after the platform is set up.</summary>
    static Application StartApp(HostOptions o)
    {
        // TODO lead: var app = new SignPad.App(new CrossCommands(), new FileLogger(...), new OfflineRepository()); app.SetMainPage(); return app;
        return new Application { MainPage = new ContentPage { Content = new Label { StyleId = "Placeholder", Text = "SignPad is not plugged in yet" } } };
    }
}
