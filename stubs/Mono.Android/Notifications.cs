// Stand-in for Android's alarm and notification services (Mono.Android: Android.App.AlarmManager,
// PendingIntent, NotificationManager, NotificationChannel, Notification.Builder,
// Context.GetSystemService, Intent's class constructor). The alarm service keeps the alarms set in
// this process and, at each alarm's time (a timer), sends its pending intent on the thread that set
// it (the phone's UI loop when there is one): a broadcast addressed to a receiver class reaches a new
// instance of that class, which the OS creates by its name as it does for manifest receivers.
// Posted notifications are kept by id until cancelled (an auto-cancel one also when tapped), and
// printed as the status bar would show them; the phone sends a tapped one's content intent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class Context
    {
        public const string AlarmService = "alarm";
        public const string NotificationService = "notification";

        /// <summary>The phone's services are one per process, whichever context asks; null for a
        /// service this phone does not have.</summary>
        public virtual Java.Lang.Object? GetSystemService (string? name) => name switch {
            AlarmService => Android.App.AlarmManager.Instance,
            NotificationService => Android.App.NotificationManager.Instance,
            _ => null,
        };
    }

    public partial class Intent
    {
        /// <summary>The component class the intent is addressed to; null for an implicit intent.</summary>
        internal Type? ComponentType { get; private set; }

        public Intent (Context? packageContext, Type? type) : this () { ComponentType = type; }
    }
}

