/*
 * Binds a Java class for which only the standard peer plumbing is shown: its JNI lookup table,
 * class handle, dispatch thresholds and the constructor that wraps an existing reference. No
 * instance or static calls are bound here, so the only way to get an instance is to wrap a
 * reference that Java already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Iam.Legacy;

[global::Android.Runtime.Register ("com/elnonix/iam/legacy/LegacyInAppMessagingKt", DoNotGenerateAcw=true)]
public sealed class LegacyInAppMessagingKt : global::Java.Lang.Object {

	/// <summary>
	/// Any member call would resolve through this table, and the class path must match the Java
	/// class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/legacy/LegacyInAppMessagingKt", typeof (LegacyInAppMessagingKt));

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AddMemberAttributeRequiredAttributeName", Justification = "Generated code.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AddMemberAttributeRequiredAttributeName", Justification = "Generated code.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AddMemberAttributeRequiredAttributeName", Justification = "Generated code.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// This constructor is internal, so .NET code cannot construct the class and can only obtain it
	/// by wrapping an existing Java reference.
	/// </summary>
	internal LegacyInAppMessagingKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
