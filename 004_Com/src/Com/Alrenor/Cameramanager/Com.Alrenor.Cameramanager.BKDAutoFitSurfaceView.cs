/*
 * Binds the Java view com.alrenor.cameramanager.BKDAutoFitSurfaceView as an Android.Views.View
 * peer, so the camera manager can be handed a view of that class. Like the other peers, it keeps
 * its own member table and wraps Java references that already exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

// The preview view com.alrenor.cameramanager.BKDAutoFitSurfaceView that BKDCameraManager.openCamera
// takes, written from that caller.
namespace Com.Alrenor.Cameramanager {
	[global::Android.Runtime.Register ("com/alrenor/cameramanager/BKDAutoFitSurfaceView", DoNotGenerateAcw=true)]
	public partial class BKDAutoFitSurfaceView : global::Android.Views.View {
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
		/// Wraps an existing Java view; transfer decides who releases the incoming reference.
		/// </summary>
		protected BKDAutoFitSurfaceView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The class subclasses View, but this table keeps its member lookups on the Alrenor view
		/// class rather than android/view/View.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/cameramanager/BKDAutoFitSurfaceView", typeof (BKDAutoFitSurfaceView));
	}
}
