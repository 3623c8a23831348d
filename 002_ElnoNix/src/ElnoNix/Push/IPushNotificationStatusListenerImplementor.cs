using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {

	/// <summary>
	/// Arguments of PushManager.NotificationStatus: the new notification status.
	/// </summary>
	public partial class PushNotificationStatusEventArgs : global::System.EventArgs {
		global::ElnoNix.Push.PushNotificationStatus status;

		public PushNotificationStatusEventArgs (global::ElnoNix.Push.PushNotificationStatus status)
		{
			this.status = status;
		}

		public global::ElnoNix.Push.PushNotificationStatus Status {
			get { return status; }
		}
	}

	/// <summary>
	/// Carries Java's PushNotificationStatusListener calls to the PushManager.NotificationStatus handlers.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/elnonix/push/PushNotificationStatusListenerImplementor")]
	internal sealed partial class IPushNotificationStatusListenerImplementor : global::Java.Lang.Object, IPushNotificationStatusListener {
		object sender;

		public EventHandler<PushNotificationStatusEventArgs>? Handler;

		public unsafe IPushNotificationStatusListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A non-zero handle means the Java peer already exists, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public void OnChange (global::ElnoNix.Push.PushNotificationStatus status)
		{
			// Copied first so that an unsubscribe between the check and the call cannot leave null.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PushNotificationStatusEventArgs (status));
		}

		internal static bool __IsEmpty (IPushNotificationStatusListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
