/*
 * Binds the Java fragment com/elnonix/messagecenter/ui/MessageFragment to a managed subclass of
 * the AndroidX Fragment binding. The managed type inherits the Fragment API, while its JNI lookups
 * go to the Java class named in _members. The class is partial, so other declarations can add
 * members to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Messagecenter.UI {

	/// <summary>
	/// The main part of the fragment that shows one message; MessageCenterMessageFragment derives
	/// from it and MessageFragment.cs holds its event argument classes.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageFragment']"
	[global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/MessageFragment", DoNotGenerateAcw=true)]
	public partial class MessageFragment : global::AndroidX.Fragment.App.Fragment {
		/// <summary>
		/// Holds the JNI data for the MessageFragment Java class. This table is separate from the
		/// table of the AndroidX Fragment base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/MessageFragment", typeof (MessageFragment));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overrides the Fragment base's table, so lookups for this object use the MessageFragment
		/// Java class instead of the AndroidX Fragment class.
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
		/// Protected, so a managed subclass can chain to it when it wraps an existing Java fragment
		/// reference.
		/// </summary>
		protected MessageFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
