// Stand-in for the phone: what Android and MAUI's Android layer do for an app. It creates the app's
// MainApplication through its (IntPtr, JniHandleOwnership) constructor, starts the MainLauncher activity,
// gives every view a no-op handler, answers dialogs from typed commands, and prints the screen as text.
using System.Reflection;
using System.Text;
using Android.Runtime;
using Microsoft.Maui.Animations;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Platform;

namespace AndroidHost;

public sealed class PhoneOptions
{
    /// <summary>Where Preferences, SecureStorage and the app's files live.</summary>
    public string DataFolder { get; set; } = Path.Combine (Path.GetTempPath (), "androidhost");
    /// <summary>Preferences written before the app starts (e.g. the server bases the app reads).</summary>
    public Dictionary<string, string> Settings { get; } = new ();
    /// <summary>The device's location for Geolocation.</summary>
    public Location Location { get; set; } = new (39.9612, -82.9988);
    /// <summary>Permissions the user refuses (e.g. "LocationWhenInUse", "Camera").</summary>
    public HashSet<string> DeniedPermissions { get; } = new (StringComparer.OrdinalIgnoreCase);
    public TextWriter Output { get; set; } = Console.Out;
    /// <summary>The phone's language and region.</summary>
    public string Locale { get; set; } = "en-US";
}

public sealed partial class Phone
{
    public static Phone Current { get; private set; } = null!;

    readonly List<Dialog> dialogs = new ();
    IMauiContext? windowContext;
    IServiceProvider? appServices;
    AnimationManager? animations;

    Phone (PhoneOptions options)
    {
        Options = options;
        Ui = new UiLoop (e => { Errors.Add (e); Log (Environment.GetEnvironmentVariable ("ANDROIDHOST_TRACE") != null ? "!! " + e : $"!! {e.GetType ().Name}: {e.Message}"); });
        Errors = new List<Exception> ();
    }

    public PhoneOptions Options { get; }
    public UiLoop Ui { get; }
    public TextWriter Output => Options.Output;
    public Window Window { get; private set; } = null!;
    public Android.App.Activity Activity { get; private set; } = null!;
    public IReadOnlyList<Dialog> Dialogs => dialogs;
    public List<Exception> Errors { get; }
    /// <summary>What the phone was asked to open outside the app (browser, mail, dialer, maps, store).</summary>
    public List<string> Opened { get; } = new ();
    /// <summary>The file a media picker or camera hands back next (set by the `photo` command).</summary>
    public string? NextPhoto { get; set; }
    /// <summary>Commands added by whoever hosts the phone (e.g. `scan`, `message`).</summary>
    public Dictionary<string, Action<string>> Commands { get; } = new (StringComparer.OrdinalIgnoreCase);

    public void Log (string line)
    {
        lock (Output) Output.WriteLine (line);
    }

    /// <summary>Powers on: creates the app's MainApplication and starts its MainLauncher activity, as Android does.</summary>
    public static Phone Boot (Assembly appAssembly, PhoneOptions options, Android.Content.Intent? launchIntent = null)
    {
        // The app started before is closed: its activity is destroyed.
        (Current?.Activity as MauiAppCompatActivity)?.PerformDestroy ();
        var phone = Current = new Phone (options);
        System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentUICulture =
            System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.CurrentUICulture = new (options.Locale);
        RGPopup.Maui.Services.PopupNavigation.Instance.PopAllAsync ();
        SynchronizationContext.SetSynchronizationContext (phone.Ui);
        DispatcherProvider.SetCurrent (phone.Ui);
        Essentials.Install (phone);
        foreach (var (key, value) in options.Settings)
            Preferences.Default.Set (key, value);

        var types = appAssembly.GetTypes ();
        var appType = types.Single (t => t.GetCustomAttribute<Android.App.ApplicationAttribute> () != null && typeof (MauiApplication).IsAssignableFrom (t));
        var application = (MauiApplication) Activator.CreateInstance (appType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
            new object [] { Java.Interop.JniHandles.NewHandle (), JniHandleOwnership.DoNotTransfer }, null)!;
        phone.Ui.Dispatch (application.OnCreate);
        phone.Settle ();

        var activityType = types.Single (t => t.GetCustomAttribute<Android.App.ActivityAttribute> ()?.MainLauncher == true);
        var activity = (MauiAppCompatActivity) Activator.CreateInstance (activityType)!;
        activity.Intent = launchIntent ?? new Android.Content.Intent (Android.Content.Intent.ActionMain);
        phone.Activity = activity;
        phone.Ui.Dispatch (() => activity.PerformCreate (null));
        phone.Settle ();
        return phone;
    }

