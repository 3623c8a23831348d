/*
 * Gives the Java class com.elnonix.channel.AttributeMutation a managed peer type with no bound
 * members. Java mutation objects can be carried through C# but not inspected here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Channel {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.channel']/class[@name='AttributeMutation']"
	[global::Android.Runtime.Register ("com/elnonix/channel/AttributeMutation", DoNotGenerateAcw=true)]
	public class AttributeMutation : global::Java.Lang.Object {
		/// <summary>
		/// This table links the Java class path to AttributeMutation and is shared by every wrapper
		/// of that type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/channel/AttributeMutation", typeof (AttributeMutation));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class the shared table, which resolves any member call made through
			// this peer.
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
		/// The runtime calls this when a Java AttributeMutation crosses into managed code. Transfer
		/// tells the wrapper whether it now owns the reference.
		/// </summary>
		protected AttributeMutation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
