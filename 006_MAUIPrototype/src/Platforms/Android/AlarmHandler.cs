/*
 * Reacts to broadcast intents for local notifications. When the intent carries extras and its
 * "title" extra equals "Gaming Timer Finished", it passes title and message to the Android
 * notification manager, reusing the static Instance when one is set.
 */
using Android.App;
using Android.Content;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages;
namespace MAUIPrototype.Platforms.Android
{
    [BroadcastReceiver(Enabled = true, Label = "Local Notifications Broadcast Receiver")]
    public class AlarmHandler : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            // A null intent, or one without extras, is ignored.
            if (intent?.Extras != null)
            {
                string title = intent.GetStringExtra("title");
                string message = intent.GetStringExtra("message");

                if (title == "Gaming Timer Finished")
                {
                    // Any other title is ignored. For a match, the same manager gets
                    // ReceiveNotification before Show.
                    var manager = AndroidNotificationManager.Instance ?? new AndroidNotificationManager();
                    manager.ReceiveNotification(title, message);
                    manager.Show(title, message);
                }
            }
        }
    }
}
