using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix {
	[global::Android.Runtime.Register ("com/elnonix/AirshipComponent", DoNotGenerateAcw=true)]
	internal class AirshipComponentInvoker : AirshipComponent {
		public AirshipComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Uses the same Java class name as the base, but registers the invoker as the managed peer
		/// type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/AirshipComponent", typeof (AirshipComponentInvoker));
	}
}
