/*
 * Exposes com/elnonix/config/UrlBuilder to C# as a peer type with no callable members, used only
 * to hold references to Java objects of that class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Config {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.config']/class[@name='UrlBuilder']"
	[global::Android.Runtime.Register ("com/elnonix/config/UrlBuilder", DoNotGenerateAcw=true)]
	public class UrlBuilder : global::Java.Lang.Object {
		/// <summary>
		/// The string must be the exact JNI name of the Java class, because the type lookup is made
		/// by that name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/config/UrlBuilder", typeof (UrlBuilder));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static lookup object, so every instance resolves through the same
			// cached class data.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the handle of this class, which the runtime pairs with ThresholdType to
			// decide how to route calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// There is no public constructor; instances come only from wrapping a handle under the
		/// given ownership rule.
		/// </summary>
		protected UrlBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
