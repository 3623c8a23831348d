// Stand-in for the Android application/activity surface that MAUI's Android layer and the app's
// MainActivity/MainApplication use (Mono.Android: Android.App, Android.OS.Bundle, Intent extras,
// AndroidX.AppCompat, Android.Net.Uri). Intents and bundles keep their extras and data in memory; an
// activity's intent filters name the actions, categories and data (scheme, host, path prefix) it
// takes; starting an activity is recorded in Java.Interop.JniCallLog, as there is no OS to start it.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [Register ("android/app/Application", DoNotGenerateAcw = true)]
    public partial class Application : Android.Content.ContextWrapper
    {
        public Application () { }
        public Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        /// <summary>The running application's context (set when the OS creates the application).</summary>
        public static Android.Content.Context Context { get; protected set; } = null!;

        public virtual void OnCreate () { }
    }

    public partial class Activity
    {
        /// <summary>
        /// A plain property in this stub, null until something assigns it; on Android,
        /// Activity.Intent returns the intent that started the activity without any assignment.
        /// </summary>
        public Android.Content.Intent? Intent { get; set; }
        public Android.Content.Context ApplicationContext => Application.Context;

        /// <summary>
        /// Empty in this stub, so an override that skips the base call still works here; on Android
        /// the base OnCreate does the activity's own setup, and an override that doesn't call it
        /// fails with SuperNotCalledException.
        /// </summary>
        protected virtual void OnCreate (Android.OS.Bundle? savedInstanceState) { }
        protected virtual void OnNewIntent (Android.Content.Intent? intent) { }
        protected virtual void OnDestroy () { }

        /// <summary>
        /// Only recorded in JniCallLog, with the intent's handle as its one argument: no activity
        /// starts, and an intent that no activity handles does not throw ActivityNotFoundException
        /// as it would on Android.
        /// </summary>
        public virtual void StartActivity (Android.Content.Intent? intent)
        {
            JniCallLog.Record ("android/app/Activity", "startActivity.(Landroid/content/Intent;)V", new JniArgumentValue (intent?.Handle ?? IntPtr.Zero));
        }
    }

    [AttributeUsage (AttributeTargets.Class)]
    public sealed partial class ApplicationAttribute : Attribute { }

    [AttributeUsage (AttributeTargets.Class)]
    public sealed partial class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public string? Theme { get; set; }
        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
    public sealed partial class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute (string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[]? Categories { get; set; }
        public string? DataScheme { get; set; }
        public string? DataHost { get; set; }
        public string? DataPathPrefix { get; set; }
        public bool AutoVerify { get; set; }
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80, Navigation = 0x40, ScreenLayout = 0x100, UiMode = 0x200,
        ScreenSize = 0x400, SmallestScreenSize = 0x800, Density = 0x1000,
    }

    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }
}

namespace Android.OS
{
    /// <summary>A key/value bag, as the OS hands between components.</summary>
    [Register ("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed partial class Bundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object?> values = new ();
        public Bundle () { }
        public bool ContainsKey (string? key) => key != null && values.ContainsKey (key);
        public string? GetString (string? key) => key != null && values.TryGetValue (key, out var value) ? value as string : null;
    }
}

namespace Android.Content
{
    public partial class Intent
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryAppEmail = "android.intent.category.APP_EMAIL";
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

        readonly HashSet<string> categories = new ();
        Android.OS.Bundle? extras;

        public Intent (string? action) : this () { Action = action; }
        public Intent (string? action, Android.Net.Uri? uri) : this (action) { Data = uri; }

        public Android.Net.Uri? Data { get; private set; }
        public string? DataString => Data?.ToString ();

        public ActivityFlags Flags { get; set; }
        public ICollection<string> Categories => categories;

        /// <summary>Null until an extra is put, as on Android.</summary>
        public Android.OS.Bundle? Extras => extras;

        public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
        public Intent AddCategory (string? category) { if (category != null) categories.Add (category); return this; }

        public Intent PutExtra (string? name, string? value) { Put (name, value); return this; }
        public Intent PutExtra (string? name, int value) { Put (name, value); return this; }
        public Intent PutExtra (string? name, bool value) { Put (name, value); return this; }
        public Intent PutExtra (string? name, byte[]? value) { Put (name, value); return this; }

        public string? GetStringExtra (string? name) => extras?.GetString (name);
        public int GetIntExtra (string? name, int defaultValue) => name != null && extras != null && extras.values.TryGetValue (name, out var v) && v is int i ? i : defaultValue;
        public byte[]? GetByteArrayExtra (string? name) => name != null && extras != null && extras.values.TryGetValue (name, out var v) ? v as byte[] : null;

        void Put (string? name, object? value)
        {
            if (name == null)
                return;
            extras ??= new Android.OS.Bundle ();
            extras.values [name] = value;
        }
    }

    [Flags]
    public enum ActivityFlags { SingleTop = 0x20000000, NewTask = 0x10000000, ClearTop = 0x04000000 }
}

namespace Android.Net
{
    public abstract partial class Uri
    {
        /// <summary>The URI as given, unchecked, as Android parses it.</summary>
        public static Uri? Parse (string? uriString) => uriString == null ? null : new StringUri (uriString);

        sealed class StringUri (string text) : Uri (JniHandles.NewHandle (), JniHandleOwnership.TransferLocalRef)
        {
            public override string ToString () => text;
        }
    }
}

namespace AndroidX.AppCompat.App
{
    [Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public partial class AppCompatActivity : Android.App.Activity
    {
        public AppCompatActivity () { }
        protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}
