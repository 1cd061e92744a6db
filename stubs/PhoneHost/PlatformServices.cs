// Stand-in for the phone platform: the Forms platform services, device info, system styles and main loop.
using System.Collections.Concurrent;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneHost;

/// <summary>The phone's main thread: posts (await continuations, timers) queue here and are run by Drain.</summary>
public sealed class MainLoop : SynchronizationContext
{
    readonly BlockingCollection<(SendOrPostCallback, object)> _queue = new();
    int _pending; // running async void methods (AsyncVoidMethodBuilder reports them here)
    public Action<string> Report = _ => { };
    public override void Post(SendOrPostCallback d, object state) => _queue.Add((d, state));
    public override void Send(SendOrPostCallback d, object state) => d(state);
    public override void OperationStarted() => Interlocked.Increment(ref _pending);
    public override void OperationCompleted() => Interlocked.Decrement(ref _pending);
    public override SynchronizationContext CreateCopy() => this;

    /// <summary>Runs <paramref name="action"/> on this loop, then runs queued work until the async void methods it started have ended
    /// (those still running after <paramref name="maxWait"/> are reported and not waited for again).</summary>
    public void Run(Action action, TimeSpan maxWait)
    {
        var old = Current;
        SetSynchronizationContext(this);
        try
        {
            int before = Volatile.Read(ref _pending);
            Guard(action);
            var end = DateTime.UtcNow + maxWait;
            while (true)
            {
                if (_queue.TryTake(out var work, Volatile.Read(ref _pending) > before ? 50 : 30)) { Guard(() => work.Item1(work.Item2)); continue; }
                if (Volatile.Read(ref _pending) <= before) break;
                if (DateTime.UtcNow > end) { Report("busy: the app is still working"); break; }
            }
        }
        finally { SetSynchronizationContext(old); }
    }

    void Guard(Action a)
    {
        try { a(); }
        catch (Exception e)
        {
            if (e is TargetInvocationException { InnerException: { } inner }) e = inner;
            Report($"crash: {e.GetType().Name}: {e.Message}");
        }
    }
}

sealed class PhoneServices : IPlatformServices
{
    public static readonly HashSet<Timer> Timers = new();
    public bool IsInvokeRequired => false;
    public string RuntimePlatform { get; set; } = Device.Android;
    /// <summary>
    /// Always light in this stub, whereas a real platform reports the device's theme setting.
    /// </summary>
    public OSAppTheme RequestedTheme => OSAppTheme.Light;
    /// <summary>
    /// Runs the action at once on the calling thread, unlike the real platforms, which queue it to
    /// the main thread and return.
    /// </summary>
    public void BeginInvokeOnMainThread(Action action) => action();
    public Ticker CreateTicker() => new PhoneTicker();
    public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
    public string GetHash(string input) => GetMD5Hash(input);
    public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
    public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
    {
        NamedSize.Micro => 10, NamedSize.Small or NamedSize.Caption => 12, NamedSize.Medium => 17, NamedSize.Large => 22,
        NamedSize.Header => 19, NamedSize.Title => 24, NamedSize.Subtitle => 16, _ => 14,
    };
    public Color GetNamedColor(string name) => Color.Default;
    public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => new HttpClient().GetStreamAsync(uri, cancellationToken);
    /// <summary>
    /// Throws in this stub, where the real platforms return the app's isolated storage.
    /// </summary>
    public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("no isolated storage on the phone stand-in");
    public void OpenUriAction(Uri uri) => Phone.Print($"open {uri}");
    public void QuitApplication() { Phone.QuitRequested = true; Phone.Print("app quit"); }
    /// <summary>
    /// Every view measures 100 by 40 here, whatever the constraints, where a real platform measures
    /// the native control.
    /// </summary>
    public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new(new Size(100, 40));

    public void StartTimer(TimeSpan interval, Func<bool> callback)
    {
        Timer timer = null;
        timer = new Timer(_ => Phone.Loop.Post(__ =>
        {
            if (callback()) timer.Change(interval, Timeout.InfiniteTimeSpan);
            else lock (Timers) { Timers.Remove(timer); timer.Dispose(); }
        }, null));
        lock (Timers) Timers.Add(timer);
        timer.Change(interval, Timeout.InfiniteTimeSpan);
    }
}

/// <summary>The frame clock of animations: ticks every 16 ms on the main loop while animations run.</summary>
sealed class PhoneTicker : Ticker
{
    Timer _timer;
    protected override void EnableTimer() => _timer ??= new Timer(_ => Phone.Loop.Post(__ => SendSignals(), null), null, 16, 16);
    protected override void DisableTimer() { _timer?.Dispose(); _timer = null; }
}

sealed class PhoneInfo : DeviceInfo
{
    readonly bool _tablet;
    public PhoneInfo(bool tablet) { _tablet = tablet; CurrentOrientation = DeviceOrientation.Portrait; }
    public override Size PixelScreenSize => _tablet ? new(1600, 2560) : new(1080, 1920);
    public override Size ScaledScreenSize => _tablet ? new(800, 1280) : new(360, 640);
    public override double ScalingFactor => _tablet ? 2 : 3;
}

/// <summary>The platform's system styles (Device.Styles keys), which Application asks DependencyService for.</summary>
sealed class PhoneResources : ISystemResourcesProvider
{
    public IResourceDictionary GetSystemResources()
    {
        var d = new ResourceDictionary();
        foreach (var key in new[] { Device.Styles.TitleStyleKey, Device.Styles.SubtitleStyleKey, Device.Styles.BodyStyleKey,
                     Device.Styles.CaptionStyleKey, Device.Styles.ListItemTextStyleKey, Device.Styles.ListItemDetailTextStyleKey })
            d[key] = new Style(typeof(Label));
        return d;
    }
}