    /// <summary>Called by MauiApplication right after the app's CreateMauiApp: every view gets a no-op handler.</summary>
    internal void OnMauiAppCreated (MauiApp mauiApp)
    {
        var handlers = mauiApp.Services.GetRequiredService<IMauiHandlersFactory> ().GetCollection ();
        foreach (var type in handlers.Select (d => d.ServiceType).Where (typeof (IElement).IsAssignableFrom).ToList ())
            handlers.AddHandler (type, typeof (IView).IsAssignableFrom (type) ? typeof (NoopViewHandler) : typeof (NoopElementHandler));
        handlers.AddHandler<VisualElement, NoopViewHandler> ();
        animations = new AnimationManager (new UiTicker (Ui));
    }

    internal void SetApplicationHandler (IApplication application, IServiceProvider services)
    {
        appServices = services;
        new object ().SetApplicationHandler (application, new MauiContext (services));
    }

    /// <summary>What MauiAppCompatActivity.OnCreate does: creates the Window from the App and starts its lifecycle.</summary>
    internal void CreateWindow (IApplication application, Android.OS.Bundle? state)
    {
        var scope = appServices!.CreateScope ().ServiceProvider;
        windowContext = new MauiContext (new WindowServices (scope, Extra));
        foreach (var service in windowContext.Services.GetServices<IMauiInitializeScopedService> ())
            service.Initialize (windowContext.Services);
        Window = (Window) application.CreateWindow (new ActivationState (windowContext));
        new object ().SetWindowHandler (Window, windowContext);
        ((IWindow) Window).Created ();
        ((IWindow) Window).Activated ();
        Ui.AfterEach = Render;
    }

    object? Extra (Type type, object? key) => key switch {
        null => type == typeof (IAnimationManager) ? animations : null,
        "Microsoft.Maui.Controls.DisplayAlert" => new Func<Page, AlertArguments, Task<bool>> (async (p, a) =>
            (await Ask ("alert", a.Title, a.Message, new [] { a.Accept, a.Cancel })) is { } r && r == a.Accept && a.Accept != null),
        "Microsoft.Maui.Controls.DisplayActionSheet" => new Func<Page, ActionSheetArguments, Task<string>> (async (p, a) =>
            (await Ask ("sheet", a.Title, null, a.Buttons.Append (a.Destruction).Append (a.Cancel).ToArray ()))!),
        "Microsoft.Maui.Controls.DisplayPrompt" => new Func<Page, PromptArguments, Task<string>> (async (p, a) =>
            (await Ask ("prompt", a.Title, a.Message, new [] { a.Accept, a.Cancel }))!),
        _ => null,
    };

    Task<string?> Ask (string kind, string? title, string? message, string?[] buttons)
    {
        var dialog = new Dialog (kind, title, message, buttons.Where (b => b != null).ToArray ()!);
        dialogs.Add (dialog);
        return dialog.Answer.Task;
    }

