/*
 * Alarms are identified by request codes drawn from a counter and kept in a list guarded by a
 * lock, so CancelNotification can rebuild and cancel each pending broadcast later. Shown
 * notifications take ids from a separate counter through Interlocked. The NotificationManager and
 * its channel are created lazily by CreateNotificationChannel, which Show and CancelNotification
 * call before they touch _manager. Alarm times are converted to Unix milliseconds because the
 * alarm service takes wall-clock time.
 */
using Android.App;
using Android.Content;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Platforms.Android;

namespace MAUIPrototype
{
    /// <summary>
    /// Local notifications on Android. A notification for now is shown at once; one for later is an
    /// alarm whose broadcast reaches AlarmHandler at that time, which hands it back through
    /// ReceiveNotification and shows it. The first manager made is Instance, so AlarmHandler finds
    /// the app's manager and its NotificationReceived subscribers. A tapped notification hands its
    /// title and message to MainActivity (CreateNotificationFromIntent).
    /// </summary>
    public class AndroidNotificationManager : INotificationManager
    {
        /// <summary>
        /// Android 8 and later do not post a notification to a channel that was never created, so
        /// Show creates this one before every post.
        /// </summary>
        private const string ChannelId = "default";
        private const string ChannelName = "Default";
        private const string ChannelDescription = "The default channel for notifications.";

        /// <summary>
        /// The alarm intent and the tap intent both use these keys, so the title and message travel
        /// under the same names either way.
        /// </summary>
        public const string TitleKey = "title";
        public const string MessageKey = "message";

        /// <summary>
        /// Request codes of the alarms this manager has set. Every read and write locks the list
        /// itself.
        /// </summary>
        private readonly List<int> _scheduledRequestCodes = new();
        private bool _channelInitialized;
        private int _messageId;
        private int _pendingIntentId;
        private NotificationManager _manager;

        public event EventHandler NotificationReceived;

        public static AndroidNotificationManager Instance { get; private set; }

        public AndroidNotificationManager()
        {
            // Only the first manager becomes Instance; later ones leave it unchanged.
            Instance ??= this;
        }

        private static Context AppContext => global::Android.App.Application.Context;

        public void SendNotification(string title, string message, DateTime? notifyTime = null)
        {
            if (notifyTime == null)
            {
                Show(title, message);
                return;
            }

            // The extras travel inside the broadcast intent, so the receiver can rebuild the
            // notification when the alarm fires.
            var intent = new Intent(AppContext, typeof(AlarmHandler));
            intent.PutExtra(TitleKey, title);
            intent.PutExtra(MessageKey, message);

            int requestCode;
            lock (_scheduledRequestCodes)
            {
                // Each alarm gets its own request code (0, 1, 2, ...). With a shared code,
                // CancelCurrent would cancel the earlier alarm's pending intent.
                requestCode = _pendingIntentId++;
                _scheduledRequestCodes.Add(requestCode);
            }

            var pendingIntent = PendingIntent.GetBroadcast(AppContext, requestCode, intent,
                PendingIntentFlags.CancelCurrent | PendingIntentFlags.Immutable);
            var alarmManager = AppContext.GetSystemService(Context.AlarmService) as AlarmManager;
            // RtcWakeup reads the time as wall-clock UTC milliseconds and wakes the device; the
            // AllowWhileIdle variant also fires in Doze. If the alarm service is unavailable,
            // nothing is scheduled.
            alarmManager?.SetExactAndAllowWhileIdle(AlarmType.RtcWakeup, GetNotifyTime(notifyTime.Value), pendingIntent);
        }

        public void ReceiveNotification(string title, string message)
        {
            NotificationReceived?.Invoke(this, new NotificationEventArgs
            {
                Title = title,
                Message = message
            });
        }

        public void Show(string title, string message)
        {
            CreateNotificationChannel();

            // The first id is 1. The same id is both the notification id and the tap intent's
            // request code, so each notification keeps its own extras rather than UpdateCurrent
            // overwriting another's.
            var id = Interlocked.Increment(ref _messageId);
            var intent = new Intent(AppContext, typeof(MainActivity));
            intent.PutExtra(TitleKey, title);
            intent.PutExtra(MessageKey, message);

            var notification = new Notification.Builder(AppContext, ChannelId)
                .SetContentTitle(title)
                .SetContentText(message)
                .SetContentIntent(PendingIntent.GetActivity(AppContext, id, intent, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable))
                .SetAutoCancel(true)
                .Build();

            // This relies on CreateNotificationChannel above having set _manager.
            _manager.Notify(id, notification);
        }

        /// <summary>
        /// Cancels every alarm this manager has set and removes the notifications it showed.
        /// </summary>
        public void CancelNotification()
        {
            List<int> requestCodes;
            lock (_scheduledRequestCodes)
            {
                // The codes are copied and cleared under the lock, then cancelled outside it;
                // codes added in the meantime stay for the next call.
                requestCodes = _scheduledRequestCodes.ToList();
                _scheduledRequestCodes.Clear();
            }

            var alarmManager = AppContext.GetSystemService(Context.AlarmService) as AlarmManager;
            foreach (var requestCode in requestCodes)
            {
                // Extras are left out because intent matching ignores them; the component plus the
                // request code finds the alarm. NoCreate returns null when no matching pending
                // intent exists instead of making one.
                var pendingIntent = PendingIntent.GetBroadcast(AppContext, requestCode, new Intent(AppContext, typeof(AlarmHandler)),
                    PendingIntentFlags.NoCreate | PendingIntentFlags.Immutable);
                if (pendingIntent != null)
                {
                    alarmManager?.Cancel(pendingIntent);
                    // Cancelling the PendingIntent as well removes it from the system, not just
                    // the alarm.
                    pendingIntent.Cancel();
                }
            }

            // This call ensures _manager is set even when nothing has been shown yet.
            CreateNotificationChannel();
            _manager.CancelAll();
        }

        private void CreateNotificationChannel()
        {
            if (_channelInitialized)
            {
                return;
            }

            // Android allows re-creating a channel with an existing id; the flag skips the
            // repeated system calls.
            _manager = (NotificationManager)AppContext.GetSystemService(Context.NotificationService);
            var channel = new NotificationChannel(ChannelId, ChannelName, NotificationImportance.Default)
            {
                Description = ChannelDescription
            };
            _manager.CreateNotificationChannel(channel);
            _channelInitialized = true;
        }

        /// <summary>
        /// The alarm time in milliseconds since 1970 (UTC); a time without a kind is local time.
        /// </summary>
        private static long GetNotifyTime(DateTime notifyTime)
        {
            return new DateTimeOffset(notifyTime.ToUniversalTime()).ToUnixTimeMilliseconds();
        }
    }
}
