using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {

	/// <summary>
	/// Arguments of PushManager.InternalNotification: the notification answered and the action button, if one was tapped.
	/// </summary>
	public partial class InternalNotificationEventArgs : global::System.EventArgs {
		global::ElnoNix.Push.NotificationInfo notificationInfo;
		global::ElnoNix.Push.NotificationActionButtonInfo? actionButtonInfo;

		public InternalNotificationEventArgs (global::ElnoNix.Push.NotificationInfo notificationInfo, global::ElnoNix.Push.NotificationActionButtonInfo? actionButtonInfo)
		{
			this.notificationInfo = notificationInfo;
			this.actionButtonInfo = actionButtonInfo;
		}

		public global::ElnoNix.Push.NotificationInfo NotificationInfo {
			get { return notificationInfo; }
		}

		public global::ElnoNix.Push.NotificationActionButtonInfo? ActionButtonInfo {
			get { return actionButtonInfo; }
		}
	}

	/// <summary>
	/// Carries Java's InternalNotificationListener calls to the PushManager.InternalNotification handlers.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/elnonix/push/InternalNotificationListenerImplementor")]
	internal sealed partial class IInternalNotificationListenerImplementor : global::Java.Lang.Object, IInternalNotificationListener {
		object sender;

		public EventHandler<InternalNotificationEventArgs>? Handler;

		public unsafe IInternalNotificationListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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

		public void OnNotificationResponse (global::ElnoNix.Push.NotificationInfo notificationInfo, global::ElnoNix.Push.NotificationActionButtonInfo? actionButtonInfo)
		{
			// Copied first so that an unsubscribe between the check and the call cannot leave null.
			var __h = Handler;
			if (__h != null)
				__h (sender, new InternalNotificationEventArgs (notificationInfo, actionButtonInfo));
		}

		internal static bool __IsEmpty (IInternalNotificationListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
