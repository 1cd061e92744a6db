// Stand-in for the phone platform: shows the app's pages as text and turns commands into taps and typing.
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneHost;

public class Phone
{
    public static readonly MainLoop Loop = new();
    public static bool QuitRequested;
    /// <summary>How long a command waits for running async void handlers before the screen is printed.</summary>
    public static TimeSpan BusyWait = TimeSpan.FromSeconds(10);
    static readonly StringBuilder Output = new();
    static readonly object Subscriber = new();
    static readonly FieldInfo NamesField = typeof(NameScope).GetField("_values", BindingFlags.NonPublic | BindingFlags.Instance);
    static Phone _current;
    static bool _platformReady;

    public Application App { get; }
    /// <summary>Every alert, action sheet and prompt shown, as printed.</summary>
    public List<string> Alerts { get; } = new();
    /// <summary>Button texts (or prompt input) to answer the next alerts with; when empty, the cancel button is pressed.</summary>
    public Queue<string> Answers { get; } = new();
    List<Page> _shown = new();

    public static void Print(string line) { lock (Output) Output.AppendLine(line); }

    /// <summary>What Forms.Init does on a phone: platform services, device info, idiom, system resources, alert display.</summary>
    public static void InitPlatform(string idiom = "phone")
    {
        bool tablet = string.Equals(idiom, "tablet", StringComparison.OrdinalIgnoreCase);
        Device.SetIdiom(tablet ? TargetIdiom.Tablet : TargetIdiom.Phone);
        Device.Info = new PhoneInfo(tablet);
        Xamarin.Essentials.Connectivity.NetworkAccess = Xamarin.Essentials.NetworkAccess.Internet; // the network is on at start
        if (_platformReady) return;
        _platformReady = true;
        Device.PlatformServices = new PhoneServices();
        DependencyService.Register<ISystemResourcesProvider, PhoneResources>();
        Xamarin.Essentials.FilePicker.Pick = () => Show("picker: choose a file"); // the next answer is its path
        Loop.Report = Print;
        MessagingCenter.Subscribe<Page, AlertArguments>(Subscriber, Page.AlertSignalName, (_, a) =>
            a.SetResult(Show($"alert: {a.Title} | {a.Message} | {string.Join(" / ", new[] { a.Accept, a.Cancel }.Where(b => b != null))}") is { } t && t == a.Accept));
        MessagingCenter.Subscribe<Page, ActionSheetArguments>(Subscriber, Page.ActionSheetSignalName, (_, a) =>
        {
            var buttons = (a.Buttons ?? Enumerable.Empty<string>()).Append(a.Destruction).Append(a.Cancel).Where(b => b != null).ToList();
            a.SetResult(Show($"sheet: {a.Title} | {string.Join(" / ", buttons)}") ?? a.Cancel ?? buttons.FirstOrDefault());
        });
        MessagingCenter.Subscribe<Page, PromptArguments>(Subscriber, Page.PromptSignalName, (_, a) =>
            a.SetResult(Show($"prompt: {a.Title} | {a.Message} | {a.Accept} / {a.Cancel}")));
    }

    /// <summary>Prints an alert and returns the answer to give: the next queued one, or null for cancel.</summary>
    static string Show(string line)
    {
        _current?.Alerts.Add(line);
        Print(line);
        return _current?.Answers.Count > 0 ? _current.Answers.Dequeue() : null;
    }

    /// <summary>Like a platform's LoadApplication: runs <paramref name="create"/> (new App(...); SetMainPage()) on the phone's main loop and shows it.</summary>
    public static Phone Start(Func<Application> create)
    {
        Application app = null;
        Loop.Run(() => app = create(), BusyWait);
        return new Phone(app);
    }

    public Phone(Application app)
    {
        App = app ?? throw new ArgumentNullException(nameof(app));
        _current = this;
        app.ModalPushing += (_, e) => Enable(e.Modal);
        app.DescendantAdded += (_, e) => Enable(e.Element as Page); // pushed pages can show alerts at once
        Loop.Run(() => { app.SendStart(); Refresh(); }, BusyWait);
    }

