/*
 * Wraps a Java object implementing the run-request extender interface so managed code can call
 * extend, which takes a request and returns a request or null. Validation, the global reference to
 * the concrete class and its release in Dispose follow the same sequence as the other interface
 * wrappers here. The method ID is looked up lazily on first call. The static handler pair routes
 * Java calls to extend into a managed implementation and returns its result to Java as a new local
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionRunRequestExtender']"
	[global::Android.Runtime.Register ("com/elnonix/actions/ActionRunRequestExtender", DoNotGenerateAcw=true)]
	internal class IActionRunRequestExtenderInvoker : global::Java.Lang.Object, global::ElnoNix.Actions.IActionRunRequestExtender {
		/// <summary>
		/// Owned global reference to the wrapped object's concrete class; every method ID lookup in
		/// this wrapper uses it.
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:DynamicallyAccessedMembersAttribute", Justification = "Some trimming is unable to determinte the full name of nested types. Google issue tracker #62440198")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed view of the handle typed as the extender interface; `new` hides the
		/// base GetObject.
		/// </summary>
		public static new global::ElnoNix.Actions.IActionRunRequestExtender? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.IActionRunRequestExtender> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object does not implement the extender interface, throwing before
		/// the base constructor stores the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				 { throw new System.InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.elnonix.actions.ActionRunRequestExtender'.");}
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, then lets the base release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IActionRunRequestExtenderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Converts the short-lived local class reference into a global one and frees the local
			// reference immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_extend_Lcom_elnonix_actions_ActionRunRequest_;
#pragma warning disable 0169
		static Delegate GetExtend_Lcom_elnonix_actions_ActionRunRequest_Handler ()
		{
			if (cb_extend_Lcom_elnonix_actions_ActionRunRequest_ == null)
				cb_extend_Lcom_elnonix_actions_ActionRunRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Extend_Lcom_elnonix_actions_ActionRunRequest_);
			return cb_extend_Lcom_elnonix_actions_ActionRunRequest_;
		}

		/// <summary>
		/// Java calls land here for a managed extender: the request handle is wrapped without
		/// taking ownership and the managed result goes back to Java as a new local reference,
		/// which Java then owns.
		/// </summary>
		static IntPtr n_Extend_Lcom_elnonix_actions_ActionRunRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::ElnoNix.Actions.IActionRunRequestExtender __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.IActionRunRequestExtender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Actions.ActionRunRequest? request = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionRunRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Extend (request!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for extend, zero until the first call and then reused by this instance.
		/// </summary>
		IntPtr id_extend_Lcom_elnonix_actions_ActionRunRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionRunRequestExtender']/method[@name='extend' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionRunRequest']]"
		public unsafe global::ElnoNix.Actions.ActionRunRequest? Extend (global::ElnoNix.Actions.ActionRunRequest request)
		{
			if (id_extend_Lcom_elnonix_actions_ActionRunRequest_ == IntPtr.Zero)
				id_extend_Lcom_elnonix_actions_ActionRunRequest_ = JNIEnv.GetMethodID (class_ref, "extend", "(Lcom/elnonix/actions/ActionRunRequest;)Lcom/elnonix/actions/ActionRunRequest;");
			JValue* __args = stackalloc JValue [1];
			// A null request is passed to Java as a null reference, even though the parameter is
			// declared non-nullable.
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			// The returned local reference is handed to the resulting wrapper (TransferLocalRef),
			// so this method does not delete it.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionRunRequest> (JNIEnv.CallObjectMethod (Handle, id_extend_Lcom_elnonix_actions_ActionRunRequest_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/ActionRunRequestExtender", typeof (IActionRunRequestExtenderInvoker));
	}
}