    /// <summary>The render pass: every element shown gets its handler; a Shell's current tab gets its page.</summary>
    void Render ()
    {
        if (Window == null)
            return;
        Attach (Window.Page);
        foreach (var modal in Window.Navigation.ModalStack.ToList ())
            Attach (modal);
        foreach (var popup in RGPopup.Maui.Services.PopupNavigation.Instance.PopupStack.ToList ())
            Attach (popup);
    }

    void Attach (Element? element)
    {
        if (element is Shell { CurrentItem.CurrentItem.CurrentItem: IShellContentController content })
            content.GetOrCreateContent ();
        if (element is IView { Handler: null } view)
            view.ToHandler (windowContext!);
        RunPendingActions (element);
        if (element is IVisualTreeElement tree)
            foreach (var child in tree.GetVisualChildren ().OfType<Element> ().ToList ())
                Attach (child);
    }

    /// <summary>Lets the app work until it is quiet (network replies and timers included, up to a limit).</summary>
    public void Settle (int quietMs = 300, int maxMs = 15000) => Ui.Pump (TimeSpan.FromMilliseconds (quietMs), TimeSpan.FromMilliseconds (maxMs));

    /// <summary>Lets the app work until <paramref name="condition"/> holds.</summary>
    public bool WaitFor (Func<bool> condition, int maxMs = 15000)
    {
        var ok = Ui.PumpUntil (condition, TimeSpan.FromMilliseconds (maxMs));
        Settle (100, 2000);
        return ok;
    }

    public sealed class Dialog (string kind, string? title, string? message, string[] buttons)
    {
        public string Kind { get; } = kind;
        public string? Title { get; } = title;
        public string? Message { get; } = message;
        public string[] Buttons { get; } = buttons;
        public TaskCompletionSource<string?> Answer { get; } = new ();
        public override string ToString () => $"{Kind} '{Title}' '{Message}' [{string.Join ("|", Buttons)}]";
    }

    sealed class WindowServices (IServiceProvider inner, Func<Type, object?, object?> extra) : IKeyedServiceProvider
    {
        public object? GetService (Type type) => type == typeof (IServiceProvider) ? this : extra (type, null) ?? inner.GetService (type);
        public object? GetKeyedService (Type type, object? key) => extra (type, key) ?? ((IKeyedServiceProvider) inner).GetKeyedService (type, key);
        public object GetRequiredKeyedService (Type type, object? key) => GetKeyedService (type, key) ?? throw new InvalidOperationException ($"No service {type} {key}");
    }
}

/// <summary>A handler with no platform view; it answers the commands that Controls waits for.</summary>
sealed class NoopViewHandler () : ViewHandler<IView, object> (new PropertyMapper<IView, NoopViewHandler> (), new CommandMapper<IView, NoopViewHandler> {
    ["RequestNavigation"] = (h, v, a) => h.MauiContext!.Services.GetRequiredService<IDispatcher> ()
        .Dispatch (() => ((IStackNavigation) v).NavigationFinished (((NavigationRequest) a!).NavigationStack)),
    ["Focus"] = (h, v, a) => { v.IsFocused = true; ((FocusRequest) a!).TrySetResult (true); },
    ["Unfocus"] = (h, v, a) => v.IsFocused = false,
})
{
    protected override object CreatePlatformView () => new ();
}

sealed class NoopElementHandler () : ElementHandler<IElement, object> (new PropertyMapper<IElement, NoopElementHandler> ())
{
    protected override object CreatePlatformElement () => new ();
}

/// <summary>Animation frames on the UI loop (the stock ticker fires on pool threads).</summary>
sealed class UiTicker (UiLoop ui) : Ticker
{
    IDispatcherTimer? timer;
    public override bool IsRunning => timer?.IsRunning ?? false;
    public override void Start ()
    {
        timer = ui.CreateTimer ();
        timer.Interval = TimeSpan.FromMilliseconds (16);
        timer.Tick += (_, _) => Fire?.Invoke ();
        timer.Start ();
    }
    public override void Stop ()
    {
        timer?.Stop ();
        timer = null;
    }
}
