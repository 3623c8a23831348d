/*
 * Wraps the Java class com.elnonix.actions.ActionResult as a managed peer with no calls of its
 * own. It only lets Java ActionResult objects reach managed code and be handed back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionResult']"
	[global::Android.Runtime.Register ("com/elnonix/actions/ActionResult", DoNotGenerateAcw=true)]
	public class ActionResult : global::Java.Lang.Object {
		/// <summary>
		/// The table is keyed by the Java class name, so every ActionResult wrapper shares one
		/// class lookup and one member cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/ActionResult", typeof (ActionResult));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this shared table, which the base uses to resolve any member
			// call made through the peer.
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
		/// The runtime calls this when a Java ActionResult crosses into managed code. Because it
		/// only wraps a handle it is given, it never creates a new Java object.
		/// </summary>
		protected ActionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
