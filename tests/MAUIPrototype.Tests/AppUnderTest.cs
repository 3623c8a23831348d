// Starts the app as the phone stand-in does (MainApplication, MainActivity, the Window's lifecycle), with
// the server stand-in in-process on a free loopback port and a fresh data folder (a new install).
using AndroidHost;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace MAUIPrototype.Tests;

public sealed class AppUnderTest : IDisposable
{
    readonly StubServer.RunningServer server = StubServer.Server.Start ();
    readonly string data = Directory.CreateTempSubdirectory ("apptest").FullName;

    public AppUnderTest ()
    {
        Boot ();
    }

    /// <summary>Closes the app and opens it again on the same phone data (a new process).</summary>
    public void Boot ()
    {
        EndAppProcess ();
        var options = new PhoneOptions { DataFolder = data, Output = Log };
        Servers.PointAt (options, server.BaseUrl);
        AirshipDotNet.Airship.Restart ();
        Phone = Phone.Boot (typeof (MAUIPrototype.MainApplication).Assembly, options);
        Devices.Connect (Phone);
    }

    public Phone Phone { get; private set; } = null!;
    public StubServer.RunningServer Server => server;
    public StringWriter Log { get; } = new ();
    public Page Page => Phone.CurrentPage;

    /// <summary>From the welcome page: "Continue as guest" to the home tab.</summary>
    public void ContinueAsGuest ()
    {
        WaitForPage<MAUIPrototype.Pages.AccountPages.WelcomePage> ();
        Phone.Tap ("Continue as guest");
        WaitForPage<MAUIPrototype.Pages.HomePage> ();
    }

    /// <summary>From the welcome page: "LOG IN", the e-mail and password, "LOG IN" again.</summary>
    public void LogIn (string email, string password)
    {
        WaitForPage<MAUIPrototype.Pages.AccountPages.WelcomePage> ();
        Phone.Tap ("LOG IN");
        WaitForPage<MAUIPrototype.Pages.AccountPages.LoginPage> ();
        Phone.Type ("emailEntry", email);
        Phone.Type ("passwordEntry", password);
        Phone.Tap ("LOG IN");
    }

    /// <summary>Waits until the page shown is a <typeparamref name="T"/>; fails with the screen when it isn't.</summary>
    public T WaitForPage<T> () where T : Page
    {
        Assert.True (Phone.WaitFor (() => Phone.CurrentPage is T), $"expected {typeof (T).Name}, screen:\n{Phone.Show ()}\n{Log}");
        return (T) Phone.CurrentPage;
    }

    /// <summary>The app's process ends with its phone: its request loop, which would go on sending the queue that the
    /// next app saves, idles from now on as it does while the app sleeps.</summary>
    static void EndAppProcess ()
    {
        if (Application.Current is MAUIPrototype.App app)
            typeof (MAUIPrototype.App).GetProperty (nameof (app.IsAppSleeping))!.SetValue (app, true);
    }

    public void Dispose ()
    {
        EndAppProcess ();
        // The phone's UI loop is this thread's context; the server stops on the pool, not on it.
        SynchronizationContext.SetSynchronizationContext (null);
        // The app's process ends with its phone: its notification manager (and the timer services
        // listening to it) no longer get the alarms that later tests set.
        typeof (MAUIPrototype.AndroidNotificationManager).GetProperty ("Instance")!.SetValue (null, null);
        server.Dispose ();
        try { Directory.Delete (data, true); } catch (IOException) { }
    }
}
