// Stand-in for MAUI's Android-only types (Microsoft.Maui.MauiApplication and MauiAppCompatActivity), which
// plain net10.0 lacks. They do what MAUI does on Android, on the host's stand-in phone (AndroidHost.Phone):
// the application builds the MauiApp and its application handler; the activity creates the Window and prints the activities it is asked to start.
using Android.Runtime;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui
{
    public abstract class MauiApplication : Android.App.Application, IPlatformApplication
    {
        protected MauiApplication (IntPtr handle, JniHandleOwnership ownership) : base (handle, ownership) { }

        public static MauiApplication Current { get; private set; } = null!;

        public IServiceProvider Services { get; protected set; } = null!;

        public IApplication Application { get; protected set; } = null!;

        protected abstract MauiApp CreateMauiApp ();

        public override void OnCreate ()
        {
            Current = this;
            Context = this;
            IPlatformApplication.Current = this;
            var mauiApp = CreateMauiApp ();
            Services = mauiApp.Services;
            AndroidHost.Phone.Current.OnMauiAppCreated (mauiApp);
            Application = Services.GetRequiredService<IApplication> ();
            AndroidHost.Phone.Current.SetApplicationHandler (Application, Services);
            base.OnCreate ();
        }
    }

    public class MauiAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        protected override void OnCreate (Android.OS.Bundle? savedInstanceState)
        {
            base.OnCreate (savedInstanceState);
            AndroidHost.Phone.Current.CreateWindow (MauiApplication.Current.Application, savedInstanceState);
        }

        protected override void OnNewIntent (Android.Content.Intent? intent)
        {
            base.OnNewIntent (intent);
            Intent = intent;
        }

        /// <summary>The OS starts the activity the intent names: the phone prints and records it as an app it opens.</summary>
        public override void StartActivity (Android.Content.Intent? intent)
        {
            base.StartActivity (intent);
            var what = $"activity {intent?.Action} {string.Join (" ", intent?.Categories ?? Array.Empty<string> ())}";
            lock (AndroidHost.Phone.Current.Opened) AndroidHost.Phone.Current.Opened.Add (what);
            AndroidHost.Phone.Current.Log ($"[open] {what}");
        }

        // The OS's entry points into the activity (protected on Android; the phone calls them).
        internal void PerformCreate (Android.OS.Bundle? savedInstanceState) => OnCreate (savedInstanceState);
        internal void PerformNewIntent (Android.Content.Intent intent) => OnNewIntent (intent);
        internal void PerformDestroy () => OnDestroy ();
    }
}
