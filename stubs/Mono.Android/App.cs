// Stand-in for the Android classes that the app's own Android code uses (Mono.Android: broadcast
// receivers, intent filters, services and their manifest attributes, Context.RegisterReceiver /
// SendBroadcast / StartForegroundService, Build.VERSION, Log). Receivers registered with a context
// get the broadcasts sent in this process whose action their filter names; a broadcast addressed to another package and a service start would leave the app, so they
// are recorded in Java.Interop.JniCallLog. Log writes to standard error, as logcat would show it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver () { }
        protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        public abstract void OnReceive (Context? context, Intent? intent);
    }

    [Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
    public partial class IntentFilter : Java.Lang.Object
    {
        readonly List<string> actions = new ();
        readonly List<string> categories = new ();

        public IntentFilter () { }

        public int Priority { get; set; }

        public void AddAction (string? action) { if (action != null && !actions.Contains (action)) actions.Add (action); }
        public void AddCategory (string? category) { if (category != null && !categories.Contains (category)) categories.Add (category); }

        /// <summary>The intent's action is one of the filter's.</summary>
        internal bool Matches (Intent intent) => intent.Action != null && actions.Contains (intent.Action);
    }

    /// <summary>The manifest entry of a broadcast receiver.</summary>
    [AttributeUsage (AttributeTargets.Class)]
    public sealed partial class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
        public string? Label { get; set; }
    }

    public enum IntentFilterPriority { LowPriority = -1000, HighPriority = 1000 }

    [Flags]
    public enum ReceiverFlags { VisibleToInstantApps = 1, Exported = 2, NotExported = 4 }

    [Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
    public sealed partial class ComponentName : Java.Lang.Object
    {
        public ComponentName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    public partial class Intent
    {
        public string? Action { get; set; }

        /// <summary>The one app package the intent is for; null for any.</summary>
        public string? Package { get; private set; }

        public Intent SetPackage (string? packageName) { Package = packageName; return this; }
        public Intent SetAction (string? action) { Action = action; return this; }
    }

    public abstract partial class Context
    {
        static readonly List<(Context Context, BroadcastReceiver Receiver, IntentFilter Filter)> registered = new ();

        /// <summary>Registers the receiver for broadcasts the filter matches; null, as no sticky
        /// broadcast is kept.</summary>
        public virtual Intent? RegisterReceiver (BroadcastReceiver? receiver, IntentFilter? filter)
            => RegisterReceiver (receiver, filter, ReceiverFlags.NotExported);

        public virtual Intent? RegisterReceiver (BroadcastReceiver? receiver, IntentFilter? filter, ReceiverFlags flags)
        {
            if (receiver != null && filter != null)
                lock (registered)
                    registered.Add ((this, receiver, filter));
            return null;
        }

        public virtual void UnregisterReceiver (BroadcastReceiver? receiver)
        {
            lock (registered)
                registered.RemoveAll (r => r.Receiver == receiver);
        }

        /// <summary>Delivers the intent to the matching receivers of this process, by filter priority;
        /// one addressed to another package is recorded instead.</summary>
        public virtual void SendBroadcast (Intent? intent)
        {
            if (intent == null)
                return;
            if (intent.Package != null) {
                JniCallLog.Record ("android/content/Context", "sendBroadcast.(Landroid/content/Intent;)V", new JniArgumentValue (intent));
                return;
            }
            List<(Context Context, BroadcastReceiver Receiver, IntentFilter Filter)> targets;
            lock (registered)
                targets = registered.Where (r => r.Filter.Matches (intent)).OrderByDescending (r => r.Filter.Priority).ToList ();
            foreach (var target in targets)
                target.Receiver.OnReceive (target.Context, intent);
        }

        /// <summary>No other app's service runs on this phone: the request is recorded and, as when
        /// no service answers the intent, null is returned.</summary>
        public virtual ComponentName? StartForegroundService (Intent? service)
        {
            JniCallLog.Record ("android/content/Context", "startForegroundService.(Landroid/content/Intent;)Landroid/content/ComponentName;", new JniArgumentValue (service));
            return null;
        }
    }
}

namespace Android.App
{
    [Register ("android/app/Service", DoNotGenerateAcw = true)]
    public abstract partial class Service : Android.Content.ContextWrapper
    {
        protected Service () { }
        protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        public abstract Android.OS.IBinder? OnBind (Android.Content.Intent? intent);
    }

    /// <summary>The manifest entry of a service.</summary>
    [AttributeUsage (AttributeTargets.Class)]
    public sealed partial class ServiceAttribute : Attribute
    {
        public bool Exported { get; set; }
    }
}

namespace Android.OS
{
    [Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
    public partial interface IBinder : IJavaObject, IJavaPeerable { }

    public enum BuildVersionCodes { Baklava = 36 }

    public static partial class Build
    {
        public static partial class VERSION
        {
            /// <summary>The API level of this phone: that of the Android the app targets (net10.0-android36).</summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Baklava;
        }
    }
}

namespace Android.Util
{
    public static partial class Log
    {
        /// <summary>Writes a debug line as logcat shows it; returns the number of characters written.</summary>
        public static int Debug (string tag, string msg)
        {
            var line = $"D/{tag}: {msg}";
            Console.Error.WriteLine (line);
            return line.Length;
        }
    }
}
