/*
 * Local notification contract to send with an optional time, receive, cancel all, and raise
 * NotificationReceived.
 */
namespace MAUIPrototype.Model.Interfaces
{
    public interface INotificationManager
    {
        event EventHandler NotificationReceived;

        void SendNotification(string title, string message, DateTime? notifyTime = null);
        void ReceiveNotification(string title, string message);

        /// <summary>
        /// Cacel All notifications.
        /// </summary>
        void CancelNotification();
    }
}
