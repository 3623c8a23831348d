/*
 * Wraps a Java abstract class so C# code can subclass it and call its static entry points, which
 * handle an incoming push message and pass on a new registration token. ProcessPush returns a
 * ProcessPushRequest. The caller can tune that request with SetMaxCallbackWaitTime and then run it
 * with Execute or ExecuteSync. The nested class works in both directions: its public virtual
 * methods call the Java implementation, and its static n_ methods let Java call into C# overrides.
 * The outer class and the nested class each keep their own _members, which maps their names to the
 * Java class and caches method ids.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push;

[global::Android.Runtime.Register("com/elnonix/push/PushProviderBridge", DoNotGenerateAcw=true)]
public abstract class PushProviderBridge : global::Java.Lang.Object {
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

	/// <summary>
	/// Used when the runtime wraps an existing Java object; the handle and its ownership come from
	/// the caller.
	/// </summary>
	protected PushProviderBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe PushProviderBridge ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle here means the Java object already exists and this managed object is
		// being bound to it, so creating a second Java instance is skipped.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		var __args = stackalloc JniArgumentValue [0];
		// Passing GetType() rather than the base type lets a C# subclass get an instance of its
		// own Java counterpart, so Java calls reach the subclass overrides.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
		// SetHandle binds the new local reference to this object before FinishCreateInstance
		// completes construction on the Java side, which needs this object's handle to be in
		// place.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/PushProviderBridge", typeof (PushProviderBridge));


	[global::Android.Runtime.Register ("com/elnonix/push/PushProviderBridge$ProcessPushRequest", DoNotGenerateAcw=true)]
	public class ProcessPushRequest : global::Java.Lang.Object {
		/// <summary>
		/// Delegates for the four Java-to-C# entry points, each built on its first request and then
		/// returned on later calls.
		/// </summary>
		static Delegate? cb_execute_Landroid_content_Context_;
		static Delegate? cb_execute_Landroid_content_Context_Ljava_lang_Runnable_;
		static Delegate? cb_executeSync_Landroid_content_Context_;
		static Delegate? cb_setMaxCallbackWaitTime_J;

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

		protected ProcessPushRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register attribute on Execute names this method, so the runtime calls it when
		/// binding the Java execute method of a C# subclass to n_Execute_Landroid_content_Context_.
		/// </summary>
		static Delegate GetExecute_Landroid_content_Context_Handler ()
		{
			if (cb_execute_Landroid_content_Context_ == null)
				cb_execute_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Execute_Landroid_content_Context_);
			return cb_execute_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this when a C# subclass is the receiver. The raw handles are wrapped without
		/// taking ownership because the references still belong to the caller, and the call goes
		/// through the virtual Execute so the override runs.
		/// </summary>
		static void n_Execute_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Push.PushProviderBridge.ProcessPushRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			__this.Execute (context);
		}

		[global::Android.Runtime.Register ("execute", "(Landroid/content/Context;)V", "GetExecute_Landroid_content_Context_Handler")]
		public virtual unsafe void Execute (global::Android.Content.Context? context)
		{
			const string __id = "execute.(Landroid/content/Context;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// When a subclass override calls base.Execute, this reaches the Java
				// implementation instead of looping back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		static Delegate GetExecute_Landroid_content_Context_Ljava_lang_Runnable_Handler ()
		{
			if (cb_execute_Landroid_content_Context_Ljava_lang_Runnable_ == null)
				cb_execute_Landroid_content_Context_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Execute_Landroid_content_Context_Ljava_lang_Runnable_);
			return cb_execute_Landroid_content_Context_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Same as the one-argument entry point, with the Runnable also wrapped, as IRunnable,
		/// before the two-argument Execute is called.
		/// </summary>
		static void n_Execute_Landroid_content_Context_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Push.PushProviderBridge.ProcessPushRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var callback = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.Execute (context, callback);
		}

		[global::Android.Runtime.Register ("execute", "(Landroid/content/Context;Ljava/lang/Runnable;)V", "GetExecute_Landroid_content_Context_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void Execute (global::Android.Content.Context? context, global::Java.Lang.IRunnable? callback)
		{
			const string __id = "execute.(Landroid/content/Context;Ljava/lang/Runnable;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (callback);
			}
		}

		static Delegate GetExecuteSync_Landroid_content_Context_Handler ()
		{
			if (cb_executeSync_Landroid_content_Context_ == null)
				cb_executeSync_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ExecuteSync_Landroid_content_Context_);
			return cb_executeSync_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point for executeSync; it differs from n_Execute_Landroid_content_Context_ only in
		/// the virtual method it forwards to.
		/// </summary>
		static void n_ExecuteSync_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Push.PushProviderBridge.ProcessPushRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecuteSync (context);
		}

		[global::Android.Runtime.Register ("executeSync", "(Landroid/content/Context;)V", "GetExecuteSync_Landroid_content_Context_Handler")]
		public virtual unsafe void ExecuteSync (global::Android.Content.Context? context)
		{
			const string __id = "executeSync.(Landroid/content/Context;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		static Delegate GetSetMaxCallbackWaitTime_JHandler ()
		{
			if (cb_setMaxCallbackWaitTime_J == null)
				cb_setMaxCallbackWaitTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetMaxCallbackWaitTime_J);
			return cb_setMaxCallbackWaitTime_J;
		}

		/// <summary>
		/// The managed result is turned into a new local reference for Java to own; a null result
		/// becomes a zero handle.
		/// </summary>
		static IntPtr n_SetMaxCallbackWaitTime_J (IntPtr jnienv, IntPtr native__this, long milliseconds)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Push.PushProviderBridge.ProcessPushRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetMaxCallbackWaitTime (milliseconds));
		}

		/// <summary>
		/// The return type allows chaining, for example ProcessPush(cls,
		/// msg).SetMaxCallbackWaitTime(5000).Execute(context). The result is whatever object the
		/// Java method returns, wrapped for C#, and null if Java returns null.
		/// </summary>
		[global::Android.Runtime.Register ("setMaxCallbackWaitTime", "(J)Lcom/elnonix/push/PushProviderBridge$ProcessPushRequest;", "GetSetMaxCallbackWaitTime_JHandler")]
		public virtual unsafe global::ElnoNix.Push.PushProviderBridge.ProcessPushRequest? SetMaxCallbackWaitTime (long milliseconds)
		{
			const string __id = "setMaxCallbackWaitTime.(J)Lcom/elnonix/push/PushProviderBridge$ProcessPushRequest;";
			var __args = stackalloc JniArgumentValue [1];
			// The wait time is sent as a JNI long in milliseconds; no range check is made on the
			// C# side, so zero or negative values reach Java unchanged.
			__args [0] = new JniArgumentValue (milliseconds);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushProviderBridge.ProcessPushRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A static readonly field is set before its first use, so every id lookup in this nested
		/// class can rely on it even though it is declared after the methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/PushProviderBridge$ProcessPushRequest", typeof (ProcessPushRequest));
	}

	/// <summary>
	/// Takes the Java Class object of a provider rather than an instance; either argument may be
	/// null on the C# side and is then passed as a zero handle.
	/// </summary>
	[global::Android.Runtime.Register ("processPush", "(Ljava/lang/Class;Lcom/elnonix/push/PushMessage;)Lcom/elnonix/push/PushProviderBridge$ProcessPushRequest;", "")]
	public static unsafe global::ElnoNix.Push.PushProviderBridge.ProcessPushRequest? ProcessPush (global::Java.Lang.Class? provider, global::ElnoNix.Push.PushMessage? pushMessage)
	{
		const string __id = "processPush.(Ljava/lang/Class;Lcom/elnonix/push/PushMessage;)Lcom/elnonix/push/PushProviderBridge$ProcessPushRequest;";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			__args [1] = new JniArgumentValue ((pushMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushMessage).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it, so no separate delete is needed here.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushProviderBridge.ProcessPushRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (provider);
			GC.KeepAlive (pushMessage);
		}
	}

	[global::Android.Runtime.Register ("requestRegistrationUpdate", "(Landroid/content/Context;Ljava/lang/Class;Ljava/lang/String;)V", "")]
	public static unsafe void RequestRegistrationUpdate (global::Android.Content.Context? context, global::Java.Lang.Class? pushProviderClass, string? newToken)
	{
		const string __id = "requestRegistrationUpdate.(Landroid/content/Context;Ljava/lang/Class;Ljava/lang/String;)V";
		// The Java string is created before the try so the finally block can delete it; unlike the
		// object arguments, it has no managed wrapper to release it.
		IntPtr native_newToken = JNIEnv.NewString (newToken);
		try {
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((pushProviderClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushProviderClass).Handle);
			__args [2] = new JniArgumentValue (native_newToken);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_newToken);
			GC.KeepAlive (context);
			GC.KeepAlive (pushProviderClass);
		}
	}

}
