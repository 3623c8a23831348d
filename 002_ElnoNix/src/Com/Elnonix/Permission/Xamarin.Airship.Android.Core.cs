/*
 * Lets managed code use three Java types through JNI and lets Java call back into managed
 * overrides. SinglePermissionDelegate handles one permission check or request,
 * IAirshipLocationClientInvoker wraps any Java object that implements the location client
 * interface, and AirshipMeteredUsage forwards usage events to Java. Each type's static _members is
 * keyed by the Java class name; managed methods pack arguments into stack buffers and invoke Java
 * methods by name and signature. In the other direction, static n_* callbacks, created lazily by
 * the Get*Handler methods named in Register attributes, route Java calls into the virtual managed
 * members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Permission {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.permission']/class[@name='SinglePermissionDelegate']"
	[global::Android.Runtime.Register ("com/elnonix/permission/SinglePermissionDelegate", DoNotGenerateAcw=true)]
	public class SinglePermissionDelegate : global::Java.Lang.Object, global::Com.Elnonix.Permission.IPermissionDelegate {
		/// <summary>
		/// Static caches for the callback delegates, shared by all instances; each stays null until
		/// the runtime first asks its Get*Handler method for it.
		/// </summary>
		static Delegate? cb_checkPermissionStatus_Landroid_content_Context_Landroidx_core_util_Consumer_;
		static Delegate? cb_requestPermission_Landroid_content_Context_Landroidx_core_util_Consumer_;
		/// <summary>
		/// Hides the base class_ref and yields the JNI handle of the Java class held by _members,
		/// so it resolves to this binding's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's _members makes the base object's member lookups resolve against
		/// the permission delegate Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer tells whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected SinglePermissionDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Creates a new Java object for the given permission string through the constructor with
		/// the "(Ljava/lang/String;)V" signature.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SinglePermissionDelegate (string permission) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, so no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed string into a new Java string local reference; the finally block
			// deletes it whether or not construction throws.
			IntPtr native_permission = JNIEnv.NewString (permission);
			try {
				// One argument slot, matching the single String parameter in the signature; the
				// count and order must match the signature exactly.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_permission);
				// Passing GetType() rather than the declared type lets a managed subclass be
				// created with its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				// Binds the new Java reference to this managed object before FinishCreateInstance
				// runs, taking ownership of the local reference it was given.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs after the Java constructor returns; any reference the Java object kept to
				// the string is its own, so freeing this local one is needed to avoid leaking it.
				JNIEnv.DeleteLocalRef (native_permission);
			}
		}

		/// <summary>
		/// Creates the delegate for checkPermissionStatus on first request and caches it. Its name
		/// matches the third Register argument on CheckPermissionStatus, which is how the runtime
		/// finds it.
		/// </summary>
		static Delegate GetCheckPermissionStatus_Landroid_content_Context_Landroidx_core_util_Consumer_Handler ()
		{
			if (cb_checkPermissionStatus_Landroid_content_Context_Landroidx_core_util_Consumer_ == null)
				cb_checkPermissionStatus_Landroid_content_Context_Landroidx_core_util_Consumer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CheckPermissionStatus_Landroid_content_Context_Landroidx_core_util_Consumer_);
			return cb_checkPermissionStatus_Landroid_content_Context_Landroidx_core_util_Consumer_;
		}

		/// <summary>
		/// Entry point when Java calls checkPermissionStatus. It finds the managed peer for the
		/// Java this, and wraps context and callback with DoNotTransfer because Java still owns
		/// those references. It then calls the virtual method, so a managed override receives the
		/// call; a null Java argument arrives as null.
		/// </summary>
		static void n_CheckPermissionStatus_Landroid_content_Context_Landroidx_core_util_Consumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Permission.SinglePermissionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::AndroidX.Core.Util.IConsumer> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.CheckPermissionStatus (context!, callback!);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the check handler, for requestPermission; the name must match the
		/// Register entry on RequestPermission.
		/// </summary>
		static Delegate GetRequestPermission_Landroid_content_Context_Landroidx_core_util_Consumer_Handler ()
		{
			if (cb_requestPermission_Landroid_content_Context_Landroidx_core_util_Consumer_ == null)
				cb_requestPermission_Landroid_content_Context_Landroidx_core_util_Consumer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RequestPermission_Landroid_content_Context_Landroidx_core_util_Consumer_);
			return cb_requestPermission_Landroid_content_Context_Landroidx_core_util_Consumer_;
		}

		/// <summary>
		/// Java-to-managed path for requestPermission. It wraps the peer and arguments without
		/// taking ownership, then dispatches to the virtual RequestPermission.
		/// </summary>
		static void n_RequestPermission_Landroid_content_Context_Landroidx_core_util_Consumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Permission.SinglePermissionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::AndroidX.Core.Util.IConsumer> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.RequestPermission (context!, callback!);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='SinglePermissionDelegate']/method[@name='checkPermissionStatus' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.core.util.Consumer']]"
		[global::Android.Runtime.Register ("checkPermissionStatus", "(Landroid/content/Context;Landroidx/core/util/Consumer;)V", "GetCheckPermissionStatus_Landroid_content_Context_Landroidx_core_util_Consumer_Handler")]
		public virtual unsafe void CheckPermissionStatus (global::Android.Content.Context? context, global::AndroidX.Core.Util.IConsumer? callback)
		{
			// A null context or callback is passed to Java as a null reference (IntPtr.Zero).
			// KeepAlive in finally keeps both objects reachable until the JNI call returns, so
			// their handles are not collected mid-call.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The key is "name.signature"; it must match the Java method exactly, or the
				// lookup through _members fails.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("checkPermissionStatus.(Landroid/content/Context;Landroidx/core/util/Consumer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='SinglePermissionDelegate']/method[@name='requestPermission' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.core.util.Consumer']]"
		[global::Android.Runtime.Register ("requestPermission", "(Landroid/content/Context;Landroidx/core/util/Consumer;)V", "GetRequestPermission_Landroid_content_Context_Landroidx_core_util_Consumer_Handler")]
		public virtual unsafe void RequestPermission (global::Android.Content.Context? context, global::AndroidX.Core.Util.IConsumer? callback)
		{
			// Mirrors CheckPermissionStatus: nulls become Java null, and both arguments stay alive
			// until requestPermission returns.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("requestPermission.(Landroid/content/Context;Landroidx/core/util/Consumer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Initialised once per type. Every class handle, threshold and method invocation in this
		/// class goes through it, tied to the given Java class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/permission/SinglePermissionDelegate", typeof (SinglePermissionDelegate));
	}

}

namespace Com.Elnonix.Modules.Location {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.modules.location']/interface[@name='AirshipLocationClient']"
	[Register ("com/elnonix/modules/location/AirshipLocationClient", DoNotGenerateAcw=true)]
	internal class IAirshipLocationClientInvoker : global::Java.Lang.Object, global::Com.Elnonix.Modules.Location.IAirshipLocationClient {
		/// <summary>
		/// Per-instance global reference to the real Java class of the wrapped object, which may be
		/// any class implementing the interface. It is set in the constructor and released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, used only by Validate to check that a handle
		/// implements it.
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
			// Uses the object's concrete class rather than the interface class, since an interface
			// has no implementation to call.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed object for a Java handle as the interface, with transfer deciding
		/// whether the caller's reference is taken over.
		/// </summary>
		public static global::Com.Elnonix.Modules.Location.IAirshipLocationClient? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Modules.Location.IAirshipLocationClient> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so an object that does not implement the
		/// interface is rejected before the wrapper takes its handle. The exception names the
		/// object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.modules.location.AirshipLocationClient"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference, then zeroes it so a second Dispose does not delete it
		/// twice. The base Dispose releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference valid only in the current JNI frame. It is
		/// promoted to a global reference so later calls on any thread can use it, and the local
		/// one is freed at once.
		/// </summary>
		public IAirshipLocationClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback for isBackgroundLocationAllowed; the Z in the marshal type and signature
		/// is JNI's boolean.
		/// </summary>
		static Delegate? cb_isBackgroundLocationAllowed;
#pragma warning disable 0169
		static Delegate GetIsBackgroundLocationAllowedHandler ()
		{
			if (cb_isBackgroundLocationAllowed == null)
				cb_isBackgroundLocationAllowed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBackgroundLocationAllowed);
			return cb_isBackgroundLocationAllowed;
		}

		/// <summary>
		/// Java-to-managed getter: resolves the peer as the interface and returns its
		/// BackgroundLocationAllowed value.
		/// </summary>
		static bool n_IsBackgroundLocationAllowed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Modules.Location.IAirshipLocationClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BackgroundLocationAllowed;
		}

		static Delegate? cb_setBackgroundLocationAllowed_Z;
		static Delegate GetSetBackgroundLocationAllowed_ZHandler ()
		{
			if (cb_setBackgroundLocationAllowed_Z == null)
				cb_setBackgroundLocationAllowed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetBackgroundLocationAllowed_Z);
			return cb_setBackgroundLocationAllowed_Z;
		}

		/// <summary>
		/// Java-to-managed setter: assigns enabled to the peer's BackgroundLocationAllowed.
		/// </summary>
		static void n_SetBackgroundLocationAllowed_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Modules.Location.IAirshipLocationClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BackgroundLocationAllowed = enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are looked up lazily on class_ref, the concrete class, so they are kept per
		/// instance. Zero means not looked up yet.
		/// </summary>
		IntPtr id_isBackgroundLocationAllowed;
		IntPtr id_setBackgroundLocationAllowed_Z;
		/// <summary>
		/// The getter calls isBackgroundLocationAllowed "()Z" and the setter calls
		/// setBackgroundLocationAllowed "(Z)V", each resolving its method ID on first use.
		/// </summary>
		public unsafe bool BackgroundLocationAllowed {
			get {
				if (id_isBackgroundLocationAllowed == IntPtr.Zero)
					id_isBackgroundLocationAllowed = JNIEnv.GetMethodID (class_ref, "isBackgroundLocationAllowed", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isBackgroundLocationAllowed);
			}
			set {
				if (id_setBackgroundLocationAllowed_Z == IntPtr.Zero)
					id_setBackgroundLocationAllowed_Z = JNIEnv.GetMethodID (class_ref, "setBackgroundLocationAllowed", "(Z)V");
				// A single JValue carries the boolean argument; setting true passes true to the
				// Java setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setBackgroundLocationAllowed_Z, __args);
			}
		}

		/// <summary>
		/// isOptIn has only a getter, so IsOptIn is read-only and has no setter callback.
		/// </summary>
		static Delegate? cb_isOptIn;
#pragma warning disable 0169
		static Delegate GetIsOptInHandler ()
		{
			if (cb_isOptIn == null)
				cb_isOptIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOptIn);
			return cb_isOptIn;
		}

		static bool n_IsOptIn (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Modules.Location.IAirshipLocationClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOptIn;
		}
#pragma warning restore 0169

		IntPtr id_isOptIn;
		/// <summary>
		/// Looks up isOptIn "()Z" on the concrete class once, then calls it on this object's
		/// handle.
		/// </summary>
		public unsafe bool IsOptIn {
			get {
				if (id_isOptIn == IntPtr.Zero)
					id_isOptIn = JNIEnv.GetMethodID (class_ref, "isOptIn", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isOptIn);
			}
		}

		/// <summary>
		/// Cached callback for isLocationUpdatesEnabled, following the same pattern as the
		/// background location getter.
		/// </summary>
		static Delegate? cb_isLocationUpdatesEnabled;
#pragma warning disable 0169
		static Delegate GetIsLocationUpdatesEnabledHandler ()
		{
			if (cb_isLocationUpdatesEnabled == null)
				cb_isLocationUpdatesEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLocationUpdatesEnabled);
			return cb_isLocationUpdatesEnabled;
		}

		static bool n_IsLocationUpdatesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Modules.Location.IAirshipLocationClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LocationUpdatesEnabled;
		}

		static Delegate? cb_setLocationUpdatesEnabled_Z;
		static Delegate GetSetLocationUpdatesEnabled_ZHandler ()
		{
			if (cb_setLocationUpdatesEnabled_Z == null)
				cb_setLocationUpdatesEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLocationUpdatesEnabled_Z);
			return cb_setLocationUpdatesEnabled_Z;
		}

		/// <summary>
		/// Java-to-managed setter: assigns enabled to the peer's LocationUpdatesEnabled.
		/// </summary>
		static void n_SetLocationUpdatesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Modules.Location.IAirshipLocationClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LocationUpdatesEnabled = enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance IDs for the location-updates getter and setter, filled on first access.
		/// </summary>
		IntPtr id_isLocationUpdatesEnabled;
		IntPtr id_setLocationUpdatesEnabled_Z;
		/// <summary>
		/// Maps to isLocationUpdatesEnabled "()Z" and setLocationUpdatesEnabled "(Z)V" on the
		/// wrapped object.
		/// </summary>
		public unsafe bool LocationUpdatesEnabled {
			get {
				if (id_isLocationUpdatesEnabled == IntPtr.Zero)
					id_isLocationUpdatesEnabled = JNIEnv.GetMethodID (class_ref, "isLocationUpdatesEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isLocationUpdatesEnabled);
			}
			set {
				if (id_setLocationUpdatesEnabled_Z == IntPtr.Zero)
					id_setLocationUpdatesEnabled_Z = JNIEnv.GetMethodID (class_ref, "setLocationUpdatesEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setLocationUpdatesEnabled_Z, __args);
			}
		}

		/// <summary>
		/// Keyed to the interface name. The threshold class comes from class_ref instead, because
		/// calls must reach the concrete implementation.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/modules/location/AirshipLocationClient", typeof (IAirshipLocationClientInvoker));
	}

}

namespace Com.Elnonix.Meteredusage {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.meteredusage']/class[@name='AirshipMeteredUsage']"
	[global::Android.Runtime.Register ("com/elnonix/meteredusage/AirshipMeteredUsage", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	public class AirshipMeteredUsage : global::ElnoNix.AirshipComponent {
		/// <summary>
		/// Cached delegate for the addEvent callback, null until first requested.
		/// </summary>
		static Delegate? cb_addEvent_Lcom_elnonix_meteredusage_MeteredUsageEventEntity_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Hides the base class_ref so this type reports its own Java class handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides ownership of javaReference.
		/// </summary>
		protected AirshipMeteredUsage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Creates a new Java object from five collaborators, passed in the order the signature
		/// lists them.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/config/AirshipRuntimeConfig;Lcom/elnonix/PrivacyManager;Lcom/elnonix/contacts/Contact;)V", "")]
		public unsafe AirshipMeteredUsage (global::Android.Content.Context? context, global::ElnoNix.PreferenceDataStore? dataStore, global::Com.Elnonix.Config.AirshipRuntimeConfig? config, global::ElnoNix.PrivacyManager? privacyManager, global::Com.Elnonix.Contacts.Contact? contact) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five slots in signature order: context, data store, config, privacy manager and
				// contact. Reordering them would pass objects to the wrong parameters; a null is
				// passed as a Java null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((dataStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataStore).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((privacyManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privacyManager).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((contact == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contact).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/config/AirshipRuntimeConfig;Lcom/elnonix/PrivacyManager;Lcom/elnonix/contacts/Contact;)V", this.GetType (), __args);
				// Takes ownership of the new local reference before the Java constructor body runs
				// in FinishCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/config/AirshipRuntimeConfig;Lcom/elnonix/PrivacyManager;Lcom/elnonix/contacts/Contact;)V", this, __args);
			} finally {
				// All five arguments are kept reachable until Java construction ends, so their
				// handles stay valid throughout.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (dataStore);
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (privacyManager);
				global::System.GC.KeepAlive (contact);
			}
		}

		/// <summary>
		/// Creates and caches the delegate registered for addEvent; its name matches the Register
		/// entry on AddEvent.
		/// </summary>
		static Delegate GetAddEvent_Lcom_elnonix_meteredusage_MeteredUsageEventEntity_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_addEvent_Lcom_elnonix_meteredusage_MeteredUsageEventEntity_Lkotlin_coroutines_Continuation_ == null)
				cb_addEvent_Lcom_elnonix_meteredusage_MeteredUsageEventEntity_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddEvent_Lcom_elnonix_meteredusage_MeteredUsageEventEntity_Lkotlin_coroutines_Continuation_);
			return cb_addEvent_Lcom_elnonix_meteredusage_MeteredUsageEventEntity_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java-to-managed entry for addEvent. The Continuation parameter and Object return follow
		/// Kotlin's convention for suspending functions, where the return is either the result or a
		/// marker meaning the call suspended and will resume through the continuation.
		/// </summary>
		static IntPtr n_AddEvent_Lcom_elnonix_meteredusage_MeteredUsageEventEntity_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native__completion)
		{
			var __this = global::Java.Lang.Object.GetObject<AirshipMeteredUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Meteredusage.MeteredUsageEventEntity> (native_e, JniHandleOwnership.DoNotTransfer);
			var _completion = global::Java.Lang.Object.GetObject<Kotlin.Coroutines.IContinuation> (native__completion, JniHandleOwnership.DoNotTransfer);
			// Turns the managed return value into a new local reference for Java to receive; a
			// null result becomes IntPtr.Zero.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddEvent (e!, _completion!));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.meteredusage']/class[@name='AirshipMeteredUsage']/method[@name='addEvent' and count(parameter)=2 and parameter[1][@type='com.elnonix.meteredusage.MeteredUsageEventEntity'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[global::Android.Runtime.Register ("addEvent", "(Lcom/elnonix/meteredusage/MeteredUsageEventEntity;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetAddEvent_Lcom_elnonix_meteredusage_MeteredUsageEventEntity_Lkotlin_coroutines_Continuation_Handler")]
		public virtual unsafe global::Java.Lang.Object? AddEvent (global::Com.Elnonix.Meteredusage.MeteredUsageEventEntity? e, global::Kotlin.Coroutines.IContinuation? _completion)
		{
			// Null arguments become Java nulls, and both stay alive until the call returns.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((_completion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addEvent.(Lcom/elnonix/meteredusage/MeteredUsageEventEntity;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", this, __args);
				// Takes ownership of the returned local reference and wraps it; a Java null gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (e);
				global::System.GC.KeepAlive (_completion);
			}
		}

		/// <summary>
		/// Initialised once; it binds the metered usage Java class name to this managed type for
		/// all lookups and calls above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/meteredusage/AirshipMeteredUsage", typeof (AirshipMeteredUsage));
	}

}
