/*
 * Java-registered peer for IApplicationListener that relays OnBackground and OnForeground
 * callbacks to .NET handlers. Each callback passes the stored sender and a new args object
 * carrying the milliseconds.
 */
using System;
using Android.Runtime;

namespace ElnoNix.App
{
    [Register("mono/com/elnonix/app/ApplicationListenerImplementor")]
    sealed class IApplicationListenerImplementor : Java.Lang.Object, IApplicationListener
    {
        private object sender;

        public EventHandler<BackgroundEventArgs> OnBackgroundHandler;
        public EventHandler<ForegroundEventArgs> OnForegroundHandler;

		public unsafe IApplicationListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side already created this peer, so no instance is
			// made and sender stays unset.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

        public void OnBackground (long milliseconds)
        {
            // Copying to a local stops a concurrent unsubscribe from nulling the delegate between
            // check and call.
            var handler = OnBackgroundHandler;
            if (handler != null)
                handler (sender, new BackgroundEventArgs (milliseconds));
        }
        
        public void OnForeground (long milliseconds)
        {
            var handler = OnForegroundHandler;
            if (handler != null)
                handler (sender, new ForegroundEventArgs (milliseconds));
        }
        /// <summary>
        /// True when no handler of either kind is attached.
        /// </summary>
        internal static bool __IsEmpty (IApplicationListenerImplementor value)
		{
			return value.OnBackgroundHandler == null && value.OnForegroundHandler == null;
		}
    }
}
