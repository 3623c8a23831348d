/*
 * Wraps the Java enum com/elnonix/contacts/Scope as a sealed peer that declares no constants of
 * its own, so values reach C# only as objects that Java passes in.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Contacts {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='Scope']"
	[global::Android.Runtime.Register ("com/elnonix/contacts/Scope", DoNotGenerateAcw=true)]
	public sealed class Scope : global::Java.Lang.Enum {
		/// <summary>
		/// Lookups for the enum's Java class are kept in this one static object, keyed by the JNI
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/contacts/Scope", typeof (Scope));

		internal static new IntPtr class_ref {
			// Raw handle of the Java enum class, hiding the base class_ref.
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
			// Returns Scope, which the runtime compares against the actual managed type when
			// dispatching.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor is internal as well as the class being sealed, so only this assembly can
		/// create wrappers around Scope handles.
		/// </summary>
		internal Scope (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
