/*
 * Binds the Java fragment com/elnonix/messagecenter/ui/MessageCenterListFragment to a managed
 * subclass of the AndroidX Fragment binding. The handle, peer members and threshold values all
 * come from one static _members table, and the constructor wraps a fragment that Java already
 * created.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Messagecenter.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterListFragment']"
	[global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/MessageCenterListFragment", DoNotGenerateAcw=true)]
	public class MessageCenterListFragment : global::AndroidX.Fragment.App.Fragment {
		/// <summary>
		/// Keyed by the Java class name, with slashes between package parts.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/MessageCenterListFragment", typeof (MessageCenterListFragment));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same handle as class_ref. Both are read from _members, so the two cannot
		/// point at different classes.
		/// </summary>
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
		/// Wraps an existing Java fragment reference. Because it is protected, subclasses can call
		/// it.
		/// </summary>
		protected MessageCenterListFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
