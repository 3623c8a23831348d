/*
 * Wraps a Java object implementing the in-app messaging interface so managed code can read and set
 * its display delegate, display interval and content extender, notify it that display conditions
 * changed, and register adapter factory blocks. It also lets Java invoke managed implementations
 * of the same interface. Each outgoing member resolves its Java method ID lazily against the class
 * reference captured in the constructor, packs any arguments into a JValue array and calls over
 * JNI. Each incoming call enters a static n_ method that converts borrowed JNI handles into
 * managed objects, calls the managed implementation and converts any result back. Dispose releases
 * the class reference that all of this relies on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessagingInterface", DoNotGenerateAcw=true)]
	internal class IInAppMessagingInterfaceInvoker : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppMessagingInterface {

		/// <summary>
		/// Class reference of the Java interface, taken from _members. Validate uses it for the
		/// instance check, while method lookups use class_ref instead.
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
			// Points the base class at the concrete runtime class of the wrapped object rather
			// than at the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this wrapper from
		/// construction until Dispose. Every getter, setter and method below resolves its method ID
		/// against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject to return the interface type. A matching existing peer is
		/// reused, otherwise a new wrapper is made, with reference ownership set by transfer.
		/// </summary>
		public static new IInAppMessagingInterface? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessagingInterface> (handle, transfer);
		}

		/// <summary>
		/// Rejects an object that is not an instance of the interface before the base constructor
		/// runs. The InvalidCastException names the object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.InAppMessagingInterface"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and then zeroes it, so repeated disposal does not
		/// delete it twice. Base disposal runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppMessagingInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is valid only for the current JNI
			// frame. It is promoted to a global reference and then freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for getDisplayDelegate, created on the first handler request.
		/// </summary>
		static Delegate? cb_getDisplayDelegate;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate once and returns that cached instance afterwards. The
		/// cast fixes its signature to that of n_GetDisplayDelegate.
		/// </summary>
		static Delegate GetGetDisplayDelegateHandler ()
		{
			if (cb_getDisplayDelegate is null)
				cb_getDisplayDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplayDelegate);
			return cb_getDisplayDelegate;
		}

		/// <summary>
		/// Reads the managed implementation's DisplayDelegate and gives Java a new local reference
		/// to it. A null delegate comes back as a zero handle.
		/// </summary>
		static IntPtr n_GetDisplayDelegate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessagingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DisplayDelegate);
		}
#pragma warning restore 0169

		static Delegate? cb_setDisplayDelegate_Lcom_elnonix_iam_InAppMessageDisplayDelegate_;
#pragma warning disable 0169
		static Delegate GetSetDisplayDelegate_Lcom_elnonix_iam_InAppMessageDisplayDelegate_Handler ()
		{
			if (cb_setDisplayDelegate_Lcom_elnonix_iam_InAppMessageDisplayDelegate_ is null)
				cb_setDisplayDelegate_Lcom_elnonix_iam_InAppMessageDisplayDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDisplayDelegate_Lcom_elnonix_iam_InAppMessageDisplayDelegate_);
			return cb_setDisplayDelegate_Lcom_elnonix_iam_InAppMessageDisplayDelegate_;
		}

		/// <summary>
		/// The incoming delegate handle is borrowed, not taken over. GetObject gives null when Java
		/// passes null, and the null-forgiving operator only silences the compiler, so null reaches
		/// the setter unchanged.
		/// </summary>
		static void n_SetDisplayDelegate_Lcom_elnonix_iam_InAppMessageDisplayDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessagingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageDisplayDelegate> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.DisplayDelegate = value!;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter method IDs are cached separately, and each is resolved on the
		/// first use of its own accessor.
		/// </summary>
		IntPtr id_getDisplayDelegate;
		IntPtr id_setDisplayDelegate_Lcom_elnonix_iam_InAppMessageDisplayDelegate_;
		public unsafe global::ElnoNix.Iam.IInAppMessageDisplayDelegate? DisplayDelegate {
			get {
				if (id_getDisplayDelegate == IntPtr.Zero)
					id_getDisplayDelegate = JNIEnv.GetMethodID (class_ref, "getDisplayDelegate", "()Lcom/elnonix/iam/InAppMessageDisplayDelegate;");
				// CallObjectMethod returns a local reference owned by this code. TransferLocalRef
				// hands it to GetObject, which takes over freeing it, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageDisplayDelegate> (JNIEnv.CallObjectMethod (Handle, id_getDisplayDelegate), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setDisplayDelegate_Lcom_elnonix_iam_InAppMessageDisplayDelegate_ == IntPtr.Zero)
					id_setDisplayDelegate_Lcom_elnonix_iam_InAppMessageDisplayDelegate_ = JNIEnv.GetMethodID (class_ref, "setDisplayDelegate", "(Lcom/elnonix/iam/InAppMessageDisplayDelegate;)V");
				// The delegate object itself is the single argument; no extra local reference is
				// created, so there is nothing to free after the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setDisplayDelegate_Lcom_elnonix_iam_InAppMessageDisplayDelegate_, __args);
			}
		}

		static Delegate? cb_getDisplayInterval;
#pragma warning disable 0169
		static Delegate GetGetDisplayIntervalHandler ()
		{
			if (cb_getDisplayInterval is null)
				cb_getDisplayInterval = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDisplayInterval);
			return cb_getDisplayInterval;
		}

		/// <summary>
		/// Returns the managed implementation's interval directly. C# long and Java long are both
		/// 64-bit, so no conversion is needed.
		/// </summary>
		static long n_GetDisplayInterval (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessagingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplayInterval;
		}
#pragma warning restore 0169

		static Delegate? cb_setDisplayInterval_J;
#pragma warning disable 0169
		static Delegate GetSetDisplayInterval_JHandler ()
		{
			if (cb_setDisplayInterval_J is null)
				cb_setDisplayInterval_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDisplayInterval_J);
			return cb_setDisplayInterval_J;
		}

		/// <summary>
		/// A primitive long arrives by value, so no handle conversion or ownership rule applies.
		/// </summary>
		static void n_SetDisplayInterval_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessagingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisplayInterval = value;
		}
#pragma warning restore 0169

		IntPtr id_getDisplayInterval;
		IntPtr id_setDisplayInterval_J;
		/// <summary>
		/// Maps to getDisplayInterval and setDisplayInterval, whose signatures are ()J and (J)V.
		/// The value passes through both ways unchanged.
		/// </summary>
		public unsafe long DisplayInterval {
			get {
				if (id_getDisplayInterval == IntPtr.Zero)
					id_getDisplayInterval = JNIEnv.GetMethodID (class_ref, "getDisplayInterval", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getDisplayInterval);
			}
			set {
				if (id_setDisplayInterval_J == IntPtr.Zero)
					id_setDisplayInterval_J = JNIEnv.GetMethodID (class_ref, "setDisplayInterval", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setDisplayInterval_J, __args);
			}
		}

		static Delegate? cb_getMessageContentExtender;
#pragma warning disable 0169
		static Delegate GetGetMessageContentExtenderHandler ()
		{
			if (cb_getMessageContentExtender is null)
				cb_getMessageContentExtender = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageContentExtender);
			return cb_getMessageContentExtender;
		}

		/// <summary>
		/// Mirrors n_GetDisplayDelegate for the content extender: a fresh local reference for Java,
		/// or a zero handle when the extender is null.
		/// </summary>
		static IntPtr n_GetMessageContentExtender (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessagingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MessageContentExtender);
		}
#pragma warning restore 0169

		static Delegate? cb_setMessageContentExtender_Lcom_elnonix_iam_InAppMessageContentExtender_;
#pragma warning disable 0169
		static Delegate GetSetMessageContentExtender_Lcom_elnonix_iam_InAppMessageContentExtender_Handler ()
		{
			if (cb_setMessageContentExtender_Lcom_elnonix_iam_InAppMessageContentExtender_ is null)
				cb_setMessageContentExtender_Lcom_elnonix_iam_InAppMessageContentExtender_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMessageContentExtender_Lcom_elnonix_iam_InAppMessageContentExtender_);
			return cb_setMessageContentExtender_Lcom_elnonix_iam_InAppMessageContentExtender_;
		}

		/// <summary>
		/// The extender handle is borrowed, and a null from Java is forwarded to the managed setter
		/// as null.
		/// </summary>
		static void n_SetMessageContentExtender_Lcom_elnonix_iam_InAppMessageContentExtender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessagingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageContentExtender> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.MessageContentExtender = value!;
		}
#pragma warning restore 0169

		IntPtr id_getMessageContentExtender;
		IntPtr id_setMessageContentExtender_Lcom_elnonix_iam_InAppMessageContentExtender_;
		/// <summary>
		/// Has the same ownership rules as DisplayDelegate: the getter takes over the returned
		/// local reference, and the setter passes the extender object directly as its only
		/// argument.
		/// </summary>
		public unsafe global::ElnoNix.Iam.IInAppMessageContentExtender? MessageContentExtender {
			get {
				if (id_getMessageContentExtender == IntPtr.Zero)
					id_getMessageContentExtender = JNIEnv.GetMethodID (class_ref, "getMessageContentExtender", "()Lcom/elnonix/iam/InAppMessageContentExtender;");
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageContentExtender> (JNIEnv.CallObjectMethod (Handle, id_getMessageContentExtender), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setMessageContentExtender_Lcom_elnonix_iam_InAppMessageContentExtender_ == IntPtr.Zero)
					id_setMessageContentExtender_Lcom_elnonix_iam_InAppMessageContentExtender_ = JNIEnv.GetMethodID (class_ref, "setMessageContentExtender", "(Lcom/elnonix/iam/InAppMessageContentExtender;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setMessageContentExtender_Lcom_elnonix_iam_InAppMessageContentExtender_, __args);
			}
		}

		static Delegate? cb_notifyDisplayConditionsChanged;
#pragma warning disable 0169
		static Delegate GetNotifyDisplayConditionsChangedHandler ()
		{
			if (cb_notifyDisplayConditionsChanged is null)
				cb_notifyDisplayConditionsChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NotifyDisplayConditionsChanged);
			return cb_notifyDisplayConditionsChanged;
		}

		/// <summary>
		/// With no arguments or result, the callback only resolves the managed peer and forwards
		/// the notification.
		/// </summary>
		static void n_NotifyDisplayConditionsChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessagingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyDisplayConditionsChanged ();
		}
#pragma warning restore 0169

		IntPtr id_notifyDisplayConditionsChanged;
		/// <summary>
		/// Uses the CallVoidMethod overload without an argument array, because the Java method
		/// takes no parameters.
		/// </summary>
		public unsafe void NotifyDisplayConditionsChanged ()
		{
			if (id_notifyDisplayConditionsChanged == IntPtr.Zero)
				id_notifyDisplayConditionsChanged = JNIEnv.GetMethodID (class_ref, "notifyDisplayConditionsChanged", "()V");
			JNIEnv.CallVoidMethod (Handle, id_notifyDisplayConditionsChanged);
		}

		static Delegate? cb_setAdapterFactoryBlock_Lcom_elnonix_iam_adapter_CustomDisplayAdapterType_Lkotlin_jvm_functions_Function3_;
#pragma warning disable 0169
		static Delegate GetSetAdapterFactoryBlock_Lcom_elnonix_iam_adapter_CustomDisplayAdapterType_Lkotlin_jvm_functions_Function3_Handler ()
		{
			if (cb_setAdapterFactoryBlock_Lcom_elnonix_iam_adapter_CustomDisplayAdapterType_Lkotlin_jvm_functions_Function3_ is null)
				cb_setAdapterFactoryBlock_Lcom_elnonix_iam_adapter_CustomDisplayAdapterType_Lkotlin_jvm_functions_Function3_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAdapterFactoryBlock_Lcom_elnonix_iam_adapter_CustomDisplayAdapterType_Lkotlin_jvm_functions_Function3_);
			return cb_setAdapterFactoryBlock_Lcom_elnonix_iam_adapter_CustomDisplayAdapterType_Lkotlin_jvm_functions_Function3_;
		}

		/// <summary>
		/// Both the adapter type and the factory block arrive as borrowed handles and are wrapped
		/// as managed peers before forwarding. The factory block reaches the managed implementation
		/// as an IFunction3 wrapping Java's callable.
		/// </summary>
		static void n_SetAdapterFactoryBlock_Lcom_elnonix_iam_adapter_CustomDisplayAdapterType_Lkotlin_jvm_functions_Function3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_factoryBlock)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessagingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var type = global::Java.Lang.Object.GetObject<Com.Elnonix.Iam.Adapter.CustomDisplayAdapterType> (native_type, JniHandleOwnership.DoNotTransfer)!;
			var factoryBlock = global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction3> (native_factoryBlock, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAdapterFactoryBlock (type, factoryBlock);
		}
#pragma warning restore 0169

		IntPtr id_setAdapterFactoryBlock_Lcom_elnonix_iam_adapter_CustomDisplayAdapterType_Lkotlin_jvm_functions_Function3_;
		/// <summary>
		/// Passes the adapter type and factory block in signature order. Neither argument creates a
		/// new local reference here, so, unlike the string-taking calls, nothing needs freeing
		/// after the call.
		/// </summary>
		public unsafe void SetAdapterFactoryBlock (global::Com.Elnonix.Iam.Adapter.CustomDisplayAdapterType type, global::Kotlin.Jvm.Functions.IFunction3 factoryBlock)
		{
			if (id_setAdapterFactoryBlock_Lcom_elnonix_iam_adapter_CustomDisplayAdapterType_Lkotlin_jvm_functions_Function3_ == IntPtr.Zero)
				id_setAdapterFactoryBlock_Lcom_elnonix_iam_adapter_CustomDisplayAdapterType_Lkotlin_jvm_functions_Function3_ = JNIEnv.GetMethodID (class_ref, "setAdapterFactoryBlock", "(Lcom/elnonix/iam/adapter/CustomDisplayAdapterType;Lkotlin/jvm/functions/Function3;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (type);
			__args [1] = new JValue (factoryBlock);
			JNIEnv.CallVoidMethod (Handle, id_setAdapterFactoryBlock_Lcom_elnonix_iam_adapter_CustomDisplayAdapterType_Lkotlin_jvm_functions_Function3_, __args);
		}

		/// <summary>
		/// Binds this wrapper to the Java interface name. java_class_ref, JniPeerMembers and
		/// ThresholdType all depend on this field.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessagingInterface", typeof (IInAppMessagingInterfaceInvoker));

	}
}
