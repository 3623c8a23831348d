/*
 * Wraps a Java object implementing the action-runner interface so managed code can call run with
 * five arguments: a name, a JSON-serializable value, a boxed integer, an extender and a completion
 * callback. The constructor validates the handle and keeps a global reference to its concrete
 * class, which Dispose releases. Run resolves its method ID on first use, converts the name into a
 * temporary Java string, calls through JNI and deletes that string. The static handler pair is the
 * reverse route for Java calls into a managed runner.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionRunner']"
	[global::Android.Runtime.Register ("com/elnonix/actions/ActionRunner", DoNotGenerateAcw=true)]
	internal class IActionRunnerInvoker : global::Java.Lang.Object, global::ElnoNix.Actions.IActionRunner {
		/// <summary>
		/// Global reference to the concrete class of the wrapped runner, owned by this instance and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The concrete class, not the runner interface, is reported as this wrapper's Java
			// class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:DynamicallyAccessedMembersAttribute", Justification = "Some trimming is unable to determinte the full name of nested types. Google issue tracker #62440198")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lookup returning a managed wrapper typed as the runner interface for an existing handle.
		/// </summary>
		public static new global::ElnoNix.Actions.IActionRunner? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.IActionRunner> (handle, transfer);
		}

		/// <summary>
		/// Fails with InvalidCastException, naming the real Java class, when the handle's object is
		/// not a runner; this happens before the wrapper takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				 { throw new System.InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.elnonix.actions.ActionRunner'.");}
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset together keep the global reference from being deleted
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IActionRunnerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so later method ID lookups can
			// still use it after this JNI frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_run_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_Ljava_lang_Integer_Lcom_elnonix_actions_ActionRunRequestExtender_Lcom_elnonix_actions_ActionCompletionCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for run; the cached delegate is created once and returned on every later
		/// request.
		/// </summary>
		static Delegate GetRun_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_Ljava_lang_Integer_Lcom_elnonix_actions_ActionRunRequestExtender_Lcom_elnonix_actions_ActionCompletionCallback_Handler ()
		{
			if (cb_run_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_Ljava_lang_Integer_Lcom_elnonix_actions_ActionRunRequestExtender_Lcom_elnonix_actions_ActionCompletionCallback_ == null)
				cb_run_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_Ljava_lang_Integer_Lcom_elnonix_actions_ActionRunRequestExtender_Lcom_elnonix_actions_ActionCompletionCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_Run_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_Ljava_lang_Integer_Lcom_elnonix_actions_ActionRunRequestExtender_Lcom_elnonix_actions_ActionCompletionCallback_);
			return cb_run_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_Ljava_lang_Integer_Lcom_elnonix_actions_ActionRunRequestExtender_Lcom_elnonix_actions_ActionCompletionCallback_;
		}

		/// <summary>
		/// Java-to-managed path for run: the name is copied into a managed string, and the other
		/// four arguments are mapped to wrappers without taking ownership. Everything is passed in
		/// signature order; the `!` marks only silence nullability, so null Java arguments still
		/// arrive as null.
		/// </summary>
		static void n_Run_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_Ljava_lang_Integer_Lcom_elnonix_actions_ActionRunRequestExtender_Lcom_elnonix_actions_ActionCompletionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value, IntPtr native_p2, IntPtr native_extender, IntPtr native__callback)
		{
			global::ElnoNix.Actions.IActionRunner __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.IActionRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Json.IJsonSerializable? value = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.IJsonSerializable> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Actions.IActionRunRequestExtender? extender = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.IActionRunRequestExtender> (native_extender, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Actions.IActionCompletionCallback? _callback = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.IActionCompletionCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Run (name!, value, p2, extender!, _callback!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for run, zero until the first call.
		/// </summary>
		IntPtr id_run_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_Ljava_lang_Integer_Lcom_elnonix_actions_ActionRunRequestExtender_Lcom_elnonix_actions_ActionCompletionCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionRunner']/method[@name='run' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.json.JsonSerializable'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='com.elnonix.actions.ActionRunRequestExtender'] and parameter[5][@type='com.elnonix.actions.ActionCompletionCallback']]"
		public unsafe void Run (string name, global::ElnoNix.Json.IJsonSerializable value, global::Java.Lang.Integer p2, global::ElnoNix.Actions.IActionRunRequestExtender extender, global::ElnoNix.Actions.IActionCompletionCallback callback)
		{
			// The signature fixes the argument order: String, JsonSerializable, Integer, extender,
			// callback; the slots below must keep that order.
			if (id_run_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_Ljava_lang_Integer_Lcom_elnonix_actions_ActionRunRequestExtender_Lcom_elnonix_actions_ActionCompletionCallback_ == IntPtr.Zero)
				id_run_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_Ljava_lang_Integer_Lcom_elnonix_actions_ActionRunRequestExtender_Lcom_elnonix_actions_ActionCompletionCallback_ = JNIEnv.GetMethodID (class_ref, "run", "(Ljava/lang/String;Lcom/elnonix/json/JsonSerializable;Ljava/lang/Integer;Lcom/elnonix/actions/ActionRunRequestExtender;Lcom/elnonix/actions/ActionCompletionCallback;)V");
			// The managed name is copied into a new Java string, which is a local reference this
			// method owns and must delete after the call.
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			// p2 is a Java Integer, so an integer argument must be boxed as a Java object; null
			// passes as a null reference.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (extender == null ? IntPtr.Zero : ((global::Java.Lang.Object) extender).Handle);
			__args [4] = new JValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			JNIEnv.CallVoidMethod (Handle, id_run_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_Ljava_lang_Integer_Lcom_elnonix_actions_ActionRunRequestExtender_Lcom_elnonix_actions_ActionCompletionCallback_, __args);
			// Frees the Java string created for the name; the other four handles belong to their
			// wrappers and are left alone.
			JNIEnv.DeleteLocalRef (native_name);
		}

		/// <summary>
		/// Static table for the runner interface; it supplies java_class_ref for validation and the
		/// managed type for ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/ActionRunner", typeof (IActionRunnerInvoker));
	}
}
