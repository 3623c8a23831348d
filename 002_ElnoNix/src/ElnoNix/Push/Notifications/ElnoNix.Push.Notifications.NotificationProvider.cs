/*
 * Declares how an implementation turns a push message into a notification, and fixes the default
 * channel identifier as a constant. The parameter and return types chain together:
 * OnCreateNotificationArguments builds NotificationArguments from a PushMessage,
 * OnCreateNotification takes those arguments and yields a NotificationResult, and
 * OnNotificationCreated receives the built Android Notification together with the same kind of
 * arguments. Every method also takes an Android Context.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Push.Notifications
{
	/// <summary>
	/// Binds com/elnonix/push/notifications/NotificationProvider. The Java constant is carried over
	/// as a C# const.
	/// </summary>
	[Register ("com/elnonix/push/notifications/NotificationProvider", "", "ElnoNix.Push.Notifications.INotificationProviderInvoker")]
	public interface INotificationProvider : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push.notifications']/interface[@name='NotificationProvider']/field[@name='DEFAULT_NOTIFICATION_CHANNEL']"
		[Register ("DEFAULT_NOTIFICATION_CHANNEL")]
		public const string DefaultNotificationChannel = "com.elnonix.default";

		/// <summary>
		/// Takes the arguments produced by OnCreateNotificationArguments, together with a Context,
		/// and returns a NotificationResult; the return is declared non-nullable.
		/// </summary>
		[Register ("onCreateNotification", "(Landroid/content/Context;Lcom/elnonix/push/notifications/NotificationArguments;)Lcom/elnonix/push/notifications/NotificationResult;", "GetOnCreateNotification_Landroid_content_Context_Lcom_elnonix_push_notifications_NotificationArguments_Handler:ElnoNix.Push.Notifications.INotificationProviderInvoker, Airship.Net.Android.Core")]
		ElnoNix.Push.Notifications.NotificationResult OnCreateNotification (global::Android.Content.Context context, ElnoNix.Push.Notifications.NotificationArguments arguments);

		/// <summary>
		/// Maps a Context and a PushMessage to NotificationArguments, which is the type
		/// OnCreateNotification and OnNotificationCreated later take.
		/// </summary>
		[Register ("onCreateNotificationArguments", "(Landroid/content/Context;Lcom/elnonix/push/PushMessage;)Lcom/elnonix/push/notifications/NotificationArguments;", "GetOnCreateNotificationArguments_Landroid_content_Context_Lcom_elnonix_push_PushMessage_Handler:ElnoNix.Push.Notifications.INotificationProviderInvoker, Airship.Net.Android.Core")]
		ElnoNix.Push.Notifications.NotificationArguments OnCreateNotificationArguments (global::Android.Content.Context context, ElnoNix.Push.PushMessage message);

		/// <summary>
		/// Receives the built android.app.Notification along with its arguments and returns void,
		/// so it cannot replace the notification.
		/// </summary>
		[Register ("onNotificationCreated", "(Landroid/content/Context;Landroid/app/Notification;Lcom/elnonix/push/notifications/NotificationArguments;)V", "GetOnNotificationCreated_Landroid_content_Context_Landroid_app_Notification_Lcom_elnonix_push_notifications_NotificationArguments_Handler:ElnoNix.Push.Notifications.INotificationProviderInvoker, Airship.Net.Android.Core")]
		void OnNotificationCreated (global::Android.Content.Context context, global::Android.App.Notification notification, ElnoNix.Push.Notifications.NotificationArguments arguments);

	}
}
