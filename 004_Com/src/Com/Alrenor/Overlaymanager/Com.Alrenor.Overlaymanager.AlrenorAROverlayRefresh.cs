/*
 * Binds the Java enum com.alrenor.overlaymanager.AlrenorAROverlayRefresh as a sealed
 * Java.Lang.Enum peer, with its own XAPeerMembers table and the overrides that expose it. Refresh
 * values returned from Java can then be held and passed back.
 */
using System;
using Android.Runtime;
using Java.Interop;

// The Java enum com.alrenor.overlaymanager.AlrenorAROverlayRefresh, the AR config's overlay refresh
// setting, written from AlrenorArConfig and BKDOverlayManager (used as a value only).
namespace Com.Alrenor.Overlaymanager {
	[global::Android.Runtime.Register ("com/alrenor/overlaymanager/AlrenorAROverlayRefresh", DoNotGenerateAcw=true)]
	public sealed partial class AlrenorAROverlayRefresh : global::Java.Lang.Enum {
		/// <summary>
		/// Points lookups at the overlay refresh enum class rather than java/lang/Enum.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal constructor that wraps a constant returned from Java. With no constants
		/// declared here, this is how values of this enum appear in managed code.
		/// </summary>
		internal AlrenorAROverlayRefresh (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/overlaymanager/AlrenorAROverlayRefresh", typeof (AlrenorAROverlayRefresh));
	}
}
