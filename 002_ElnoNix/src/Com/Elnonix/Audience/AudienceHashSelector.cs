/*
 * Wraps a Java audience selector that can turn itself into a `JsonValue`. The only constructor
 * wraps an existing Java reference, so managed code gets instances from Java rather than creating
 * them. `ToJsonValue` looks up the Java method by name and JNI signature through `_members`, calls
 * it on this instance's handle, and wraps the returned reference.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using ElnoNix.Json;

namespace Com.Elnonix.Audience;

[global::System.Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
[global::Android.Runtime.Register("com/elnonix/audience/AudienceHashSelector", DoNotGenerateAcw=true)]
public sealed class AudienceHashSelector : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Maps the JNI class name to this type, and the method lookup in `ToJsonValue` depends on it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/AudienceHashSelector", typeof (AudienceHashSelector));

	/// <summary>
	/// This is the only way to obtain an instance: it adopts a Java reference according to
	/// `transfer`.
	/// </summary>
	internal AudienceHashSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
	public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
	{
		// The key joins the Java method name and its JNI signature, and both must match the Java
		// declaration for the lookup to succeed.
		const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
		// The abstract-method call dispatches virtually on the Java object, and `null` means the
		// method takes no arguments.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		// The wrapper takes over the local reference, and the returned value may be null.
		return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
}
