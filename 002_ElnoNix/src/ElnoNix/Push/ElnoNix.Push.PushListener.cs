/*
 * Declares one callback that receives an incoming push message and a flag.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Push
{
	/// <summary>
	/// Binds com/elnonix/push/PushListener.
	/// </summary>
	[Register ("com/elnonix/push/PushListener", "", "ElnoNix.Push.IPushListenerInvoker")]
	public interface IPushListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// In (Lcom/elnonix/push/PushMessage;Z)V, the Z marshals the notificationPosted flag as a
		/// bool, and nothing is returned.
		/// </summary>
		[Register ("onPushReceived", "(Lcom/elnonix/push/PushMessage;Z)V", "GetOnPushReceived_Lcom_elnonix_push_PushMessage_ZHandler:ElnoNix.Push.IPushListenerInvoker, Airship.Net.Android.Core")]
		void OnPushReceived (ElnoNix.Push.PushMessage message, bool notificationPosted);

	}
}