    /// <summary>The page the user sees: top modal, else MainPage; into NavigationPage/TabbedPage current page and FlyoutPage detail.</summary>
    public Page CurrentPage => ShownChain().LastOrDefault();

    List<Page> ShownChain()
    {
        var chain = new List<Page>();
        for (Page p = App.MainPage?.Navigation.ModalStack.LastOrDefault() ?? App.MainPage; p != null;
             p = p is IPageContainer<Page> c ? c.CurrentPage : p.GetType().GetProperty("Detail")?.GetValue(p) as Page)
            chain.Add(p);
        return chain;
    }

    static void Enable(Page p) { if (p != null && !p.IsPlatformEnabled) p.IsPlatformEnabled = true; }

    /// <summary>Platform-enables shown pages and sends Appearing/Disappearing when the shown page changes.</summary>
    void Refresh()
    {
        Enable(App.MainPage);
        foreach (var m in App.MainPage?.Navigation.ModalStack ?? Array.Empty<Page>()) Enable(m);
        var now = ShownChain();
        now.ForEach(Enable);
        foreach (var gone in _shown.Except(now).Reverse()) gone.SendDisappearing();
        _shown = now;
        foreach (var p in now) p.SendAppearing();
    }

    /// <summary>Runs an action on the main loop, drains async work, refreshes; returns what was printed meanwhile.</summary>
    public string Do(Action action)
    {
        Loop.Run(action, BusyWait);
        Loop.Run(Refresh, BusyWait); // pages shown meanwhile get Appearing; its async work is drained too
        return TakeOutput();
    }

    static string TakeOutput() { lock (Output) { var s = Output.ToString(); Output.Clear(); return s; } }

    /// <summary>The screen as text: the shown page, its visible named elements with their text, its toolbar items.</summary>
    public string Screen()
    {
        var page = CurrentPage;
        var sb = new StringBuilder($"page: {page?.GetType().Name ?? "(none)"}{(page?.IsBusy == true ? " (busy)" : "")}\n");
        if (page == null) return sb.ToString();
        foreach (var (name, el) in Named(page, true))
        {
            sb.Append($"  {name} {el.GetType().Name}: {Describe(el)}{(el is VisualElement { IsEnabled: false } ? " (disabled)" : "")}\n");
            foreach (var item in Items(el)) sb.Append($"    - {item}\n");
        }
        foreach (var t in ShownChain().SelectMany(p => p.ToolbarItems).Distinct())
            sb.Append($"  toolbar: {t.Text}{(string.IsNullOrEmpty(t.StyleId) || t.StyleId == t.Text ? "" : $" ({t.StyleId})")}\n");
        return sb.ToString();
    }

    /// <summary>Named elements of the page in tree order. Names come from the x:Name name scopes met on the way (XAML roots), else StyleId.</summary>
    public static List<(string Name, Element El)> Named(Element root, bool visibleOnly)
    {
        var names = new Dictionary<object, string>();
        var list = new List<(string, Element)>();
        void Walk(Element e)
        {
            if (visibleOnly && e is VisualElement { IsVisible: false }) return;
            if (NameScope.GetNameScope(e) is NameScope ns && NamesField?.GetValue(ns) is Dictionary<object, string> d)
                foreach (var kv in d) names.TryAdd(kv.Key, kv.Value);
            if ((names.TryGetValue(e, out var n) || (n = e.StyleId) != null) && e != root) list.Add((n, e));
            if (e is ItemsView<Cell> or ItemsView) return; // items are shown as lines
            foreach (var c in e.LogicalChildren) Walk(c);
        }
        Walk(root);
        if (!visibleOnly) list.AddRange(names.Where(kv => kv.Key is Element el && !list.Any(x => x.Item2 == el)).Select(kv => (kv.Value, (Element)kv.Key)));
        return list;
    }

