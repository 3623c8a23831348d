using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {

	/// <summary>
	/// Arguments of PushManager.NotificationBackgroundAction: the notification and the background action button tapped.
	/// </summary>
	public partial class NotificationBackgroundActionEventArgs : global::System.EventArgs {
		global::ElnoNix.Push.NotificationInfo notificationInfo;
		global::ElnoNix.Push.NotificationActionButtonInfo actionButtonInfo;

		public NotificationBackgroundActionEventArgs (global::ElnoNix.Push.NotificationInfo notificationInfo, global::ElnoNix.Push.NotificationActionButtonInfo actionButtonInfo)
		{
			this.notificationInfo = notificationInfo;
			this.actionButtonInfo = actionButtonInfo;
		}

		public global::ElnoNix.Push.NotificationInfo NotificationInfo {
			get { return notificationInfo; }
		}

		public global::ElnoNix.Push.NotificationActionButtonInfo ActionButtonInfo {
			get { return actionButtonInfo; }
		}
	}

	/// <summary>
	/// Arguments of PushManager.NotificationDismissed: the notification dismissed.
	/// </summary>
	public partial class NotificationDismissedEventArgs : global::System.EventArgs {
		global::ElnoNix.Push.NotificationInfo notificationInfo;

		public NotificationDismissedEventArgs (global::ElnoNix.Push.NotificationInfo notificationInfo)
		{
			this.notificationInfo = notificationInfo;
		}

		public global::ElnoNix.Push.NotificationInfo NotificationInfo {
			get { return notificationInfo; }
		}
	}

	/// <summary>
	/// Arguments of PushManager.NotificationForegroundAction. A handler sets Handled to tell Java whether the app handled the action.
	/// </summary>
	public partial class NotificationForegroundActionEventArgs : global::System.EventArgs {
		bool handled;
		global::ElnoNix.Push.NotificationInfo notificationInfo;
		global::ElnoNix.Push.NotificationActionButtonInfo? actionButtonInfo;

		public NotificationForegroundActionEventArgs (bool handled, global::ElnoNix.Push.NotificationInfo notificationInfo, global::ElnoNix.Push.NotificationActionButtonInfo? actionButtonInfo)
		{
			this.handled = handled;
			this.notificationInfo = notificationInfo;
			this.actionButtonInfo = actionButtonInfo;
		}

		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		public global::ElnoNix.Push.NotificationInfo NotificationInfo {
			get { return notificationInfo; }
		}

		public global::ElnoNix.Push.NotificationActionButtonInfo? ActionButtonInfo {
			get { return actionButtonInfo; }
		}
	}

	/// <summary>
	/// Arguments of PushManager.NotificationOpened. A handler sets Handled to tell Java whether the app handled the open.
	/// </summary>
	public partial class NotificationOpenedEventArgs : global::System.EventArgs {
		bool handled;
		global::ElnoNix.Push.NotificationInfo notificationInfo;

		public NotificationOpenedEventArgs (bool handled, global::ElnoNix.Push.NotificationInfo notificationInfo)
		{
			this.handled = handled;
			this.notificationInfo = notificationInfo;
		}

		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		public global::ElnoNix.Push.NotificationInfo NotificationInfo {
			get { return notificationInfo; }
		}
	}

	/// <summary>
	/// Arguments of PushManager.NotificationPosted: the notification posted.
	/// </summary>
	public partial class NotificationPostedEventArgs : global::System.EventArgs {
		global::ElnoNix.Push.NotificationInfo notificationInfo;

		public NotificationPostedEventArgs (global::ElnoNix.Push.NotificationInfo notificationInfo)
		{
			this.notificationInfo = notificationInfo;
		}

		public global::ElnoNix.Push.NotificationInfo NotificationInfo {
			get { return notificationInfo; }
		}
	}

	/// <summary>
	/// Carries Java's one NotificationListener to the five PushManager notification events; it is empty once all five have no handlers.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/elnonix/push/NotificationListenerImplementor")]
	internal sealed partial class INotificationListenerImplementor : global::Java.Lang.Object, INotificationListener {
		object sender;

		public EventHandler<NotificationBackgroundActionEventArgs>? OnNotificationBackgroundActionHandler;
		public EventHandler<NotificationDismissedEventArgs>? OnNotificationDismissedHandler;
		public EventHandler<NotificationForegroundActionEventArgs>? OnNotificationForegroundActionHandler;
		public EventHandler<NotificationOpenedEventArgs>? OnNotificationOpenedHandler;
		public EventHandler<NotificationPostedEventArgs>? OnNotificationPostedHandler;

		public unsafe INotificationListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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

		public void OnNotificationBackgroundAction (global::ElnoNix.Push.NotificationInfo notificationInfo, global::ElnoNix.Push.NotificationActionButtonInfo actionButtonInfo)
		{
			// Copied first so that an unsubscribe between the check and the call cannot leave null.
			var __h = OnNotificationBackgroundActionHandler;
			if (__h != null)
				__h (sender, new NotificationBackgroundActionEventArgs (notificationInfo, actionButtonInfo));
		}

		public void OnNotificationDismissed (global::ElnoNix.Push.NotificationInfo notificationInfo)
		{
			// Copied first so that an unsubscribe between the check and the call cannot leave null.
			var __h = OnNotificationDismissedHandler;
			if (__h != null)
				__h (sender, new NotificationDismissedEventArgs (notificationInfo));
		}

		public bool OnNotificationForegroundAction (global::ElnoNix.Push.NotificationInfo notificationInfo, global::ElnoNix.Push.NotificationActionButtonInfo? actionButtonInfo)
		{
			// Copied first so that an unsubscribe between the check and the call cannot leave null.
			var __h = OnNotificationForegroundActionHandler;
			// With no handler attached, Java is told the event was not handled.
			if (__h == null)
				return false;
			var __e = new NotificationForegroundActionEventArgs (true, notificationInfo, actionButtonInfo);
			__h (sender, __e);
			return __e.Handled;
		}

		public bool OnNotificationOpened (global::ElnoNix.Push.NotificationInfo notificationInfo)
		{
			// Copied first so that an unsubscribe between the check and the call cannot leave null.
			var __h = OnNotificationOpenedHandler;
			// With no handler attached, Java is told the event was not handled.
			if (__h == null)
				return false;
			var __e = new NotificationOpenedEventArgs (true, notificationInfo);
			__h (sender, __e);
			return __e.Handled;
		}

		public void OnNotificationPosted (global::ElnoNix.Push.NotificationInfo notificationInfo)
		{
			// Copied first so that an unsubscribe between the check and the call cannot leave null.
			var __h = OnNotificationPostedHandler;
			if (__h != null)
				__h (sender, new NotificationPostedEventArgs (notificationInfo));
		}

		internal static bool __IsEmpty (INotificationListenerImplementor value)
		{
			return value.OnNotificationBackgroundActionHandler == null && value.OnNotificationDismissedHandler == null && value.OnNotificationForegroundActionHandler == null && value.OnNotificationOpenedHandler == null && value.OnNotificationPostedHandler == null;
		}
	}
}
