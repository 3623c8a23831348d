/*
 * Wraps a Java object that implements the completion-callback interface but has no managed class
 * of its own, so managed code can call onFinish on it. The constructor checks the handle's class
 * and keeps a global reference to the object's actual Java class. OnFinish looks up its method ID
 * on that class on first use and calls it through JNI, and Dispose releases the global reference.
 * The static handler pair is the reverse path, used when Java calls onFinish on a managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionCompletionCallback']"
	[global::Android.Runtime.Register ("com/elnonix/actions/ActionCompletionCallback", DoNotGenerateAcw=true)]
	internal class IActionCompletionCallbackInvoker : global::Java.Lang.Object, global::ElnoNix.Actions.IActionCompletionCallback {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, owned by this instance;
		/// unlike java_class_ref it can be an implementing class rather than the interface itself.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class from the static table, used only to check handles in Validate.
		/// </summary>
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
			// Reports the concrete class held in class_ref, not the interface, as this wrapper's
			// Java class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:DynamicallyAccessedMembersAttribute", Justification = "Some trimming is unable to determinte the full name of nested types. Google issue tracker #62440198")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static lookup that returns an existing or new managed wrapper for a handle; `new` hides
		/// the base GetObject so callers get the interface type directly.
		/// </summary>
		public static new global::ElnoNix.Actions.IActionCompletionCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.IActionCompletionCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException, naming the object's real class, before any
		/// wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				 { throw new System.InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.elnonix.actions.ActionCompletionCallback'.");}
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference once; zeroing the field makes a repeated Dispose
			// skip the delete instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IActionCompletionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame;
			// it is promoted to a global reference for the wrapper's lifetime, and the local
			// reference is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler getter for onFinish; the delegate is built on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate GetOnFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_Handler ()
		{
			if (cb_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ == null)
				cb_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_);
			return cb_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_;
		}

		/// <summary>
		/// Java-to-managed path: both Java arguments are mapped to wrappers without taking
		/// ownership and passed to the managed OnFinish. The `!` marks only silence nullability
		/// warnings, so a null Java argument still arrives as null.
		/// </summary>
		static void n_OnFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arguments, IntPtr native_result)
		{
			global::ElnoNix.Actions.IActionCompletionCallback __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.IActionCompletionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Actions.ActionArguments? arguments = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_arguments, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Actions.ActionResult? result = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnFinish (arguments!, result!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, zero until the first OnFinish call; it is resolved against
		/// class_ref, so each wrapper instance looks it up once.
		/// </summary>
		IntPtr id_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionCompletionCallback']/method[@name='onFinish' and count(parameter)=2 and parameter[1][@type='com.elnonix.actions.ActionArguments'] and parameter[2][@type='com.elnonix.actions.ActionResult']]"
		public unsafe void OnFinish (global::ElnoNix.Actions.ActionArguments arguments, global::ElnoNix.Actions.ActionResult result)
		{
			if (id_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ == IntPtr.Zero)
				id_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ = JNIEnv.GetMethodID (class_ref, "onFinish", "(Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionResult;)V");
			// The two slots must follow the order in the JNI signature: arguments first, then
			// result; either may be passed as a null reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (arguments == null ? IntPtr.Zero : ((global::Java.Lang.Object) arguments).Handle);
			__args [1] = new JValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			// Calls onFinish on the wrapped Java object; the void return leaves no reference to
			// release.
			JNIEnv.CallVoidMethod (Handle, id_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_, __args);
		}

		/// <summary>
		/// Static table for the callback interface; its class handle backs java_class_ref and
		/// ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/ActionCompletionCallback", typeof (IActionCompletionCallbackInvoker));
	}
}
