/*
 * Gives the runtime a concrete type for wrapping Java objects whose class is the abstract
 * PushProviderBridge, since an abstract C# class cannot be instantiated for that purpose. It adds
 * no behavior, and the inherited static and instance members work through it unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {

	[global::Android.Runtime.Register ("com/elnonix/push/PushProviderBridge", DoNotGenerateAcw=true)]
	internal class PushProviderBridgeInvoker : global::ElnoNix.Push.PushProviderBridge {

		public PushProviderBridgeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Uses the invoker as the managed peer type, so ThresholdType reports
		/// PushProviderBridgeInvoker while the Java class name stays that of the base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/PushProviderBridge", typeof (PushProviderBridgeInvoker));
	}
}
