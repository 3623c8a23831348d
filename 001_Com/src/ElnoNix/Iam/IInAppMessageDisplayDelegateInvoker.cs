/*
 * Lets managed code call a Java object that implements the display-delegate interface, and lets
 * Java call back into managed implementations of that same interface. Outgoing calls go through
 * IsMessageReadyToDisplay, MessageFinishedDisplaying and MessageWillDisplay. Each looks up a Java
 * method ID on the wrapped object's class, converts the message and schedule ID, and invokes the
 * method over JNI. Incoming calls arrive at the static n_ methods, which turn raw JNI handles back
 * into managed objects and forward to the managed implementation. The constructor must succeed
 * first, because it validates the handle and holds a global reference to the object's class, and
 * every method ID lookup and Dispose depend on that reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace ElnoNix.Iam {

	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageDisplayDelegate", DoNotGenerateAcw=true)]
	internal class IInAppMessageDisplayDelegateInvoker : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppMessageDisplayDelegate {

		/// <summary>
		/// This is the class reference of the Java interface itself, not of the wrapped object's
		/// concrete class. It is read from _members, and Validate checks instances against it.
		/// </summary>
		static IntPtr java_class_ref {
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
			// The base class uses this for calls it makes on the object, so it points at the
			// wrapped object's concrete runtime class rather than at the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// released in Dispose. All method IDs are resolved against it, so it must be non-zero
		/// before any interface method is called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so that callers get the result typed as the interface. An
		/// existing managed peer for the handle is reused; otherwise a wrapper is created. The
		/// transfer argument decides whether the handle's reference is taken over.
		/// </summary>
		public static new IInAppMessageDisplayDelegate? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageDisplayDelegate> (handle, transfer);
		}

		/// <summary>
		/// This check runs before the base constructor, so a wrong object is rejected before any
		/// peer exists. The exception message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.InAppMessageDisplayDelegate"));
			return handle;
		}

		/// <summary>
		/// The class global reference is released before base disposal. Zeroing the field
		/// afterwards keeps a second Dispose from deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppMessageDisplayDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only within the current JNI
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local one is freed at once so the local reference table does not fill up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached JNI-callable delegate for isMessageReadyToDisplay. It stays null until its
		/// handler getter first runs.
		/// </summary>
		static Delegate? cb_isMessageReadyToDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the same cached instance on later
		/// ones. The cast fixes the delegate's signature to match n_IsMessageReadyToDisplay.
		/// </summary>
		static Delegate GetIsMessageReadyToDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_Handler ()
		{
			if (cb_isMessageReadyToDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_ is null)
				cb_isMessageReadyToDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsMessageReadyToDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_);
			return cb_isMessageReadyToDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls a managed implementation. All handles are borrowed
		/// (DoNotTransfer) because the Java caller still owns them. The schedule ID is copied into
		/// a managed string, and the boolean result goes straight back to Java.
		/// </summary>
		static bool n_IsMessageReadyToDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageDisplayDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = global::Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer)!;
			string? scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsMessageReadyToDisplay (message, scheduleId!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isMessageReadyToDisplay, resolved on first use for each wrapper instance.
		/// Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_isMessageReadyToDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_;
		public unsafe bool IsMessageReadyToDisplay (global::ElnoNix.Iam.InAppMessage? message, string scheduleId)
		{
			if (id_isMessageReadyToDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_isMessageReadyToDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isMessageReadyToDisplay", "(Lcom/elnonix/iam/InAppMessage;Ljava/lang/String;)Z");
			// The schedule ID becomes a Java string local reference that this method owns and must
			// free.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			// Arguments follow the order of the JNI signature: message first, then schedule ID.
			// The two-slot array lives on the stack only for this call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (message);
			__args [1] = new JValue (native_scheduleId);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_isMessageReadyToDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_, __args);
			// The string is freed only after the call returns, because Java reads it during the
			// call.
			JNIEnv.DeleteLocalRef (native_scheduleId);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for messageFinishedDisplaying, filled on the first handler request.
		/// </summary>
		static Delegate? cb_messageFinishedDisplaying_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMessageFinishedDisplaying_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_Handler ()
		{
			if (cb_messageFinishedDisplaying_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_ is null)
				cb_messageFinishedDisplaying_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MessageFinishedDisplaying_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_);
			return cb_messageFinishedDisplaying_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Performs the same borrowed-handle conversion as the readiness callback but has no result
		/// to send back.
		/// </summary>
		static void n_MessageFinishedDisplaying_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageDisplayDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = global::Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer)!;
			string? scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			__this.MessageFinishedDisplaying (message, scheduleId!);
		}
#pragma warning restore 0169

		IntPtr id_messageFinishedDisplaying_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_;
		/// <summary>
		/// Uses the same steps as IsMessageReadyToDisplay but invokes a void Java method, so
		/// nothing is returned.
		/// </summary>
		public unsafe void MessageFinishedDisplaying (global::ElnoNix.Iam.InAppMessage? message, string scheduleId)
		{
			if (id_messageFinishedDisplaying_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_messageFinishedDisplaying_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "messageFinishedDisplaying", "(Lcom/elnonix/iam/InAppMessage;Ljava/lang/String;)V");
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (message);
			__args [1] = new JValue (native_scheduleId);
			JNIEnv.CallVoidMethod (Handle, id_messageFinishedDisplaying_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_scheduleId);
		}

		/// <summary>
		/// Cached delegate for messageWillDisplay, filled on the first handler request.
		/// </summary>
		static Delegate? cb_messageWillDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMessageWillDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_Handler ()
		{
			if (cb_messageWillDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_ is null)
				cb_messageWillDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MessageWillDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_);
			return cb_messageWillDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_;
		}

		static void n_MessageWillDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageDisplayDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = global::Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer)!;
			string? scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			__this.MessageWillDisplay (message, scheduleId!);
		}
#pragma warning restore 0169

		IntPtr id_messageWillDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_;
		/// <summary>
		/// Uses the same marshalling as MessageFinishedDisplaying but targets messageWillDisplay.
		/// The string local reference is freed once the call returns.
		/// </summary>
		public unsafe void MessageWillDisplay (global::ElnoNix.Iam.InAppMessage? message, string scheduleId)
		{
			if (id_messageWillDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_messageWillDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "messageWillDisplay", "(Lcom/elnonix/iam/InAppMessage;Ljava/lang/String;)V");
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (message);
			__args [1] = new JValue (native_scheduleId);
			JNIEnv.CallVoidMethod (Handle, id_messageWillDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_scheduleId);
		}

		/// <summary>
		/// Binds this wrapper to the Java interface name. java_class_ref, JniPeerMembers and
		/// ThresholdType all read from this field.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageDisplayDelegate", typeof (IInAppMessageDisplayDelegateInvoker));

	}
}