    static string Describe(object el) => el switch
    {
        Entry { IsPassword: true } e => $"\"{new string('*', e.Text?.Length ?? 0)}\"" + (string.IsNullOrEmpty(e.Text) ? $" ({e.Placeholder})" : ""),
        InputView i => $"\"{i.GetType().GetProperty("Text")?.GetValue(i)}\"" + (string.IsNullOrEmpty((string)i.GetType().GetProperty("Text")?.GetValue(i)) && !string.IsNullOrEmpty(i.Placeholder) ? $" ({i.Placeholder})" : ""),
        Label l => l.Text ?? l.FormattedText?.ToString() ?? "",
        CheckBox c => c.IsChecked ? "[x]" : "[ ]",
        Switch s => s.IsToggled ? "on" : "off",
        RadioButton r => $"{(r.IsChecked ? "(o)" : "( )")} {r.Content}",
        Picker p => $"[{p.SelectedIndex}] {(p.SelectedIndex >= 0 && p.SelectedIndex < p.Items.Count ? p.Items[p.SelectedIndex] : "")} ({string.Join(" | ", p.Items)})",
        Image i => i.Source?.ToString() ?? "",
        ImageButton i => i.Source?.ToString() ?? "",
        ActivityIndicator a => a.IsRunning ? "running" : "stopped",
        ItemsView<Cell> or ItemsView => $"{Items(el).Count()} items",
        _ => el.GetType().GetProperty("Text")?.GetValue(el)?.ToString() ?? "",
    };

    /// <summary>One line per item of a ListView/CollectionView: the texts its item template shows, else the item's ToString().</summary>
    static IEnumerable<string> Items(object el)
    {
        if (el is not (ItemsView<Cell> or ItemsView) || el.GetType().GetProperty("ItemsSource")?.GetValue(el) is not IEnumerable source) yield break;
        var template = el.GetType().GetProperty("ItemTemplate")?.GetValue(el) as DataTemplate;
        int i = 0;
        foreach (var item in source)
        {
            var t = template is DataTemplateSelector s ? s.SelectTemplate(item, (BindableObject)el) : template;
            var texts = new List<string>();
            if (t?.CreateContent() is BindableObject content)
            {
                content.BindingContext = item;
                Texts(content, texts);
            }
            yield return $"{i++}: {(texts.Count > 0 ? string.Join(" | ", texts) : item?.ToString())}";
        }
    }

    static void Texts(object o, List<string> texts)
    {
        if (o is VisualElement { IsVisible: false }) return;
        if (o is TextCell tc) { texts.Add(tc.Text); if (!string.IsNullOrEmpty(tc.Detail)) texts.Add(tc.Detail); }
        else if (o is Label or Button or InputView or CheckBox or Switch) { var d = Describe(o); if (!string.IsNullOrEmpty(d)) texts.Add(d); }
        if (o is ViewCell vc) Texts(vc.View, texts);
        else if (o is Element e) foreach (var c in e.LogicalChildren) Texts(c, texts);
    }

    /// <summary>Finds a visible named element (or toolbar item by name or text) on the shown page.</summary>
    public Element Find(string name)
    {
        var page = CurrentPage;
        if (page == null) return null;
        return Named(page, true).FirstOrDefault(x => x.Name == name).El
            ?? ShownChain().SelectMany(p => p.ToolbarItems).FirstOrDefault(t => t.Text == name || t.StyleId == name)
            ?? Named(page, false).FirstOrDefault(x => x.Name == name && x.El is MenuItem or TapGestureRecognizer).El;
    }

