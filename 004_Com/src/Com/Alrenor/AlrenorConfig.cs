/*
 * Wraps the Java class com/alrenor/AlrenorConfig so that C# code can read and change its settings,
 * with each property or method forwarding over JNI to a Java field, getter, setter or static
 * method. Every member goes through the single static _members table, which looks up JNI field and
 * method IDs by the name-and-signature key in each __id constant and caches them. Calls from C# go
 * out through the InvokeVirtual*, static-method and field accessors. When Java calls a member that
 * a managed subclass overrides, the call comes back in through the Get...Handler method named in
 * that member's Register attribute, whose cached delegate wraps an n_ method that finds the
 * managed peer and calls the C# member. LogsEnabled, MulticodeCachingDuration,
 * MulticodeCachingEnabled and ThreadsLimit are static and shared by every instance, while all
 * other settings live on each Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alrenor {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']"
	[global::Android.Runtime.Register ("com/alrenor/AlrenorConfig", DoNotGenerateAcw=true)]
	public partial class AlrenorConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/field[@name='currentZoomFactor']"
		[Register ("currentZoomFactor")]
		public float CurrentZoomFactor {
			// Reads the Java instance field directly instead of calling a method, so no Java logic
			// runs on the read. The property is not virtual, so a subclass cannot intercept it.
			get {
				// The .F suffix is the JNI type code for a float field, and it must match the Java
				// declaration or the field lookup fails.
				const string __id = "currentZoomFactor.F";
				// The field ID is resolved under this key on first use and reused on every later
				// read.
				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			// Writing the field bypasses any Java setter, so nothing on the Java side is told of
			// the change, and the value is stored as given with no range check here.
			set {
				const string __id = "currentZoomFactor.F";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/field[@name='LogsEnabled']"
		[Register ("LogsEnabled")]
		public unsafe static bool LogsEnabled {
			get {
				// .Z is the JNI type code for a boolean. A static field key is resolved against
				// the class rather than an object, so no instance is needed.
				const string __id = "LogsEnabled.Z";
				// This is a Java static field, so the value is shared by every AlrenorConfig in the
				// process. It is not a per-instance setting.
				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
			// Because the field is static, assigning it changes the value seen by every instance
			// at once, including configs that are already in use.
			set {
				const string __id = "LogsEnabled.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}
	
		/// <summary>
		/// This is the JNI handle of the Java class AlrenorConfig, shared by all instances. Because
		/// it is a global class reference, it is never released per object.
		/// </summary>
		internal static new IntPtr class_ref {
			// Reads the class handle from the shared peer-member table. The new modifier hides the
			// base class's member of the same name, so code that names class_ref here gets
			// AlrenorConfig's class and not java.lang.Object's.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object the JNI class and
		/// managed type this wrapper was built for, so that it can tell an exact AlrenorConfig
		/// apart from a managed subclass. The attributes hide both members from the debugger and
		/// from code completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members is typeof(AlrenorConfig), which is the type
			// passed to XAPeerMembers below.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, for example
		/// when a getter returns an AlrenorConfig. It must be kept for any subclass the runtime may
		/// need to create from a Java handle.
		/// </summary>
		protected AlrenorConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of getArConfig. It stays null until the
		/// runtime first asks for the handler, which it does when it registers native methods for a
		/// managed subclass that overrides ArConfig.
		/// </summary>
		static Delegate? cb_getArConfig;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the name given as the third argument of the
		/// Register attribute on the ArConfig getter, so renaming it breaks that link. It builds
		/// the delegate once and then returns the cached one.
		/// </summary>
		static Delegate GetGetArConfigHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetArConfig so that a managed exception
			// thrown during the callback is handed to Java instead of escaping across the native
			// boundary. The Func type arguments are the JNIEnv pointer, the Java this handle and
			// the returned object handle.
			if (cb_getArConfig == null)
				cb_getArConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArConfig);
			return cb_getArConfig;
		}

		/// <summary>
		/// Runs when Java calls getArConfig on an object whose class maps to a managed subclass. It
		/// turns the raw this handle into the managed peer and reads the C# property, so the
		/// subclass's override supplies the result.
		/// </summary>
		static IntPtr n_GetArConfig (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI call frame, so
			// the wrapper must neither keep it nor delete it. The ! only silences the nullable
			// warning and checks nothing at run time.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference to the result, and Java takes it over
			// as the method's return value. A null ArConfig becomes a zero handle, which Java sees
			// as null.
			return JNIEnv.ToLocalJniHandle (__this.ArConfig);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='getArConfig' and count(parameter)=0]"
		public virtual unsafe global::Com.Alrenor.AlrenorArConfig? ArConfig {
			// The signature ()Lcom/alrenor/AlrenorArConfig; means no arguments and an object of
			// that class as the result. It must match the Java method exactly, because the method
			// ID is looked up by name plus signature.
			[Register ("getArConfig", "()Lcom/alrenor/AlrenorArConfig;", "GetGetArConfigHandler")]
			get {
				const string __id = "getArConfig.()Lcom/alrenor/AlrenorArConfig;";
				// InvokeVirtual calls the Java method virtually only when this object is exactly
				// AlrenorConfig. For a managed subclass it calls the AlrenorConfig implementation
				// non-virtually. This lets an override call base.ArConfig and reach Java instead
				// of looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the call's local reference to GetObject, which becomes
				// responsible for it, so repeated reads do not pile up local references. This
				// getter has no !, so a null from Java reaches the caller as null, as the nullable
				// return type allows.
				return global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getter half of AlrenorResolution. It is filled lazily by the
		/// handler below and then kept for the life of the process.
		/// </summary>
		static Delegate? cb_getAlrenorResolution;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AlrenorResolution getter. It builds the delegate
		/// on first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetAlrenorResolutionHandler ()
		{
			if (cb_getAlrenorResolution == null)
				cb_getAlrenorResolution = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlrenorResolution);
			return cb_getAlrenorResolution;
		}

		/// <summary>
		/// Java-side entry for getAlrenorResolution on a managed subclass. Reading the property
		/// through the managed peer means an override's value is what Java receives.
		/// </summary>
		static IntPtr n_GetAlrenorResolution (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The enum-like result is a Java object, so it goes back as a fresh local reference
			// and not as a number.
			return JNIEnv.ToLocalJniHandle (__this.AlrenorResolution);
		}

		/// <summary>
		/// Delegate cache for the setter path. The long name includes the JNI parameter type, which
		/// keeps it distinct from the getter's cache.
		/// </summary>
		static Delegate? cb_setAlrenorResolution_Lcom_alrenor_enums_AlrenorResolution_;
		/// <summary>
		/// Named in the Register attribute on the AlrenorResolution setter. The Action type
		/// arguments are the JNIEnv pointer, the this handle and the argument handle, and there is
		/// no return value.
		/// </summary>
		static Delegate GetSetAlrenorResolution_Lcom_alrenor_enums_AlrenorResolution_Handler ()
		{
			if (cb_setAlrenorResolution_Lcom_alrenor_enums_AlrenorResolution_ == null)
				cb_setAlrenorResolution_Lcom_alrenor_enums_AlrenorResolution_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlrenorResolution_Lcom_alrenor_enums_AlrenorResolution_);
			return cb_setAlrenorResolution_Lcom_alrenor_enums_AlrenorResolution_;
		}

		/// <summary>
		/// Java-side entry for setAlrenorResolution. Both incoming handles belong to the caller's
		/// JNI frame, so each one is wrapped with DoNotTransfer.
		/// </summary>
		static void n_SetAlrenorResolution_Lcom_alrenor_enums_AlrenorResolution_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If Java passes null, GetObject yields null and the ! lets it through, so the
			// property setter can receive null even though its type is not nullable.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Enums.AlrenorResolution> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AlrenorResolution = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='getAlrenorResolution' and count(parameter)=0]"
		public virtual unsafe global::Com.Alrenor.Enums.AlrenorResolution AlrenorResolution {
			// Both accessors map to separate Java methods, getAlrenorResolution and
			// setAlrenorResolution, and each one has its own handler for the callback path.
			[Register ("getAlrenorResolution", "()Lcom/alrenor/enums/AlrenorResolution;", "GetGetAlrenorResolutionHandler")]
			get {
				const string __id = "getAlrenorResolution.()Lcom/alrenor/enums/AlrenorResolution;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// If Java returns null, GetObject returns null and the ! lets it through
				// unchecked.
				return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Enums.AlrenorResolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setAlrenorResolution", "(Lcom/alrenor/enums/AlrenorResolution;)V", "GetSetAlrenorResolution_Lcom_alrenor_enums_AlrenorResolution_Handler")]
			set {
				const string __id = "setAlrenorResolution.(Lcom/alrenor/enums/AlrenorResolution;)V";
				// The try/finally is there so that GC.KeepAlive runs on every path, including when
				// the Java call throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					// Otherwise the wrapper's current handle is passed as it is, and no new
					// reference is created.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until after the Java call, so the
					// collector cannot finalize it and release its handle while Java is still
					// reading the argument.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for isBeepOnSuccessEnabled. A C# bool maps directly to a JNI boolean, so
		/// this path and its setter need no handle conversion.
		/// </summary>
		static Delegate? cb_isBeepOnSuccessEnabled;
#pragma warning disable 0169
		static Delegate GetIsBeepOnSuccessEnabledHandler ()
		{
			if (cb_isBeepOnSuccessEnabled == null)
				cb_isBeepOnSuccessEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBeepOnSuccessEnabled);
			return cb_isBeepOnSuccessEnabled;
		}

		/// <summary>
		/// Callback used when a managed subclass overrides BeepOnSuccessEnabled. The managed
		/// getter's result is returned to Java unchanged.
		/// </summary>
		static bool n_IsBeepOnSuccessEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BeepOnSuccessEnabled;
		}

		static Delegate? cb_setBeepOnSuccessEnabled_Z;
		static Delegate GetSetBeepOnSuccessEnabled_ZHandler ()
		{
			if (cb_setBeepOnSuccessEnabled_Z == null)
				cb_setBeepOnSuccessEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBeepOnSuccessEnabled_Z);
			return cb_setBeepOnSuccessEnabled_Z;
		}

		/// <summary>
		/// Callback for setBeepOnSuccessEnabled. It routes the Java call into the C# setter so that
		/// an override can observe or change the value.
		/// </summary>
		static void n_SetBeepOnSuccessEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BeepOnSuccessEnabled = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='isBeepOnSuccessEnabled' and count(parameter)=0]"
		public virtual unsafe bool BeepOnSuccessEnabled {
			// ()Z means no arguments and a boolean result. The Java method name starts with is,
			// while the C# property drops that prefix.
			[Register ("isBeepOnSuccessEnabled", "()Z", "GetIsBeepOnSuccessEnabledHandler")]
			get {
				const string __id = "isBeepOnSuccessEnabled.()Z";
				// A virtual boolean call, which follows the virtual-or-not rule explained under
				// ArConfig.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setBeepOnSuccessEnabled", "(Z)V", "GetSetBeepOnSuccessEnabled_ZHandler")]
			set {
				const string __id = "setBeepOnSuccessEnabled.(Z)V";
				// A one-slot argument array on the stack. It only has to last for this call,
				// because the Java method finishes before the setter returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// No GC.KeepAlive is needed here, because a bool carries no JNI handle that could
				// be released early.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for isCloseSessionOnResultEnabled. It follows the same lazy build-once
		/// pattern as every other handler in this class.
		/// </summary>
		static Delegate? cb_isCloseSessionOnResultEnabled;
#pragma warning disable 0169
		static Delegate GetIsCloseSessionOnResultEnabledHandler ()
		{
			if (cb_isCloseSessionOnResultEnabled == null)
				cb_isCloseSessionOnResultEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCloseSessionOnResultEnabled);
			return cb_isCloseSessionOnResultEnabled;
		}

		/// <summary>
		/// Callback from Java into an overriding CloseSessionOnResultEnabled getter on a managed
		/// subclass.
		/// </summary>
		static bool n_IsCloseSessionOnResultEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CloseSessionOnResultEnabled;
		}

		static Delegate? cb_setCloseSessionOnResultEnabled_Z;
		static Delegate GetSetCloseSessionOnResultEnabled_ZHandler ()
		{
			if (cb_setCloseSessionOnResultEnabled_Z == null)
				cb_setCloseSessionOnResultEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCloseSessionOnResultEnabled_Z);
			return cb_setCloseSessionOnResultEnabled_Z;
		}

		/// <summary>
		/// Callback from Java into the C# setter. The Java boolean arrives as p0 and is assigned
		/// without any check.
		/// </summary>
		static void n_SetCloseSessionOnResultEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CloseSessionOnResultEnabled = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='isCloseSessionOnResultEnabled' and count(parameter)=0]"
		public virtual unsafe bool CloseSessionOnResultEnabled {
			// Paired with setCloseSessionOnResultEnabled below, so the C# property has both a
			// getter and a setter, each mapped to its own Java method.
			[Register ("isCloseSessionOnResultEnabled", "()Z", "GetIsCloseSessionOnResultEnabledHandler")]
			get {
				const string __id = "isCloseSessionOnResultEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setCloseSessionOnResultEnabled", "(Z)V", "GetSetCloseSessionOnResultEnabled_ZHandler")]
			set {
				const string __id = "setCloseSessionOnResultEnabled.(Z)V";
				// The single boolean argument matches the (Z)V signature: one boolean parameter
				// and a void result.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getDecoderConfig. There is no setter counterpart, because the
		/// property below is read-only.
		/// </summary>
		static Delegate? cb_getDecoderConfig;
#pragma warning disable 0169
		static Delegate GetGetDecoderConfigHandler ()
		{
			if (cb_getDecoderConfig == null)
				cb_getDecoderConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDecoderConfig);
			return cb_getDecoderConfig;
		}

		/// <summary>
		/// Callback for getDecoderConfig. The object returned by the managed getter is handed to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetDecoderConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DecoderConfig);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='getDecoderConfig' and count(parameter)=0]"
		public virtual unsafe global::Com.Alrenor.Alrenor.Config DecoderConfig {
			// In JNI notation Alrenor$Config is the nested class Config of Alrenor, and the C#
			// name for the same class is Alrenor.Config. The $ form in this string must stay as it
			// is.
			[Register ("getDecoderConfig", "()Lcom/alrenor/Alrenor$Config;", "GetGetDecoderConfigHandler")]
			get {
				const string __id = "getDecoderConfig.()Lcom/alrenor/Alrenor$Config;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The ! means a null from Java is passed on without a check, even though the
				// declared type is not nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for isImageResultEnabled. It is filled only when the runtime first
		/// requests the handler.
		/// </summary>
		static Delegate? cb_isImageResultEnabled;
#pragma warning disable 0169
		static Delegate GetIsImageResultEnabledHandler ()
		{
			if (cb_isImageResultEnabled == null)
				cb_isImageResultEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsImageResultEnabled);
			return cb_isImageResultEnabled;
		}

		/// <summary>
		/// Callback for Java calls to isImageResultEnabled on a managed subclass.
		/// </summary>
		static bool n_IsImageResultEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ImageResultEnabled;
		}

		static Delegate? cb_setImageResultEnabled_Z;
		static Delegate GetSetImageResultEnabled_ZHandler ()
		{
			if (cb_setImageResultEnabled_Z == null)
				cb_setImageResultEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetImageResultEnabled_Z);
			return cb_setImageResultEnabled_Z;
		}

		/// <summary>
		/// Callback for setImageResultEnabled. It forwards the Java boolean to the C# setter.
		/// </summary>
		static void n_SetImageResultEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ImageResultEnabled = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='isImageResultEnabled' and count(parameter)=0]"
		public virtual unsafe bool ImageResultEnabled {
			// A boolean getter and setter pair with the same shape as BeepOnSuccessEnabled.
			[Register ("isImageResultEnabled", "()Z", "GetIsImageResultEnabledHandler")]
			get {
				const string __id = "isImageResultEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setImageResultEnabled", "(Z)V", "GetSetImageResultEnabled_ZHandler")]
			set {
				const string __id = "setImageResultEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for isLocationInImageResultEnabled, built lazily by the handler below.
		/// </summary>
		static Delegate? cb_isLocationInImageResultEnabled;
#pragma warning disable 0169
		static Delegate GetIsLocationInImageResultEnabledHandler ()
		{
			if (cb_isLocationInImageResultEnabled == null)
				cb_isLocationInImageResultEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocationInImageResultEnabled);
			return cb_isLocationInImageResultEnabled;
		}

		/// <summary>
		/// Callback for Java calls to isLocationInImageResultEnabled that must reach a managed
		/// override.
		/// </summary>
		static bool n_IsLocationInImageResultEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LocationInImageResultEnabled;
		}

		static Delegate? cb_setLocationInImageResultEnabled_Z;
		static Delegate GetSetLocationInImageResultEnabled_ZHandler ()
		{
			if (cb_setLocationInImageResultEnabled_Z == null)
				cb_setLocationInImageResultEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLocationInImageResultEnabled_Z);
			return cb_setLocationInImageResultEnabled_Z;
		}

		/// <summary>
		/// Callback for setLocationInImageResultEnabled. It routes the value through the C# setter.
		/// </summary>
		static void n_SetLocationInImageResultEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LocationInImageResultEnabled = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='isLocationInImageResultEnabled' and count(parameter)=0]"
		public virtual unsafe bool LocationInImageResultEnabled {
			// Separate Java methods back this property and LocationInPreviewEnabled below, so each
			// keeps its own value on the Java object.
			[Register ("isLocationInImageResultEnabled", "()Z", "GetIsLocationInImageResultEnabledHandler")]
			get {
				const string __id = "isLocationInImageResultEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setLocationInImageResultEnabled", "(Z)V", "GetSetLocationInImageResultEnabled_ZHandler")]
			set {
				const string __id = "setLocationInImageResultEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for isLocationInPreviewEnabled.
		/// </summary>
		static Delegate? cb_isLocationInPreviewEnabled;
#pragma warning disable 0169
		static Delegate GetIsLocationInPreviewEnabledHandler ()
		{
			if (cb_isLocationInPreviewEnabled == null)
				cb_isLocationInPreviewEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocationInPreviewEnabled);
			return cb_isLocationInPreviewEnabled;
		}

		/// <summary>
		/// Callback for Java calls to isLocationInPreviewEnabled on a managed subclass.
		/// </summary>
		static bool n_IsLocationInPreviewEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LocationInPreviewEnabled;
		}

		static Delegate? cb_setLocationInPreviewEnabled_Z;
		static Delegate GetSetLocationInPreviewEnabled_ZHandler ()
		{
			if (cb_setLocationInPreviewEnabled_Z == null)
				cb_setLocationInPreviewEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLocationInPreviewEnabled_Z);
			return cb_setLocationInPreviewEnabled_Z;
		}

		/// <summary>
		/// Callback for setLocationInPreviewEnabled. It forwards the Java boolean to the C# setter.
		/// </summary>
		static void n_SetLocationInPreviewEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LocationInPreviewEnabled = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='isLocationInPreviewEnabled' and count(parameter)=0]"
		public virtual unsafe bool LocationInPreviewEnabled {
			// A boolean property backed by a virtual Java getter and setter, following the same
			// virtual-or-not rule as the other instance members.
			[Register ("isLocationInPreviewEnabled", "()Z", "GetIsLocationInPreviewEnabledHandler")]
			get {
				const string __id = "isLocationInPreviewEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setLocationInPreviewEnabled", "(Z)V", "GetSetLocationInPreviewEnabled_ZHandler")]
			set {
				const string __id = "setLocationInPreviewEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getLocationLineColor. Its Func returns int because the Java method
		/// returns a JNI int.
		/// </summary>
		static Delegate? cb_getLocationLineColor;
#pragma warning disable 0169
		static Delegate GetGetLocationLineColorHandler ()
		{
			if (cb_getLocationLineColor == null)
				cb_getLocationLineColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLocationLineColor);
			return cb_getLocationLineColor;
		}

		/// <summary>
		/// Callback for getLocationLineColor. The int travels back to Java by value, with no
		/// reference management.
		/// </summary>
		static int n_GetLocationLineColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LocationLineColor;
		}

		static Delegate? cb_setLocationLineColor_I;
		static Delegate GetSetLocationLineColor_IHandler ()
		{
			if (cb_setLocationLineColor_I == null)
				cb_setLocationLineColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLocationLineColor_I);
			return cb_setLocationLineColor_I;
		}

		/// <summary>
		/// Callback for setLocationLineColor. It forwards the Java int unchanged to the C# setter.
		/// </summary>
		static void n_SetLocationLineColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LocationLineColor = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='getLocationLineColor' and count(parameter)=0]"
		public virtual unsafe int LocationLineColor {
			[Register ("getLocationLineColor", "()I", "GetGetLocationLineColorHandler")]
			get {
				const string __id = "getLocationLineColor.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setLocationLineColor", "(I)V", "GetSetLocationLineColor_IHandler")]
			set {
				const string __id = "setLocationLineColor.(I)V";
				// The color is passed as a single int argument, and no range or format check is
				// made on this side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Delegate cache for getLocationLineWidth. Its Func returns float to match the JNI float
		/// result.
		/// </summary>
		static Delegate? cb_getLocationLineWidth;
#pragma warning disable 0169
		static Delegate GetGetLocationLineWidthHandler ()
		{
			if (cb_getLocationLineWidth == null)
				cb_getLocationLineWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetLocationLineWidth);
			return cb_getLocationLineWidth;
		}

		/// <summary>
		/// Callback for getLocationLineWidth. The float is returned to Java by value.
		/// </summary>
		static float n_GetLocationLineWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LocationLineWidth;
		}

		static Delegate? cb_setLocationLineWidth_F;
		static Delegate GetSetLocationLineWidth_FHandler ()
		{
			if (cb_setLocationLineWidth_F == null)
				cb_setLocationLineWidth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetLocationLineWidth_F);
			return cb_setLocationLineWidth_F;
		}

		/// <summary>
		/// Callback for setLocationLineWidth. It forwards the Java float to the C# setter.
		/// </summary>
		static void n_SetLocationLineWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LocationLineWidth = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='getLocationLineWidth' and count(parameter)=0]"
		public virtual unsafe float LocationLineWidth {
			// ()F means no arguments and a float result, which is read through
			// InvokeVirtualSingleMethod because C# float is System.Single.
			[Register ("getLocationLineWidth", "()F", "GetGetLocationLineWidthHandler")]
			get {
				const string __id = "getLocationLineWidth.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setLocationLineWidth", "(F)V", "GetSetLocationLineWidth_FHandler")]
			set {
				const string __id = "setLocationLineWidth.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is sent as given, so NaN, negative and zero values reach Java without
				// being checked here.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='GetMulticodeCachingDuration' and count(parameter)=0]"
		public static unsafe int MulticodeCachingDuration {
			// The empty third argument of Register means there is no handler. A static Java method
			// cannot be overridden by a managed subclass, so there is no callback path from Java.
			[Register ("GetMulticodeCachingDuration", "()I", "")]
			get {
				// The Java method names GetMulticodeCachingDuration and
				// SetMulticodeCachingDuration start with capital letters. These keys must keep
				// that exact spelling, because the lookup matches names exactly.
				const string __id = "GetMulticodeCachingDuration.()I";
				// A static call has no this object and no virtual dispatch, so every AlrenorConfig
				// and every subclass sees the same value.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
			[Register ("SetMulticodeCachingDuration", "(I)V", "")]
			set {
				// Setting this changes one process-wide value, and it does not depend on any
				// particular AlrenorConfig instance existing.
				const string __id = "SetMulticodeCachingDuration.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// InvokeVoidMethod on StaticMethods calls the method on the class itself, with the
				// args pointer holding the single int.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='IsMulticodeCachingEnabled' and count(parameter)=0]"
		public static unsafe bool MulticodeCachingEnabled {
			// As with the caching duration, this is one process-wide static setting shared by
			// every AlrenorConfig.
			[Register ("IsMulticodeCachingEnabled", "()Z", "")]
			get {
				// Static boolean getter. Its result is shared process-wide, like the duration
				// above.
				const string __id = "IsMulticodeCachingEnabled.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
			[Register ("SetMulticodeCachingEnabled", "(Z)V", "")]
			set {
				// Like the other static setters, this has no handler and cannot be intercepted by
				// a subclass.
				const string __id = "SetMulticodeCachingEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		/// <summary>
		/// Delegate cache for isPinchToZoomEnabled.
		/// </summary>
		static Delegate? cb_isPinchToZoomEnabled;
#pragma warning disable 0169
		static Delegate GetIsPinchToZoomEnabledHandler ()
		{
			if (cb_isPinchToZoomEnabled == null)
				cb_isPinchToZoomEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPinchToZoomEnabled);
			return cb_isPinchToZoomEnabled;
		}

		/// <summary>
		/// Callback for Java calls to isPinchToZoomEnabled that must run a managed override.
		/// </summary>
		static bool n_IsPinchToZoomEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PinchToZoomEnabled;
		}

		static Delegate? cb_setPinchToZoomEnabled_Z;
		static Delegate GetSetPinchToZoomEnabled_ZHandler ()
		{
			if (cb_setPinchToZoomEnabled_Z == null)
				cb_setPinchToZoomEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPinchToZoomEnabled_Z);
			return cb_setPinchToZoomEnabled_Z;
		}

		/// <summary>
		/// Callback for setPinchToZoomEnabled. It forwards the Java boolean to the C# setter.
		/// </summary>
		static void n_SetPinchToZoomEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PinchToZoomEnabled = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='isPinchToZoomEnabled' and count(parameter)=0]"
		public virtual unsafe bool PinchToZoomEnabled {
			// A virtual boolean getter and setter on the Java object, built the same way as the
			// other is/set pairs.
			[Register ("isPinchToZoomEnabled", "()Z", "GetIsPinchToZoomEnabledHandler")]
			get {
				const string __id = "isPinchToZoomEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setPinchToZoomEnabled", "(Z)V", "GetSetPinchToZoomEnabled_ZHandler")]
			set {
				const string __id = "setPinchToZoomEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getRegionOfInterest. There is no matching setter cache here, because
		/// writing the region goes through SetRegionOfInterest further down.
		/// </summary>
		static Delegate? cb_getRegionOfInterest;
#pragma warning disable 0169
		static Delegate GetGetRegionOfInterestHandler ()
		{
			if (cb_getRegionOfInterest == null)
				cb_getRegionOfInterest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegionOfInterest);
			return cb_getRegionOfInterest;
		}

		/// <summary>
		/// Callback for getRegionOfInterest. The BKRect returned by the managed getter goes to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetRegionOfInterest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RegionOfInterest);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='getRegionOfInterest' and count(parameter)=0]"
		public virtual unsafe global::Com.Alrenor.Alrenor.BKRect RegionOfInterest {
			// Alrenor$BKRect is the nested class BKRect of Alrenor in JNI notation. The property
			// is read-only, and the region is changed through the four-float method
			// SetRegionOfInterest.
			[Register ("getRegionOfInterest", "()Lcom/alrenor/Alrenor$BKRect;", "GetGetRegionOfInterestHandler")]
			get {
				const string __id = "getRegionOfInterest.()Lcom/alrenor/Alrenor$BKRect;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The ! means a null rectangle from Java is passed on without a check.
				return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.BKRect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for isRegionOfInterestVisible.
		/// </summary>
		static Delegate? cb_isRegionOfInterestVisible;
#pragma warning disable 0169
		static Delegate GetIsRegionOfInterestVisibleHandler ()
		{
			if (cb_isRegionOfInterestVisible == null)
				cb_isRegionOfInterestVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRegionOfInterestVisible);
			return cb_isRegionOfInterestVisible;
		}

		/// <summary>
		/// Callback for Java calls to isRegionOfInterestVisible on a managed subclass.
		/// </summary>
		static bool n_IsRegionOfInterestVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RegionOfInterestVisible;
		}

		static Delegate? cb_setRegionOfInterestVisible_Z;
		static Delegate GetSetRegionOfInterestVisible_ZHandler ()
		{
			if (cb_setRegionOfInterestVisible_Z == null)
				cb_setRegionOfInterestVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRegionOfInterestVisible_Z);
			return cb_setRegionOfInterestVisible_Z;
		}

		/// <summary>
		/// Callback for setRegionOfInterestVisible. It forwards the Java boolean to the C# setter.
		/// </summary>
		static void n_SetRegionOfInterestVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RegionOfInterestVisible = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='isRegionOfInterestVisible' and count(parameter)=0]"
		public virtual unsafe bool RegionOfInterestVisible {
			// A boolean pair that is independent of RegionOfInterest, so the region can be changed
			// without touching this flag and the reverse.
			[Register ("isRegionOfInterestVisible", "()Z", "GetIsRegionOfInterestVisibleHandler")]
			get {
				const string __id = "isRegionOfInterestVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setRegionOfInterestVisible", "(Z)V", "GetSetRegionOfInterestVisible_ZHandler")]
			set {
				const string __id = "setRegionOfInterestVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getRoiLineColor, returning a JNI int.
		/// </summary>
		static Delegate? cb_getRoiLineColor;
#pragma warning disable 0169
		static Delegate GetGetRoiLineColorHandler ()
		{
			if (cb_getRoiLineColor == null)
				cb_getRoiLineColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRoiLineColor);
			return cb_getRoiLineColor;
		}

		/// <summary>
		/// Callback for getRoiLineColor. The int goes back to Java by value.
		/// </summary>
		static int n_GetRoiLineColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RoiLineColor;
		}

		static Delegate? cb_setRoiLineColor_I;
		static Delegate GetSetRoiLineColor_IHandler ()
		{
			if (cb_setRoiLineColor_I == null)
				cb_setRoiLineColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRoiLineColor_I);
			return cb_setRoiLineColor_I;
		}

		/// <summary>
		/// Callback for setRoiLineColor. It forwards the Java int to the C# setter.
		/// </summary>
		static void n_SetRoiLineColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RoiLineColor = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='getRoiLineColor' and count(parameter)=0]"
		public virtual unsafe int RoiLineColor {
			// An int property that crosses JNI with no conversion, like LocationLineColor.
			[Register ("getRoiLineColor", "()I", "GetGetRoiLineColorHandler")]
			get {
				const string __id = "getRoiLineColor.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setRoiLineColor", "(I)V", "GetSetRoiLineColor_IHandler")]
			set {
				const string __id = "setRoiLineColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Delegate cache for getRoiLineWidth, returning a JNI float.
		/// </summary>
		static Delegate? cb_getRoiLineWidth;
#pragma warning disable 0169
		static Delegate GetGetRoiLineWidthHandler ()
		{
			if (cb_getRoiLineWidth == null)
				cb_getRoiLineWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRoiLineWidth);
			return cb_getRoiLineWidth;
		}

		/// <summary>
		/// Callback for getRoiLineWidth. The float goes back to Java by value.
		/// </summary>
		static float n_GetRoiLineWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RoiLineWidth;
		}

		static Delegate? cb_setRoiLineWidth_F;
		static Delegate GetSetRoiLineWidth_FHandler ()
		{
			if (cb_setRoiLineWidth_F == null)
				cb_setRoiLineWidth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetRoiLineWidth_F);
			return cb_setRoiLineWidth_F;
		}

		/// <summary>
		/// Callback for setRoiLineWidth. It forwards the Java float to the C# setter.
		/// </summary>
		static void n_SetRoiLineWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RoiLineWidth = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='getRoiLineWidth' and count(parameter)=0]"
		public virtual unsafe float RoiLineWidth {
			// A float property read through InvokeVirtualSingleMethod and written through a
			// one-argument void call.
			[Register ("getRoiLineWidth", "()F", "GetGetRoiLineWidthHandler")]
			get {
				const string __id = "getRoiLineWidth.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setRoiLineWidth", "(F)V", "GetSetRoiLineWidth_FHandler")]
			set {
				const string __id = "setRoiLineWidth.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Delegate cache for getRoiOverlayBackgroundColor, returning a JNI int.
		/// </summary>
		static Delegate? cb_getRoiOverlayBackgroundColor;
#pragma warning disable 0169
		static Delegate GetGetRoiOverlayBackgroundColorHandler ()
		{
			if (cb_getRoiOverlayBackgroundColor == null)
				cb_getRoiOverlayBackgroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRoiOverlayBackgroundColor);
			return cb_getRoiOverlayBackgroundColor;
		}

		/// <summary>
		/// Callback for getRoiOverlayBackgroundColor. The int goes back to Java by value.
		/// </summary>
		static int n_GetRoiOverlayBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RoiOverlayBackgroundColor;
		}

		static Delegate? cb_setRoiOverlayBackgroundColor_I;
		static Delegate GetSetRoiOverlayBackgroundColor_IHandler ()
		{
			if (cb_setRoiOverlayBackgroundColor_I == null)
				cb_setRoiOverlayBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRoiOverlayBackgroundColor_I);
			return cb_setRoiOverlayBackgroundColor_I;
		}

		/// <summary>
		/// Callback for setRoiOverlayBackgroundColor. It forwards the Java int to the C# setter.
		/// </summary>
		static void n_SetRoiOverlayBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RoiOverlayBackgroundColor = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='getRoiOverlayBackgroundColor' and count(parameter)=0]"
		public virtual unsafe int RoiOverlayBackgroundColor {
			// An int getter and setter pair. The value is passed as an int in both directions with
			// no check on this side.
			[Register ("getRoiOverlayBackgroundColor", "()I", "GetGetRoiOverlayBackgroundColorHandler")]
			get {
				const string __id = "getRoiOverlayBackgroundColor.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setRoiOverlayBackgroundColor", "(I)V", "GetSetRoiOverlayBackgroundColor_IHandler")]
			set {
				const string __id = "setRoiOverlayBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for isScanningIndicatorAlwaysVisible.
		/// </summary>
		static Delegate? cb_isScanningIndicatorAlwaysVisible;
#pragma warning disable 0169
		static Delegate GetIsScanningIndicatorAlwaysVisibleHandler ()
		{
			if (cb_isScanningIndicatorAlwaysVisible == null)
				cb_isScanningIndicatorAlwaysVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsScanningIndicatorAlwaysVisible);
			return cb_isScanningIndicatorAlwaysVisible;
		}

		/// <summary>
		/// Callback for Java calls to isScanningIndicatorAlwaysVisible on a managed subclass.
		/// </summary>
		static bool n_IsScanningIndicatorAlwaysVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScanningIndicatorAlwaysVisible;
		}

		static Delegate? cb_setScanningIndicatorAlwaysVisible_Z;
		static Delegate GetSetScanningIndicatorAlwaysVisible_ZHandler ()
		{
			if (cb_setScanningIndicatorAlwaysVisible_Z == null)
				cb_setScanningIndicatorAlwaysVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetScanningIndicatorAlwaysVisible_Z);
			return cb_setScanningIndicatorAlwaysVisible_Z;
		}

		/// <summary>
		/// Callback for setScanningIndicatorAlwaysVisible. It forwards the Java boolean to the C#
		/// setter.
		/// </summary>
		static void n_SetScanningIndicatorAlwaysVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScanningIndicatorAlwaysVisible = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='isScanningIndicatorAlwaysVisible' and count(parameter)=0]"
		public virtual unsafe bool ScanningIndicatorAlwaysVisible {
			// A boolean pair. The Java getter uses the is prefix, and the C# name drops it.
			[Register ("isScanningIndicatorAlwaysVisible", "()Z", "GetIsScanningIndicatorAlwaysVisibleHandler")]
			get {
				const string __id = "isScanningIndicatorAlwaysVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setScanningIndicatorAlwaysVisible", "(Z)V", "GetSetScanningIndicatorAlwaysVisible_ZHandler")]
			set {
				const string __id = "setScanningIndicatorAlwaysVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getScanningIndicatorAnimation, returning a JNI int.
		/// </summary>
		static Delegate? cb_getScanningIndicatorAnimation;
#pragma warning disable 0169
		static Delegate GetGetScanningIndicatorAnimationHandler ()
		{
			if (cb_getScanningIndicatorAnimation == null)
				cb_getScanningIndicatorAnimation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScanningIndicatorAnimation);
			return cb_getScanningIndicatorAnimation;
		}

		/// <summary>
		/// Callback for getScanningIndicatorAnimation. The int goes back to Java by value.
		/// </summary>
		static int n_GetScanningIndicatorAnimation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScanningIndicatorAnimation;
		}

		static Delegate? cb_setScanningIndicatorAnimation_I;
		static Delegate GetSetScanningIndicatorAnimation_IHandler ()
		{
			if (cb_setScanningIndicatorAnimation_I == null)
				cb_setScanningIndicatorAnimation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScanningIndicatorAnimation_I);
			return cb_setScanningIndicatorAnimation_I;
		}

		/// <summary>
		/// Callback for setScanningIndicatorAnimation. It forwards the Java int to the C# setter.
		/// </summary>
		static void n_SetScanningIndicatorAnimation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScanningIndicatorAnimation = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='getScanningIndicatorAnimation' and count(parameter)=0]"
		public virtual unsafe int ScanningIndicatorAnimation {
			// Exposed as a plain int. This side defines no constants or checks, so any int can be
			// written and Java decides what it accepts.
			[Register ("getScanningIndicatorAnimation", "()I", "GetGetScanningIndicatorAnimationHandler")]
			get {
				const string __id = "getScanningIndicatorAnimation.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setScanningIndicatorAnimation", "(I)V", "GetSetScanningIndicatorAnimation_IHandler")]
			set {
				const string __id = "setScanningIndicatorAnimation.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getScanningIndicatorColor, returning a JNI int.
		/// </summary>
		static Delegate? cb_getScanningIndicatorColor;
#pragma warning disable 0169
		static Delegate GetGetScanningIndicatorColorHandler ()
		{
			if (cb_getScanningIndicatorColor == null)
				cb_getScanningIndicatorColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScanningIndicatorColor);
			return cb_getScanningIndicatorColor;
		}

		/// <summary>
		/// Callback for getScanningIndicatorColor. The int goes back to Java by value.
		/// </summary>
		static int n_GetScanningIndicatorColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScanningIndicatorColor;
		}

		static Delegate? cb_setScanningIndicatorColor_I;
		static Delegate GetSetScanningIndicatorColor_IHandler ()
		{
			if (cb_setScanningIndicatorColor_I == null)
				cb_setScanningIndicatorColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScanningIndicatorColor_I);
			return cb_setScanningIndicatorColor_I;
		}

		/// <summary>
		/// Callback for setScanningIndicatorColor. It forwards the Java int to the C# setter.
		/// </summary>
		static void n_SetScanningIndicatorColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScanningIndicatorColor = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='getScanningIndicatorColor' and count(parameter)=0]"
		public virtual unsafe int ScanningIndicatorColor {
			// An int getter and setter pair that crosses JNI as a 32-bit value in both directions.
			[Register ("getScanningIndicatorColor", "()I", "GetGetScanningIndicatorColorHandler")]
			get {
				const string __id = "getScanningIndicatorColor.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setScanningIndicatorColor", "(I)V", "GetSetScanningIndicatorColor_IHandler")]
			set {
				const string __id = "setScanningIndicatorColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getScanningIndicatorWidth, returning a JNI float.
		/// </summary>
		static Delegate? cb_getScanningIndicatorWidth;
#pragma warning disable 0169
		static Delegate GetGetScanningIndicatorWidthHandler ()
		{
			if (cb_getScanningIndicatorWidth == null)
				cb_getScanningIndicatorWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetScanningIndicatorWidth);
			return cb_getScanningIndicatorWidth;
		}

		/// <summary>
		/// Callback for getScanningIndicatorWidth. The float goes back to Java by value.
		/// </summary>
		static float n_GetScanningIndicatorWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScanningIndicatorWidth;
		}

		static Delegate? cb_setScanningIndicatorWidth_F;
		static Delegate GetSetScanningIndicatorWidth_FHandler ()
		{
			if (cb_setScanningIndicatorWidth_F == null)
				cb_setScanningIndicatorWidth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetScanningIndicatorWidth_F);
			return cb_setScanningIndicatorWidth_F;
		}

		/// <summary>
		/// Callback for setScanningIndicatorWidth. It forwards the Java float to the C# setter.
		/// </summary>
		static void n_SetScanningIndicatorWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScanningIndicatorWidth = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='getScanningIndicatorWidth' and count(parameter)=0]"
		public virtual unsafe float ScanningIndicatorWidth {
			// A float property read through InvokeVirtualSingleMethod, with the same shape as the
			// other width properties.
			[Register ("getScanningIndicatorWidth", "()F", "GetGetScanningIndicatorWidthHandler")]
			get {
				const string __id = "getScanningIndicatorWidth.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setScanningIndicatorWidth", "(F)V", "GetSetScanningIndicatorWidth_FHandler")]
			set {
				const string __id = "setScanningIndicatorWidth.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getShowDuplicatesLocations. Here the Java boolean getter uses the get
		/// prefix and not is.
		/// </summary>
		static Delegate? cb_getShowDuplicatesLocations;
#pragma warning disable 0169
		static Delegate GetGetShowDuplicatesLocationsHandler ()
		{
			if (cb_getShowDuplicatesLocations == null)
				cb_getShowDuplicatesLocations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetShowDuplicatesLocations);
			return cb_getShowDuplicatesLocations;
		}

		/// <summary>
		/// Callback for Java calls to getShowDuplicatesLocations on a managed subclass.
		/// </summary>
		static bool n_GetShowDuplicatesLocations (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowDuplicatesLocations;
		}

		static Delegate? cb_setShowDuplicatesLocations_Z;
		static Delegate GetSetShowDuplicatesLocations_ZHandler ()
		{
			if (cb_setShowDuplicatesLocations_Z == null)
				cb_setShowDuplicatesLocations_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowDuplicatesLocations_Z);
			return cb_setShowDuplicatesLocations_Z;
		}

		/// <summary>
		/// Callback for setShowDuplicatesLocations. It forwards the Java boolean to the C# setter.
		/// </summary>
		static void n_SetShowDuplicatesLocations_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowDuplicatesLocations = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='getShowDuplicatesLocations' and count(parameter)=0]"
		public virtual unsafe bool ShowDuplicatesLocations {
			// The key must say getShowDuplicatesLocations, because that is the Java method's
			// actual name even though its result is a boolean.
			[Register ("getShowDuplicatesLocations", "()Z", "GetGetShowDuplicatesLocationsHandler")]
			get {
				const string __id = "getShowDuplicatesLocations.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setShowDuplicatesLocations", "(Z)V", "GetSetShowDuplicatesLocations_ZHandler")]
			set {
				const string __id = "setShowDuplicatesLocations.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='GetThreadsLimit' and count(parameter)=0]"
		public static unsafe int ThreadsLimit {
			// A static int with no handler, like MulticodeCachingDuration. Its Java names
			// GetThreadsLimit and SetThreadsLimit are capitalized and must be matched exactly.
			[Register ("GetThreadsLimit", "()I", "")]
			get {
				const string __id = "GetThreadsLimit.()I";
				// Reads the one process-wide value through a static call, with no instance
				// involved.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
			[Register ("SetThreadsLimit", "(I)V", "")]
			set {
				// No bounds are checked here, so zero or negative values reach Java as they are.
				const string __id = "SetThreadsLimit.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}
		/// <summary>
		/// Delegate cache for getThresholdBetweenDuplicatesScans, returning a JNI int.
		/// </summary>
		static Delegate? cb_getThresholdBetweenDuplicatesScans;
#pragma warning disable 0169
		static Delegate GetGetThresholdBetweenDuplicatesScansHandler ()
		{
			if (cb_getThresholdBetweenDuplicatesScans == null)
				cb_getThresholdBetweenDuplicatesScans = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetThresholdBetweenDuplicatesScans);
			return cb_getThresholdBetweenDuplicatesScans;
		}

		/// <summary>
		/// Callback for getThresholdBetweenDuplicatesScans. The int goes back to Java by value.
		/// </summary>
		static int n_GetThresholdBetweenDuplicatesScans (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ThresholdBetweenDuplicatesScans;
		}

		static Delegate? cb_setThresholdBetweenDuplicatesScans_I;
		static Delegate GetSetThresholdBetweenDuplicatesScans_IHandler ()
		{
			if (cb_setThresholdBetweenDuplicatesScans_I == null)
				cb_setThresholdBetweenDuplicatesScans_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetThresholdBetweenDuplicatesScans_I);
			return cb_setThresholdBetweenDuplicatesScans_I;
		}

		/// <summary>
		/// Callback for setThresholdBetweenDuplicatesScans. It forwards the Java int to the C#
		/// setter.
		/// </summary>
		static void n_SetThresholdBetweenDuplicatesScans_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ThresholdBetweenDuplicatesScans = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='getThresholdBetweenDuplicatesScans' and count(parameter)=0]"
		public virtual unsafe int ThresholdBetweenDuplicatesScans {
			// An int getter and setter pair. No unit or range is enforced on this side.
			[Register ("getThresholdBetweenDuplicatesScans", "()I", "GetGetThresholdBetweenDuplicatesScansHandler")]
			get {
				const string __id = "getThresholdBetweenDuplicatesScans.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setThresholdBetweenDuplicatesScans", "(I)V", "GetSetThresholdBetweenDuplicatesScans_IHandler")]
			set {
				const string __id = "setThresholdBetweenDuplicatesScans.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getThumbnailOnResulEnabled. The property below has only a getter, so
		/// this getter has no paired setter cache.
		/// </summary>
		static Delegate? cb_getThumbnailOnResulEnabled;
#pragma warning disable 0169
		static Delegate GetGetThumbnailOnResulEnabledHandler ()
		{
			if (cb_getThumbnailOnResulEnabled == null)
				cb_getThumbnailOnResulEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetThumbnailOnResulEnabled);
			return cb_getThumbnailOnResulEnabled;
		}

		/// <summary>
		/// Callback for Java calls to getThumbnailOnResulEnabled on a managed subclass.
		/// </summary>
		static bool n_GetThumbnailOnResulEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ThumbnailOnResulEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='getThumbnailOnResulEnabled' and count(parameter)=0]"
		public virtual unsafe bool ThumbnailOnResulEnabled {
			// Read-only. The Java getter is named getThumbnailOnResulEnabled and the setter
			// setThumbnailOnResultEnabled, so they cannot form one property and the value is
			// written through SetThumbnailOnResultEnabled.
			[Register ("getThumbnailOnResulEnabled", "()Z", "GetGetThumbnailOnResulEnabledHandler")]
			get {
				const string __id = "getThumbnailOnResulEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for isVibrateOnSuccessEnabled.
		/// </summary>
		static Delegate? cb_isVibrateOnSuccessEnabled;
#pragma warning disable 0169
		static Delegate GetIsVibrateOnSuccessEnabledHandler ()
		{
			if (cb_isVibrateOnSuccessEnabled == null)
				cb_isVibrateOnSuccessEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVibrateOnSuccessEnabled);
			return cb_isVibrateOnSuccessEnabled;
		}

		/// <summary>
		/// Callback for Java calls to isVibrateOnSuccessEnabled on a managed subclass.
		/// </summary>
		static bool n_IsVibrateOnSuccessEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VibrateOnSuccessEnabled;
		}

		static Delegate? cb_setVibrateOnSuccessEnabled_Z;
		static Delegate GetSetVibrateOnSuccessEnabled_ZHandler ()
		{
			if (cb_setVibrateOnSuccessEnabled_Z == null)
				cb_setVibrateOnSuccessEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVibrateOnSuccessEnabled_Z);
			return cb_setVibrateOnSuccessEnabled_Z;
		}

		/// <summary>
		/// Callback for setVibrateOnSuccessEnabled. It forwards the Java boolean to the C# setter.
		/// </summary>
		static void n_SetVibrateOnSuccessEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VibrateOnSuccessEnabled = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='isVibrateOnSuccessEnabled' and count(parameter)=0]"
		public virtual unsafe bool VibrateOnSuccessEnabled {
			// A boolean pair built the same way as BeepOnSuccessEnabled, with separate Java
			// methods behind each accessor.
			[Register ("isVibrateOnSuccessEnabled", "()Z", "GetIsVibrateOnSuccessEnabledHandler")]
			get {
				const string __id = "isVibrateOnSuccessEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setVibrateOnSuccessEnabled", "(Z)V", "GetSetVibrateOnSuccessEnabled_ZHandler")]
			set {
				const string __id = "setVibrateOnSuccessEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/constructor[@name='AlrenorConfig' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.alrenor.Alrenor.LicenseCheckListener']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/alrenor/Alrenor$LicenseCheckListener;)V", "")]
		public unsafe AlrenorConfig (global::Android.Content.Context? p0, string? p1, global::Com.Alrenor.Alrenor.ILicenseCheckListener? p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this managed peer is
			// being attached to it, so creating a second Java object would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java string for p1 as a local reference that must be deleted. The finally
			// block below does that even if construction throws.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				// Three argument slots in the order of the Java constructor: Context, String and
				// LicenseCheckListener.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null Context or listener is sent as a zero handle, so Java receives null for
				// that parameter.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Passing GetType() means that, for a managed subclass, the object is allocated as
				// the subclass's Java class and not as plain AlrenorConfig. This step only
				// allocates the object, and the Java constructor runs in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/alrenor/Alrenor$LicenseCheckListener;)V", GetType (), __args);
				// The handle is attached between allocation and construction, so any call from the
				// Java constructor back into an overridden member finds this managed object
				// already linked.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that was allocated, using the same
				// signature and arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/alrenor/Alrenor$LicenseCheckListener;)V", this, __args);
			} finally {
				// Frees the temporary Java string whether or not the constructor succeeded.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the Context and listener wrappers alive until the Java constructor has
				// finished using their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='setRegionOfInterest' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("setRegionOfInterest", "(FFFF)V", "GetSetRegionOfInterest_FFFFHandler")]
		public virtual unsafe void SetRegionOfInterest (float p0, float p1, float p2, float p3)
		{
			// (FFFF)V means four float arguments and no result. The floats are passed in the order
			// p0 to p3, and their meaning is fixed by the Java method.
			const string __id = "setRegionOfInterest.(FFFF)V";
			// Four stack slots that last only for this synchronous call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			// A virtual call, so a managed subclass that overrides SetRegionOfInterest can still
			// reach Java through base.SetRegionOfInterest.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the four-float setRegionOfInterest callback. It is declared after the
		/// method, but the order of members makes no difference to the lookup.
		/// </summary>
		static Delegate? cb_setRegionOfInterest_FFFF;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetRegionOfInterest. The Action carries the JNIEnv
		/// pointer, the this handle and the four floats.
		/// </summary>
		static Delegate GetSetRegionOfInterest_FFFFHandler ()
		{
			if (cb_setRegionOfInterest_FFFF == null)
				cb_setRegionOfInterest_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_SetRegionOfInterest_FFFF);
			return cb_setRegionOfInterest_FFFF;
		}

		/// <summary>
		/// Runs when Java calls setRegionOfInterest on a managed subclass. It passes the four
		/// floats to the virtual C# method in the same order.
		/// </summary>
		static void n_SetRegionOfInterest_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRegionOfInterest (p0, p1, p2, p3);
		}

		/// <summary>
		/// Delegate cache for setThumbnailOnResultEnabled, which is written as a method because no
		/// property setter matches its getter's name.
		/// </summary>
		static Delegate? cb_setThumbnailOnResultEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetThumbnailOnResultEnabled_ZHandler ()
		{
			if (cb_setThumbnailOnResultEnabled_Z == null)
				cb_setThumbnailOnResultEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetThumbnailOnResultEnabled_Z);
			return cb_setThumbnailOnResultEnabled_Z;
		}

		/// <summary>
		/// Callback for setThumbnailOnResultEnabled. It forwards the Java boolean to the virtual C#
		/// method.
		/// </summary>
		static void n_SetThumbnailOnResultEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetThumbnailOnResultEnabled (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorConfig']/method[@name='setThumbnailOnResultEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setThumbnailOnResultEnabled", "(Z)V", "GetSetThumbnailOnResultEnabled_ZHandler")]
		public virtual unsafe void SetThumbnailOnResultEnabled (bool p0)
		{
			// The key spells Result in full, unlike the getter's key, and each must match its own
			// Java method name.
			const string __id = "setThumbnailOnResultEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	
		/// <summary>
		/// Created once when the type is first used. The JNI class name here must match the
		/// Register attribute on the class, because every field and method key in this class is
		/// resolved against it, and the managed type given here is the one InvokeVirtual* treats as
		/// the exact type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/AlrenorConfig", typeof (AlrenorConfig));

		/// <summary>
		/// The base class's helpers ask this property for the member table, so it must return
		/// AlrenorConfig's table and not the one belonging to java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared static instance lets the runtime reuse the cached IDs for every
			// object of this type. Subclasses still dispatch through the rule tied to
			// AlrenorConfig.
			get { return _members; }
		}
	}
}
