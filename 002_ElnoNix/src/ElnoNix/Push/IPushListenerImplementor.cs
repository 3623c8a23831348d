using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {

	/// <summary>
	/// Arguments of PushManager.Push and InternalPush: the push received and whether a notification was posted for it.
	/// </summary>
	public partial class PushEventArgs : global::System.EventArgs {
		global::ElnoNix.Push.PushMessage message;
		bool notificationPosted;

		public PushEventArgs (global::ElnoNix.Push.PushMessage message, bool notificationPosted)
		{
			this.message = message;
			this.notificationPosted = notificationPosted;
		}

		public global::ElnoNix.Push.PushMessage Message {
			get { return message; }
		}

		public bool NotificationPosted {
			get { return notificationPosted; }
		}
	}

	/// <summary>
	/// Carries Java's PushListener calls to the PushManager.Push (or InternalPush) handlers.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/elnonix/push/PushListenerImplementor")]
	internal sealed partial class IPushListenerImplementor : global::Java.Lang.Object, IPushListener {
		object sender;

		public EventHandler<PushEventArgs>? Handler;

		public unsafe IPushListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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

		public void OnPushReceived (global::ElnoNix.Push.PushMessage message, bool notificationPosted)
		{
			// Copied first so that an unsubscribe between the check and the call cannot leave null.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PushEventArgs (message, notificationPosted));
		}

		internal static bool __IsEmpty (IPushListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
