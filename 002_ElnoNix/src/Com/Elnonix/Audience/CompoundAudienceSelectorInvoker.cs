/*
 * Gives the abstract Java class CompoundAudienceSelector a concrete managed peer type that can be
 * built around an existing Java handle, so a Java object of that class can be wrapped and used
 * from C#. It adds no members of its own and only reports its JNI member table and managed type to
 * the base peer machinery.
 */
using System;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Audience {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector']"
	[global::Android.Runtime.Register ("com/elnonix/audience/CompoundAudienceSelector", DoNotGenerateAcw=true)]
	internal class CompoundAudienceSelectorInvoker : CompoundAudienceSelector {

		public CompoundAudienceSelectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Holds the JNI lookup table for the Java class, tied to this invoker as its managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/CompoundAudienceSelector", typeof (CompoundAudienceSelectorInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