    /// <summary>Runs one command line; returns what the phone printed (alerts, opened links) and the screen after it.</summary>
    public string Run(string line)
    {
        var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0) return "";
        string cmd = parts[0], name = parts.Length > 1 ? parts[1] : null, rest = parts.Length > 2 ? parts[2] : null;
        if (cmd == "tap" && rest != null) name += " " + rest; // toolbar items may be tapped by a text with spaces
        string error = null;
        Element el = null;
        if (cmd is "tap" or "type" or "pick" or "draw" && (el = Find(name ?? "")) == null) return $"no {name}\n";
        var printed = Do(() => error = cmd switch
        {
            "show" => null,
            "tap" => Tap(el),
            "type" => Type(el, rest ?? ""),
            "pick" => int.TryParse(rest, NumberStyles.Integer, CultureInfo.InvariantCulture, out var index) ? Pick(el, index) : "pick NAME INDEX",
            "draw" => Draw(el, rest ?? ""),
            "open" => Open(string.Join(' ', parts.Skip(1))),
            "back" => Back(),
            "network" => Network(name),
            "answer" => Enqueue(string.Join(' ', parts.Skip(1))),
            "quit" => Quit(),
            _ => $"unknown command {cmd} (show, tap, type, pick, draw, open, back, network, answer, quit)",
        });
        return printed + (error != null ? error + "\n" : cmd is "quit" or "answer" ? "" : Screen());
    }

    string Enqueue(string a) { Answers.Enqueue(a); return null; }
    static string Quit() { QuitRequested = true; return null; }

    static string Tap(Element el)
    {
        if (el is VisualElement { IsEnabled: false }) return "disabled";
        switch (el)
        {
            case Button b: b.SendClicked(); break;
            case ImageButton ib: ib.SendClicked(); break;
            case CheckBox c: c.IsChecked = !c.IsChecked; break;
            case Switch s: s.IsToggled = !s.IsToggled; break;
            case RadioButton r: r.IsChecked = true; break;
            case MenuItem m: ((IMenuItemController)m).Activate(); break;
            case TapGestureRecognizer g when g.Parent is View v: g.SendTapped(v); break;
            case View v when v.GestureRecognizers.OfType<TapGestureRecognizer>().ToList() is { Count: > 0 } taps: taps.ForEach(t => t.SendTapped(v)); break;
            default: return $"cannot tap {el.GetType().Name}";
        }
        return null;
    }

    static string Type(Element el, string text)
    {
        if (el is not InputView input) return $"cannot type into {el.GetType().Name}";
        input.GetType().GetProperty("Text")!.SetValue(input, text);
        if (input is Entry e) e.SendCompleted();
        if (input is SearchBar s) s.OnSearchButtonPressed();
        return null;
    }

    static string Pick(Element el, int index)
    {
        var items = (el.GetType().GetProperty("ItemsSource")?.GetValue(el) as IEnumerable)?.Cast<object>().ToList();
        switch (el)
        {
            case Picker p: p.SelectedIndex = index; break;
            case ListView lv when items != null && index >= 0 && index < items.Count: ((IListViewController)lv).NotifyRowTapped(index, null); break;
            case SelectableItemsView cv when items != null && index >= 0 && index < items.Count: cv.SelectedItem = items[index]; break;
            default: return $"cannot pick {index} in {el.GetType().Name}";
        }
        return null;
    }

    static string Draw(Element el, string points)
    {
        var stroke = points.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split(','))
            .Select(xy => new Point(double.Parse(xy[0], CultureInfo.InvariantCulture), double.Parse(xy[1], CultureInfo.InvariantCulture))).ToList();
        var m = el.GetType().GetMethods().FirstOrDefault(m => m.Name is "AddStroke" or "Draw" && m.GetParameters() is [var p] && p.ParameterType.IsAssignableFrom(typeof(List<Point>)));
        if (m == null) return "no pad";
        m.Invoke(el, new object[] { stroke });
        return null;
    }

    string Open(string url)
    {
        var m = App.GetType().GetMethod("OpenUrl", new[] { typeof(string) });
        if (m != null) m.Invoke(App, new object[] { url });
        else App.SendOnAppLinkRequestReceived(new Uri(url));
        return null;
    }

    /// <summary>Switches the network the phone reports, like flight mode.</summary>
    static string Network(string state)
    {
        if (state is not ("on" or "off")) return "network on|off";
        Xamarin.Essentials.Connectivity.NetworkAccess = state == "on" ? Xamarin.Essentials.NetworkAccess.Internet : Xamarin.Essentials.NetworkAccess.None;
        return null;
    }

    /// <summary>The back button: the shown page may handle it; else the top modal is popped, else the navigation stack.</summary>
    string Back()
    {
        var modals = App.MainPage?.Navigation.ModalStack;
        var top = modals?.LastOrDefault() ?? App.MainPage;
        if (top == null || top.SendBackButtonPressed()) return null;
        if (modals?.Count > 0) { _ = App.MainPage.Navigation.PopModalAsync(); return null; }
        return "back: nothing to go back to";
    }
}
