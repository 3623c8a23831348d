/*
 * Declares one callback that delivers the notification info, and possibly the action button info,
 * when a notification gets a response.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Push
{
	/// <summary>
	/// Binds com/elnonix/push/InternalNotificationListener, which has a single response callback.
	/// </summary>
	[Register ("com/elnonix/push/InternalNotificationListener", "", "ElnoNix.Push.IInternalNotificationListenerInvoker")]
	public interface IInternalNotificationListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The notification info is non-nullable, but the action button info is declared nullable,
		/// so implementations must cope with a null button argument.
		/// </summary>
		[Register ("onNotificationResponse", "(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)V", "GetOnNotificationResponse_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_Handler:ElnoNix.Push.IInternalNotificationListenerInvoker, Airship.Net.Android.Core")]
		void OnNotificationResponse (ElnoNix.Push.NotificationInfo notificationInfo, ElnoNix.Push.NotificationActionButtonInfo? actionButtonInfo);

	}
}
