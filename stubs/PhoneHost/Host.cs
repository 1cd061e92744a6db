// Stand-in for the phone platform: the console start (options, app-data folder, service address) and the command loop.
using Xamarin.Forms;

namespace PhoneHost;

public class HostOptions
{
    public string Data, Service, Link, Idiom = "phone";

    public static HostOptions Parse(string[] args)
    {
        var o = new HostOptions();
        for (int i = 0; i < args.Length; i++)
        {
            string Value() => i + 1 < args.Length ? args[++i] : throw new ArgumentException($"{args[i]} needs a value");
            switch (args[i])
            {
                case "--data": o.Data = Value(); break;
                case "--service": o.Service = Value(); break;
                case "--idiom": o.Idiom = Value(); break;
                case "--link": o.Link = Value(); break;
                default: throw new ArgumentException($"unknown option {args[i]} (--data DIR, --service URL, --idiom phone|tablet, --link URL)");
            }
        }
        if (o.Idiom is not ("phone" or "tablet")) throw new ArgumentException("--idiom is phone or tablet");
        return o;
    }
}

public static class Host
{
    /// <summary>Starts the phone with <paramref name="start"/> from the options, then runs stdin commands.</summary>
    public static int RunConsole(string[] args, Func<HostOptions, Phone> start)
    {
        HostOptions o;
        try { o = HostOptions.Parse(args); }
        catch (ArgumentException e) { Console.Error.WriteLine(e.Message); return 2; }
        var phone = start(o);
        Console.Write(phone.Run("show"));
        string line;
        while (!Phone.QuitRequested && (line = Console.ReadLine()) != null)
        {
            if (line.Trim().Length == 0) continue;
            Console.Write(phone.Run(line));
            Console.Out.Flush();
        }
        return 0;
    }

    /// <summary>Sets up the environment and the platform from the options, then starts the app with <paramref name="startApp"/>.</summary>
    public static Phone Start(HostOptions o, Func<HostOptions, Application> startApp)
    {
        if (o.Data != null)
        {
            var dir = Path.GetFullPath(o.Data);
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("SIGNPAD_DATA", dir);
        }
        if (o.Service != null) Environment.SetEnvironmentVariable("SIGNPAD_SERVICE_URL", o.Service);
        Phone.InitPlatform(o.Idiom);
        return Phone.Start(() => startApp(o));
    }
}
