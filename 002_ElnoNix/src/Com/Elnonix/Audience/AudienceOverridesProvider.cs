/*
 * Wraps a Java overrides provider that can be constructed with no arguments or with a `Clock`, and
 * exposes its `EXPIRY_MS` constant. Each public constructor creates the Java object with the
 * matching JNI constructor signature and then binds this wrapper to its handle. Beyond
 * construction, the type offers no callable members.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using ElnoNix.Util;

namespace Com.Elnonix.Audience;

[global::System.Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
[global::Android.Runtime.Register("com/elnonix/audience/AudienceOverridesProvider", DoNotGenerateAcw=true)]
public sealed class AudienceOverridesProvider : global::Java.Lang.Object {
	/// <summary>
	/// 600000 ms is 10 minutes; as a C# `const` the value is compiled into callers rather than read
	/// from Java at run time.
	/// </summary>
	[global::Android.Runtime.Register ("EXPIRY_MS")]
	public const /* long */ long ExpiryMs = (long) 600000L;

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

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/AudienceOverridesProvider", typeof (AudienceOverridesProvider));

	/// <summary>
	/// Wraps an existing Java reference, with ownership set by `transfer`.
	/// </summary>
	internal AudienceOverridesProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe AudienceOverridesProvider ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// An already-set handle means the Java object exists, so creation is skipped.
		if (Handle != global::System.IntPtr.Zero)
			return;

		// The `()V` signature selects the Java no-argument constructor, and `null` passes no
		// arguments.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	[global::Android.Runtime.Register (".ctor", "(Lcom/elnonix/util/Clock;)V", "")]
	public unsafe AudienceOverridesProvider (global::ElnoNix.Util.Clock? clock)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// This check skips creation when a handle is already present, the same as in the
		// no-argument constructor.
		if (Handle != global::System.IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null `clock` is sent as a zero handle.
			__args [0] = new JniArgumentValue ((clock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clock).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/util/Clock;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/util/Clock;)V", this, __args);
		} finally {
			// Keeps `clock` alive until the Java constructor has used its handle.
			global::System.GC.KeepAlive (clock);
		}
	}
}
