/*
 * Exposes Java's com/elnonix/experiment/ExperimentResult to .NET as a sealed peer type with no
 * members of its own beyond what Java.Lang.Object needs to locate the Java class. All three
 * overrides read the one static _members table. The JNI name string in that table is what ties
 * this type to its Java counterpart, so a mismatch there surfaces at runtime, not at build time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Experiment {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.experiment']/class[@name='ExperimentResult']"
	[global::Android.Runtime.Register ("com/elnonix/experiment/ExperimentResult", DoNotGenerateAcw=true)]
	public sealed class ExperimentResult : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/experiment/ExperimentResult", typeof (ExperimentResult));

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: transfer tells the base whether to take over, copy or leave the
		/// incoming JNI handle.
		/// </summary>
		internal ExperimentResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
