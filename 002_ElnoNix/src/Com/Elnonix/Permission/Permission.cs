/*
 * Exposes the Java enum com/elnonix/permission/Permission as a sealed managed peer with no
 * constants declared here, so its values exist in C# only as wrappers around objects supplied by
 * Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Permission {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.permission']/class[@name='Permission']"
	[global::Android.Runtime.Register ("com/elnonix/permission/Permission", DoNotGenerateAcw=true)]
	public sealed class Permission : global::Java.Lang.Enum {
		/// <summary>
		/// Shared lookup object for the enum class, keyed by its JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/permission/Permission", typeof (Permission));

		internal static new IntPtr class_ref {
			// Returns the enum class's JNI handle and hides the base class_ref.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns Permission itself, so the runtime can compare it with an object's actual
			// managed type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Being internal means only this assembly can create Permission wrappers, and only from an
		/// existing Java handle.
		/// </summary>
		internal Permission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