namespace Android.App
{
    using Android.Content;

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 0x40000000, NoCreate = 0x20000000, CancelCurrent = 0x10000000,
        UpdateCurrent = 0x08000000, Immutable = 0x04000000, Mutable = 0x02000000,
    }

    /// <summary>A token the OS keeps for an intent to be sent later. Two requests for the same
    /// request code and component name the same token, as Android matches them.</summary>
    [Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
    public sealed partial class PendingIntent : Java.Lang.Object
    {
        static readonly List<PendingIntent> active = new ();

        readonly Context? context;
        readonly int requestCode;
        readonly bool oneShot;
        Intent intent;
        bool cancelled;

        PendingIntent (Context? context, int requestCode, Intent intent, bool oneShot)
        {
            this.context = context;
            this.requestCode = requestCode;
            this.intent = intent;
            this.oneShot = oneShot;
        }

        public static PendingIntent? GetBroadcast (Context? context, int requestCode, Intent? intent, PendingIntentFlags flags)
        {
            if (intent == null)
                return null;
            lock (active) {
                var existing = active.Find (p => p.requestCode == requestCode && p.intent.ComponentType == intent.ComponentType);
                if (flags.HasFlag (PendingIntentFlags.NoCreate))
                    return existing;
                if (existing != null) {
                    if (!flags.HasFlag (PendingIntentFlags.CancelCurrent)) {
                        if (flags.HasFlag (PendingIntentFlags.UpdateCurrent))
                            existing.intent = intent;
                        return existing;
                    }
                    existing.cancelled = true;
                    active.Remove (existing);
                }
                var created = new PendingIntent (context, requestCode, intent, flags.HasFlag (PendingIntentFlags.OneShot));
                active.Add (created);
                return created;
            }
        }

        /// <summary>An activity's pending intent; the component class tells it from a broadcast's.</summary>
        public static PendingIntent? GetActivity (Context? context, int requestCode, Intent? intent, PendingIntentFlags flags)
            => GetBroadcast (context, requestCode, intent, flags);

        internal Intent Intent => intent;

        public void Cancel ()
        {
            lock (active) {
                cancelled = true;
                active.Remove (this);
            }
        }

        internal bool Matches (PendingIntent other)
            => requestCode == other.requestCode && intent.ComponentType == other.intent.ComponentType;

        /// <summary>Delivers the broadcast to a new instance of the receiver class it names.</summary>
        internal void Send ()
        {
            if (cancelled)
                return;
            if (oneShot)
                Cancel ();
            var receiverType = intent.ComponentType;
            var onReceive = receiverType?.GetMethod ("OnReceive", new [] { typeof (Context), typeof (Intent) });
            if (receiverType == null || onReceive == null)
                return;
            try {
                onReceive.Invoke (Activator.CreateInstance (receiverType), new object? [] { context, intent });
            } catch (Exception e) {
                // Logcat's line for a receiver that throws; the phone goes on.
                Console.Error.WriteLine ($"E/AndroidRuntime: receiver {receiverType.FullName}: {e.InnerException ?? e}");
            }
        }
    }

    public enum AlarmType { RtcWakeup = 0, Rtc = 1, ElapsedRealtimeWakeup = 2, ElapsedRealtime = 3 }

    /// <summary>The alarm service: one timer per alarm; an alarm set for an equal pending intent
    /// replaces the earlier one.</summary>
    [Register ("android/app/AlarmManager", DoNotGenerateAcw = true)]
    public partial class AlarmManager : Java.Lang.Object
    {
        internal static readonly AlarmManager Instance = new ();

        readonly List<(PendingIntent Operation, Timer Timer)> alarms = new ();

        /// <summary>triggerAtMillis is wall-clock time in milliseconds since 1970 (UTC) for the RTC
        /// types, and milliseconds since boot for the elapsed-realtime types.</summary>
        public void SetExactAndAllowWhileIdle (AlarmType type, long triggerAtMillis, PendingIntent? operation)
        {
            if (operation == null)
                return;
            Cancel (operation);
            var now = type is AlarmType.Rtc or AlarmType.RtcWakeup
                ? DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ()
                : Environment.TickCount64;
            var delay = Math.Max (0, triggerAtMillis - now);
            var sender = SynchronizationContext.Current;
            Timer? timer = null;
            timer = new Timer (_ => Fire (operation, timer!, sender), null, Timeout.Infinite, Timeout.Infinite);
            lock (alarms)
                alarms.Add ((operation, timer));
            timer.Change (delay, Timeout.Infinite);
        }

        public void Cancel (PendingIntent? operation)
        {
            if (operation == null)
                return;
            lock (alarms) {
                foreach (var alarm in alarms.FindAll (a => a.Operation.Matches (operation)))
                    alarm.Timer.Dispose ();
                alarms.RemoveAll (a => a.Operation.Matches (operation));
            }
        }

        void Fire (PendingIntent operation, Timer timer, SynchronizationContext? sender)
        {
            lock (alarms) {
                if (alarms.RemoveAll (a => a.Timer == timer) == 0)
                    return;
            }
            timer.Dispose ();
            if (sender != null)
                sender.Post (_ => operation.Send (), null);
            else
                operation.Send ();
        }
    }

    public enum NotificationImportance { None = 0, Min = 1, Low = 2, Default = 3, High = 4, Max = 5 }

    [Register ("android/app/NotificationChannel", DoNotGenerateAcw = true)]
    public sealed partial class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel (string? id, string? name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
            Importance = importance;
        }

        public string? Id { get; }
        public string? Name { get; }
        public NotificationImportance Importance { get; }
        public string? Description { get; set; }
    }

    /// <summary>The notification service: the channels created and the notifications posted, by id.</summary>
    [Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
    public partial class NotificationManager : Java.Lang.Object
    {
        internal static readonly NotificationManager Instance = new ();

        readonly Dictionary<string, NotificationChannel> channels = new ();
        readonly Dictionary<int, Notification> posted = new ();

        public void CreateNotificationChannel (NotificationChannel? channel)
        {
            if (channel?.Id != null)
                lock (posted)
                    channels [channel.Id] = channel;
        }

        /// <summary>A notification for a channel never created is dropped, as Android does.</summary>
        public void Notify (int id, Notification? notification)
        {
            if (notification == null)
                return;
            lock (posted) {
                if (notification.ChannelId == null || !channels.ContainsKey (notification.ChannelId)) {
                    Console.Error.WriteLine ($"E/NotificationService: No channel found for {notification.ChannelId}");
                    return;
                }
                posted [id] = notification;
            }
            Console.WriteLine ($"[notification] {notification.Title}: {notification.Text}");
        }

        public void Cancel (int id)
        {
            lock (posted)
                posted.Remove (id);
        }

        public void CancelAll ()
        {
            lock (posted)
                posted.Clear ();
        }

        /// <summary>The user taps the latest notification posted with this title (null: none is shown).</summary>
        internal Notification? Tap (string title)
        {
            lock (posted) {
                var (id, notification) = posted.Where (p => p.Value.Title == title).OrderBy (p => p.Key).LastOrDefault ();
                if (notification?.AutoCancel == true)
                    posted.Remove (id);
                return notification;
            }
        }
    }

    public partial class Notification
    {
        internal string? ChannelId { get; set; }
        internal string? Title { get; set; }
        internal string? Text { get; set; }
        internal bool AutoCancel { get; set; }
        internal PendingIntent? ContentIntent { get; set; }

        [Register ("android/app/Notification$Builder", DoNotGenerateAcw = true)]
        public partial class Builder : Java.Lang.Object
        {
            readonly Notification notification = new ();

            public Builder (Context? context, string? channelId) { notification.ChannelId = channelId; }

            public Builder SetContentTitle (string? title) { notification.Title = title; return this; }
            public Builder SetContentText (string? text) { notification.Text = text; return this; }
            public Builder SetAutoCancel (bool autoCancel) { notification.AutoCancel = autoCancel; return this; }
            public Builder SetContentIntent (PendingIntent? intent) { notification.ContentIntent = intent; return this; }

            public Notification Build () => notification;
        }
    }
}
