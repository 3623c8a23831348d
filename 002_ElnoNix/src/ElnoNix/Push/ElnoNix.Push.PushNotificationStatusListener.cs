/*
 * Declares one callback that receives a PushNotificationStatus whenever the status changes.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Push
{
	/// <summary>
	/// Binds com/elnonix/push/PushNotificationStatusListener, which has one change callback.
	/// </summary>
	[Register ("com/elnonix/push/PushNotificationStatusListener", "", "ElnoNix.Push.IPushNotificationStatusListenerInvoker")]
	public interface IPushNotificationStatusListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The status arrives as a bound PushNotificationStatus object, not a primitive, and the
		/// method returns void.
		/// </summary>
		[Register ("onChange", "(Lcom/elnonix/push/PushNotificationStatus;)V", "GetOnChange_Lcom_elnonix_push_PushNotificationStatus_Handler:ElnoNix.Push.IPushNotificationStatusListenerInvoker, Airship.Net.Android.Core")]
		void OnChange (ElnoNix.Push.PushNotificationStatus status);

	}
}
