using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {

	/// <summary>
	/// Arguments of PushManager.PushTokenEvent: the new push token.
	/// </summary>
	public partial class PushTokenEventArgs : global::System.EventArgs {
		string token;

		public PushTokenEventArgs (string token)
		{
			this.token = token;
		}

		public string Token {
			get { return token; }
		}
	}

	/// <summary>
	/// Carries Java's PushTokenListener calls to the PushManager.PushTokenEvent handlers.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/elnonix/push/PushTokenListenerImplementor")]
	internal sealed partial class IPushTokenListenerImplementor : global::Java.Lang.Object, IPushTokenListener {
		object sender;

		public EventHandler<PushTokenEventArgs>? Handler;

		public unsafe IPushTokenListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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

		public void OnPushTokenUpdated (string token)
		{
			// Copied first so that an unsubscribe between the check and the call cannot leave null.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PushTokenEventArgs (token));
		}

		internal static bool __IsEmpty (IPushTokenListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
