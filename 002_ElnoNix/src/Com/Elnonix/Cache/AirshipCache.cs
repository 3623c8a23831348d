/*
 * Managed peer for the Java class com/elnonix/cache/AirshipCache with no members of its own, so
 * instances only appear when Java hands an object of this class to managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Cache {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.cache']/class[@name='AirshipCache']"
	[global::Android.Runtime.Register ("com/elnonix/cache/AirshipCache", DoNotGenerateAcw=true)]
	public class AirshipCache : global::Java.Lang.Object {
		/// <summary>
		/// Static and shared by every instance, so all JNI lookups for this type go through this
		/// one object, keyed by the class name string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/cache/AirshipCache", typeof (AirshipCache));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType return this class's own handle and type, so the
			// runtime can tell a managed subclass apart from this type when it dispatches calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor is protected, so C# code cannot create the Java object through this
		/// type; it can only wrap a handle it has received.
		/// </summary>
		protected AirshipCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
