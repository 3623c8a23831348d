/*
 * Lets managed code build a Java audience evaluator around a cache object and call its Kotlin
 * suspending `evaluate` method through JNI. Each call turns its arguments into a
 * `JniArgumentValue` array, passing a zero handle for any null object. It then invokes the Java
 * member through the shared `_members` table and wraps the returned local reference as a managed
 * object. `Evaluate` runs on this instance's Java handle, so the instance must be fully
 * constructed first.
 */
using Android.Runtime;
using Com.Elnonix.Cache;
using Java.Interop;
using Kotlin.Coroutines;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Elnonix.Audience;

[global::System.Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
[global::Android.Runtime.Register("com/elnonix/audience/AudienceEvaluator", DoNotGenerateAcw=true)]
public sealed class AudienceEvaluator : global::Java.Lang.Object {
	/// <summary>
	/// Gives the same JNI class handle as `ThresholdClass`; both read it from `_members`.
	/// </summary>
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
	/// Ties the JNI class name to this managed type, and every constructor and method call below
	/// looks up its Java member through it, so the name must match the Java class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/AudienceEvaluator", typeof (AudienceEvaluator));

	/// <summary>
	/// The runtime uses this to wrap a Java object that already exists, and `transfer` decides
	/// whether the wrapper takes ownership of that reference.
	/// </summary>
	internal AudienceEvaluator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "(Lcom/elnonix/cache/AirshipCache;)V", "")]
	public unsafe AudienceEvaluator (global::Com.Elnonix.Cache.AirshipCache? cache)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// When a handle has already been set, no second Java object is created.
		if (Handle != global::System.IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((cache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cache).Handle);
			// Allocation comes first, then `SetHandle` adopts the local reference, and only then
			// does `FinishCreateInstance` run the Java constructor with the cache argument.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/cache/AirshipCache;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/cache/AirshipCache;)V", this, __args);
		} finally {
			// Keeps `cache` reachable until the JNI calls that use its handle have returned.
			global::System.GC.KeepAlive (cache);
		}
	}

	/// <summary>
	/// As with any Kotlin suspending function, `p3` is the continuation and the returned object is
	/// either the result or the coroutine-suspended marker.
	/// </summary>
	[global::Android.Runtime.Register ("evaluate", "(Lcom/elnonix/audience/CompoundAudienceSelector;JLcom/elnonix/audience/DeviceInfoProvider;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
	public unsafe global::Java.Lang.Object? Evaluate (global::Com.Elnonix.Audience.CompoundAudienceSelector? compoundAudience, long newEvaluationDate, global::Com.Elnonix.Audience.IDeviceInfoProvider? infoProvider, global::Kotlin.Coroutines.IContinuation? p3)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((compoundAudience == null) ? IntPtr.Zero : ((global::Java.Lang.Object) compoundAudience).Handle);
			// The date goes over as a JNI long (`J`) by value, with no conversion.
			__args [1] = new JniArgumentValue (newEvaluationDate);
			__args [2] = new JniArgumentValue ((infoProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) infoProvider).Handle);
			__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// A nonvirtual call runs exactly this class's Java method, which fits because the
			// class is sealed.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("evaluate.(Lcom/elnonix/audience/CompoundAudienceSelector;JLcom/elnonix/audience/DeviceInfoProvider;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", this, __args);
			// `TransferLocalRef` makes the wrapper own and release the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (compoundAudience);
			global::System.GC.KeepAlive (infoProvider);
			global::System.GC.KeepAlive (p3);
		}
	}
}
