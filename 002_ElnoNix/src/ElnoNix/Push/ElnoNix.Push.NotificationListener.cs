/*
 * Declares callbacks for each stage of a notification's handling: posted, opened, dismissed, and a
 * foreground or background button action. Each callback receives the notification info, and the
 * action callbacks also receive button info. Only opened and foreground action return a value;
 * their signatures end in Z, so they hand a Java boolean back to the caller, and the other three
 * end in V.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Push
{
	/// <summary>
	/// Binds com/elnonix/push/NotificationListener. All five callbacks have to be implemented.
	/// </summary>
	[Register ("com/elnonix/push/NotificationListener", "", "ElnoNix.Push.INotificationListenerInvoker")]
	public interface INotificationListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Unlike the foreground variant, the button info here is declared non-nullable, and the
		/// call returns void.
		/// </summary>
		[Register ("onNotificationBackgroundAction", "(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)V", "GetOnNotificationBackgroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, Airship.Net.Android.Core")]
		void OnNotificationBackgroundAction (ElnoNix.Push.NotificationInfo notificationInfo, ElnoNix.Push.NotificationActionButtonInfo actionButtonInfo);

		/// <summary>
		/// The signature takes only the notification info and returns nothing.
		/// </summary>
		[Register ("onNotificationDismissed", "(Lcom/elnonix/push/NotificationInfo;)V", "GetOnNotificationDismissed_Lcom_elnonix_push_NotificationInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, Airship.Net.Android.Core")]
		void OnNotificationDismissed (ElnoNix.Push.NotificationInfo notificationInfo);

		/// <summary>
		/// Returns a Java boolean, marked by the trailing Z, and takes nullable button info, so an
		/// implementation must return a value even when the button argument is null.
		/// </summary>
		[Register ("onNotificationForegroundAction", "(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)Z", "GetOnNotificationForegroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, Airship.Net.Android.Core")]
		bool OnNotificationForegroundAction (ElnoNix.Push.NotificationInfo notificationInfo, ElnoNix.Push.NotificationActionButtonInfo? actionButtonInfo);

		/// <summary>
		/// Returns a Java boolean to the Java caller, like the foreground action callback.
		/// </summary>
		[Register ("onNotificationOpened", "(Lcom/elnonix/push/NotificationInfo;)Z", "GetOnNotificationOpened_Lcom_elnonix_push_NotificationInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, Airship.Net.Android.Core")]
		bool OnNotificationOpened (ElnoNix.Push.NotificationInfo notificationInfo);

		/// <summary>
		/// Takes only the notification info and returns void.
		/// </summary>
		[Register ("onNotificationPosted", "(Lcom/elnonix/push/NotificationInfo;)V", "GetOnNotificationPosted_Lcom_elnonix_push_NotificationInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, Airship.Net.Android.Core")]
		void OnNotificationPosted (ElnoNix.Push.NotificationInfo notificationInfo);

	}
}
