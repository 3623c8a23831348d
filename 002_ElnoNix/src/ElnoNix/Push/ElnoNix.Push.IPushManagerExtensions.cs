/*
 * Lets C# code call two static Java methods that take a PushManager as their first argument: one
 * asks the Java side to enable user notifications, the other returns the push notification status
 * as a StateFlow. Each call packs its arguments into a JNI argument array on the stack. It then
 * invokes the static method through the shared _members lookup, wraps the returned local reference
 * in a managed object, and keeps the arguments alive until the call is over. The class has no
 * public constructor, so callers use only the static methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push;

[global::Android.Runtime.Register ("com/elnonix/push/-PushManagerExtensions", DoNotGenerateAcw=true)]
public sealed class _PushManagerExtensions : global::Java.Lang.Object {
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	internal _PushManagerExtensions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Resolves the Java class by its JNI name; class_ref, JniPeerMembers and both calls read the
	/// class and the cached method ids from this one instance.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/-PushManagerExtensions", typeof (_PushManagerExtensions));

	/// <summary>
	/// The Continuation argument and Object result match the JVM form of a Kotlin suspend function,
	/// so the caller gets the raw object the Java method returns, typed only as Java.Lang.Object
	/// and not unwrapped further here.
	/// </summary>
	[global::Android.Runtime.Register ("enableUserNotifications", "(Lcom/elnonix/push/PushManager;Lcom/elnonix/permission/PermissionPromptFallback;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
	public static unsafe global::Java.Lang.Object? EnableUserNotifications (global::ElnoNix.Push.PushManager? p0, global::Com.Elnonix.Permission.PermissionPromptFallback? promptFallback, global::Kotlin.Coroutines.IContinuation? p2)
	{
		const string __id = "enableUserNotifications.(Lcom/elnonix/push/PushManager;Lcom/elnonix/permission/PermissionPromptFallback;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
		try {
			var __args = stackalloc JniArgumentValue [3];
			// A null managed argument is sent as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((promptFallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) promptFallback).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeping the wrappers reachable until here stops the collector from finalizing them,
			// and so releasing their Java references, while the native call still uses their
			// handles.
			GC.KeepAlive (p0);
			GC.KeepAlive (promptFallback);
			GC.KeepAlive (p2);
		}
	}

	[global::Android.Runtime.Register ("getPushNotificationStatusFlow", "(Lcom/elnonix/push/PushManager;)Lkotlinx/coroutines/flow/StateFlow;", "")]
	public static unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow? GetPushNotificationStatusFlow (global::ElnoNix.Push.PushManager? obj)
	{
		const string __id = "getPushNotificationStatusFlow.(Lcom/elnonix/push/PushManager;)Lkotlinx/coroutines/flow/StateFlow;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
		}
	}

}
