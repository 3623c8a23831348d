/*
 * Exposes a Java runtime-configuration object to .NET through JNI. Each property getter looks up
 * its Java method by a name-and-signature key, invokes it on the wrapped Java instance, and wraps
 * any returned object handle as a managed peer. The static n_ methods run the other way: they let
 * Java calls reach managed overrides of those getters and listener methods, and each caches its
 * delegate in a static field on first use. The Config event connects Java change notifications to
 * .NET handlers through one Java-visible implementor object, which is registered with
 * AddConfigListener when the first handler subscribes. The nested invoker wraps Java listener
 * objects for managed callers, and the implementor is a managed listener that Java calls.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Elnonix.Config {
	[Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
	[global::Android.Runtime.Register ("com/elnonix/config/AirshipRuntimeConfig", DoNotGenerateAcw=true)]
	public class AirshipRuntimeConfig : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference for the Java class and a method cache keyed by name and
		/// signature. Every getter and method below resolves its Java method through this object,
		/// so the class path string must match the Java type exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/config/AirshipRuntimeConfig", typeof (AirshipRuntimeConfig));

		/// <summary>
		/// Gives the JNI class handle held by _members, so this is the same handle that
		/// ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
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
			// ThresholdClass and ThresholdType mark this binding type as the boundary class. The
			// runtime compares an instance's type against it to decide whether a virtual call
			// needs Java virtual dispatch or a direct call to this class's method.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap a Java object that already exists. The
		/// transfer value says whether the wrapper takes ownership of javaReference and releases it
		/// later, or only borrows it.
		/// </summary>
		protected AirshipRuntimeConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the Java getter again on every read and caches nothing, so each read can return a
		/// different wrapper. The result is null when Java returns null.
		/// </summary>
		public virtual unsafe global::Com.Elnonix.Config.UrlBuilder? AnalyticsUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.config']/class[@name='AirshipRuntimeConfig']/method[@name='getAnalyticsUrl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAnalyticsUrl", "()Lcom/elnonix/config/UrlBuilder;", "GetGetAnalyticsUrlHandler")]
			get {
				// The key has the form "name.signature" and is used for the method-ID cache in
				// _members. It must match the JNI signature in the Register attribute above.
				const string __id = "getAnalyticsUrl.()Lcom/elnonix/config/UrlBuilder;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference that
				// the JNI call produced, so no extra reference is left behind. A zero handle gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.UrlBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		/// <summary>
		/// Follows the same invoke-then-wrap path as AnalyticsUrl, but the result is wrapped as the
		/// options type from the ElnoNix namespace.
		/// </summary>
		public virtual unsafe global::ElnoNix.AirshipConfigOptions? ConfigOptions {
			[global::Android.Runtime.Register ("getConfigOptions", "()Lcom/elnonix/AirshipConfigOptions;", "GetGetConfigOptionsHandler")]
			get {
				const string __id = "getConfigOptions.()Lcom/elnonix/AirshipConfigOptions;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.AirshipConfigOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		/// <summary>
		/// Reads the Java device URL builder on each access. IsDeviceUrlAvailable is a separate
		/// Java call, so this getter is not checked against it.
		/// </summary>
		public virtual unsafe global::Com.Elnonix.Config.UrlBuilder? DeviceUrl {
			[global::Android.Runtime.Register ("getDeviceUrl", "()Lcom/elnonix/config/UrlBuilder;", "GetGetDeviceUrlHandler")]
			get {
				const string __id = "getDeviceUrl.()Lcom/elnonix/config/UrlBuilder;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.UrlBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		/// <summary>
		/// A Java boolean comes back as a plain value, so no peer wrapping or reference ownership
		/// is involved.
		/// </summary>
		public virtual unsafe bool IsDeviceUrlAvailable {
			[global::Android.Runtime.Register ("isDeviceUrlAvailable", "()Z", "GetIsDeviceUrlAvailableHandler")]
			get {
				const string __id = "isDeviceUrlAvailable.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
		}

		/// <summary>
		/// Uses the same virtual-invoke and wrap path as the other URL getters, with a key of its
		/// own.
		/// </summary>
		public virtual unsafe global::Com.Elnonix.Config.UrlBuilder? MeteredUsageUrl {
			[global::Android.Runtime.Register ("getMeteredUsageUrl", "()Lcom/elnonix/config/UrlBuilder;", "GetGetMeteredUsageUrlHandler")]
			get {
				const string __id = "getMeteredUsageUrl.()Lcom/elnonix/config/UrlBuilder;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.UrlBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		/// <summary>
		/// Passes the raw Java int through unchanged. Nothing here maps it to named values.
		/// </summary>
		public virtual unsafe int Platform {
			[global::Android.Runtime.Register ("getPlatform", "()I", "GetGetPlatformHandler")]
			get {
				const string __id = "getPlatform.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}
		}

		/// <summary>
		/// Invokes the Java remote-data URL getter on each access and wraps the returned builder.
		/// </summary>
		public virtual unsafe global::Com.Elnonix.Config.UrlBuilder? RemoteDataUrl {
			[global::Android.Runtime.Register ("getRemoteDataUrl", "()Lcom/elnonix/config/UrlBuilder;", "GetGetRemoteDataUrlHandler")]
			get {
				const string __id = "getRemoteDataUrl.()Lcom/elnonix/config/UrlBuilder;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.UrlBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		/// <summary>
		/// Invokes the Java wallet URL getter on each access and wraps the returned builder.
		/// </summary>
		public virtual unsafe global::Com.Elnonix.Config.UrlBuilder? WalletUrl {
			[global::Android.Runtime.Register ("getWalletUrl", "()Lcom/elnonix/config/UrlBuilder;", "GetGetWalletUrlHandler")]
			get {
				const string __id = "getWalletUrl.()Lcom/elnonix/config/UrlBuilder;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.UrlBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		/// <summary>
		/// Holds the one implementor that is shared by all Config handlers. Because the reference
		/// is weak, this wrapper does not keep the implementor alive by itself. If the reference is
		/// dead, the next subscription creates and registers a new implementor.
		/// </summary>
		WeakReference? weak_implementor_AddConfigListener;

		public event EventHandler? Config {
			add {
				// EventHelper reuses the live implementor, or creates one through
				// __CreateIConfigChangeListenerImplementor and registers it with
				// AddConfigListener. It then adds the handler to the implementor's delegate. As a
				// result, the Java add call happens once per implementor, not once per handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Elnonix.Config.AirshipRuntimeConfig.IConfigChangeListener, global::Com.Elnonix.Config.AirshipRuntimeConfig.IConfigChangeListenerImplementor>(
				ref weak_implementor_AddConfigListener,
				__CreateIConfigChangeListenerImplementor,
				AddConfigListener,
				(__h) => __h.Handler += value);
			}
			remove {
				// EventHelper first removes the handler from the implementor. When __IsEmpty then
				// reports no handlers left, it runs the unregister callback, and that callback
				// throws NotSupportedException instead of calling RemoveRemoteConfigListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Elnonix.Config.AirshipRuntimeConfig.IConfigChangeListener, global::Com.Elnonix.Config.AirshipRuntimeConfig.IConfigChangeListenerImplementor>(
				ref weak_implementor_AddConfigListener,
				global::Com.Elnonix.Config.AirshipRuntimeConfig.IConfigChangeListenerImplementor.__IsEmpty,
				(__v) => throw new global::System.NotSupportedException ("Cannot unregister from Com.Elnonix.Config.AirshipRuntimeConfig.IConfigChangeListener.AddConfigListener"),
				(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this wrapper in as the sender, so every Config handler receives this
		/// AirshipRuntimeConfig as its sender argument.
		/// </summary>
		IConfigChangeListenerImplementor __CreateIConfigChangeListenerImplementor ()
		{
			return new IConfigChangeListenerImplementor (this);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.config']/class[@name='AirshipRuntimeConfig']/method[@name='addConfigListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.config.AirshipRuntimeConfig.ConfigChangeListener']]"
		[global::Android.Runtime.Register ("addConfigListener", "(Lcom/elnonix/config/AirshipRuntimeConfig$ConfigChangeListener;)V", "GetAddConfigListener_Lcom_elnonix_config_AirshipRuntimeConfig_ConfigChangeListener_Handler")]
		public virtual unsafe void AddConfigListener (global::Com.Elnonix.Config.AirshipRuntimeConfig.IConfigChangeListener? listener)
		{
			const string __id = "addConfigListener.(Lcom/elnonix/config/AirshipRuntimeConfig$ConfigChangeListener;)V";
			try {
				// The stack buffer holds the single JNI argument and is valid only while this
				// method runs. That is long enough, because the Java call is synchronous.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a null JNI reference, and Java decides what that
				// means. Any other listener is cast to Java.Lang.Object, so an IJavaObject
				// implementation that does not derive from it throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the JNI call has finished using its
				// raw handle. Without this, a collection during the call could release the handle
				// that was just passed.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.config']/class[@name='AirshipRuntimeConfig']/method[@name='removeRemoteConfigListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.config.AirshipRuntimeConfig.ConfigChangeListener']]"
		[global::Android.Runtime.Register ("removeRemoteConfigListener", "(Lcom/elnonix/config/AirshipRuntimeConfig$ConfigChangeListener;)V", "GetRemoveRemoteConfigListener_Lcom_elnonix_config_AirshipRuntimeConfig_ConfigChangeListener_Handler")]
		public virtual unsafe void RemoveRemoteConfigListener (global::Com.Elnonix.Config.AirshipRuntimeConfig.IConfigChangeListener? listener)
		{
			// This targets the Java removeRemoteConfigListener method. The Config event never
			// calls it, so only a direct call detaches a listener.
			const string __id = "removeRemoteConfigListener.(Lcom/elnonix/config/AirshipRuntimeConfig$ConfigChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the same null-or-cast conversion as AddConfigListener, including the
				// InvalidCastException for listeners that are not Java.Lang.Object.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive across the JNI call for the same reason as in
				// AddConfigListener.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Caches the JNI-callable delegate so it is created only once, on the first request from
		/// the runtime.
		/// </summary>
		static Delegate? cb_getAnalyticsUrl;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AnalyticsUrl names this connector. The runtime calls it when
		/// it registers native methods for a managed subclass, and it returns the cached wrapper
		/// around n_GetAnalyticsUrl.
		/// </summary>
		static Delegate GetGetAnalyticsUrlHandler ()
		{
			if (cb_getAnalyticsUrl == null)
				cb_getAnalyticsUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsUrl);
			return cb_getAnalyticsUrl;
		}

		/// <summary>
		/// Java enters here. DoNotTransfer finds or creates the managed peer without taking
		/// ownership of native__this, because JNI owns that argument reference.
		/// </summary>
		static IntPtr n_GetAnalyticsUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Config.AirshipRuntimeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.AirshipRuntimeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property runs any managed override. ToLocalJniHandle turns the
			// result into a new local reference for Java to own, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsUrl);
		}
#pragma warning restore 0169

		static Delegate? cb_getConfigOptions;
#pragma warning disable 0169
		/// <summary>
		/// The ConfigOptions getter names this connector. The delegate is built lazily and then
		/// reused.
		/// </summary>
		static Delegate GetGetConfigOptionsHandler ()
		{
			if (cb_getConfigOptions == null)
				cb_getConfigOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfigOptions);
			return cb_getConfigOptions;
		}

		/// <summary>
		/// Returns the managed ConfigOptions value to Java as a new local reference, or zero when
		/// the value is null.
		/// </summary>
		static IntPtr n_GetConfigOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Config.AirshipRuntimeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.AirshipRuntimeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ConfigOptions);
		}
#pragma warning restore 0169

		static Delegate? cb_getDeviceUrl;
#pragma warning disable 0169
		/// <summary>
		/// The connector for DeviceUrl, cached in cb_getDeviceUrl after its first creation.
		/// </summary>
		static Delegate GetGetDeviceUrlHandler ()
		{
			if (cb_getDeviceUrl == null)
				cb_getDeviceUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceUrl);
			return cb_getDeviceUrl;
		}

		/// <summary>
		/// Forwards a Java getDeviceUrl call to the managed property and hands the result back as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetDeviceUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Config.AirshipRuntimeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.AirshipRuntimeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DeviceUrl);
		}
#pragma warning restore 0169

		static Delegate? cb_isDeviceUrlAvailable;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_Z signature fits a boolean return with no arguments after the
		/// environment pointer and this-pointer.
		/// </summary>
		static Delegate GetIsDeviceUrlAvailableHandler ()
		{
			if (cb_isDeviceUrlAvailable == null)
				cb_isDeviceUrlAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDeviceUrlAvailable);
			return cb_isDeviceUrlAvailable;
		}

		/// <summary>
		/// Returns the managed bool straight to Java, so no handle conversion is needed.
		/// </summary>
		static bool n_IsDeviceUrlAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Config.AirshipRuntimeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.AirshipRuntimeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsDeviceUrlAvailable;
		}
#pragma warning restore 0169

		static Delegate? cb_getMeteredUsageUrl;
#pragma warning disable 0169
		/// <summary>
		/// The connector for MeteredUsageUrl, built once and reused.
		/// </summary>
		static Delegate GetGetMeteredUsageUrlHandler ()
		{
			if (cb_getMeteredUsageUrl == null)
				cb_getMeteredUsageUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMeteredUsageUrl);
			return cb_getMeteredUsageUrl;
		}

		/// <summary>
		/// Forwards a Java call to the MeteredUsageUrl property, which may be overridden, and
		/// converts the result to a JNI handle.
		/// </summary>
		static IntPtr n_GetMeteredUsageUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Config.AirshipRuntimeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.AirshipRuntimeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MeteredUsageUrl);
		}
#pragma warning restore 0169

		static Delegate? cb_getPlatform;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_I signature fits the int return of getPlatform.
		/// </summary>
		static Delegate GetGetPlatformHandler ()
		{
			if (cb_getPlatform == null)
				cb_getPlatform = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPlatform);
			return cb_getPlatform;
		}

		/// <summary>
		/// Returns the managed int unchanged to the Java caller.
		/// </summary>
		static int n_GetPlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Config.AirshipRuntimeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.AirshipRuntimeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Platform;
		}
#pragma warning restore 0169

		static Delegate? cb_getRemoteDataUrl;
#pragma warning disable 0169
		/// <summary>
		/// The connector for RemoteDataUrl, with its delegate cached after the first call.
		/// </summary>
		static Delegate GetGetRemoteDataUrlHandler ()
		{
			if (cb_getRemoteDataUrl == null)
				cb_getRemoteDataUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRemoteDataUrl);
			return cb_getRemoteDataUrl;
		}

		/// <summary>
		/// Forwards Java's getRemoteDataUrl call to the managed property and returns a local
		/// reference.
		/// </summary>
		static IntPtr n_GetRemoteDataUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Config.AirshipRuntimeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.AirshipRuntimeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RemoteDataUrl);
		}
#pragma warning restore 0169

		static Delegate? cb_getWalletUrl;
#pragma warning disable 0169
		/// <summary>
		/// The connector for WalletUrl, with its delegate cached after the first call.
		/// </summary>
		static Delegate GetGetWalletUrlHandler ()
		{
			if (cb_getWalletUrl == null)
				cb_getWalletUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWalletUrl);
			return cb_getWalletUrl;
		}

		/// <summary>
		/// Forwards Java's getWalletUrl call to the managed property and returns a local reference.
		/// </summary>
		static IntPtr n_GetWalletUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Config.AirshipRuntimeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.AirshipRuntimeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WalletUrl);
		}
#pragma warning restore 0169

		static Delegate? cb_addConfigListener_Lcom_elnonix_config_AirshipRuntimeConfig_ConfigChangeListener_;
#pragma warning disable 0169
		/// <summary>
		/// The connector for AddConfigListener. Its _JniMarshal_PPL_V signature takes one object
		/// argument and returns nothing.
		/// </summary>
		static Delegate GetAddConfigListener_Lcom_elnonix_config_AirshipRuntimeConfig_ConfigChangeListener_Handler ()
		{
			if (cb_addConfigListener_Lcom_elnonix_config_AirshipRuntimeConfig_ConfigChangeListener_ == null)
				cb_addConfigListener_Lcom_elnonix_config_AirshipRuntimeConfig_ConfigChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddConfigListener_Lcom_elnonix_config_AirshipRuntimeConfig_ConfigChangeListener_);
			return cb_addConfigListener_Lcom_elnonix_config_AirshipRuntimeConfig_ConfigChangeListener_;
		}

		static void n_AddConfigListener_Lcom_elnonix_config_AirshipRuntimeConfig_ConfigChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Elnonix.Config.AirshipRuntimeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.AirshipRuntimeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the Java listener into its existing managed peer, or into a new invoker as
			// named by the interface's Register attribute. A null handle gives null.
			global::Com.Elnonix.Config.AirshipRuntimeConfig.IConfigChangeListener? listener = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.AirshipRuntimeConfig.IConfigChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method lets a managed override run. Without an override, the
			// call goes back to Java through the base implementation.
			__this.AddConfigListener (listener);
		}
#pragma warning restore 0169

		static Delegate? cb_removeRemoteConfigListener_Lcom_elnonix_config_AirshipRuntimeConfig_ConfigChangeListener_;
#pragma warning disable 0169
		/// <summary>
		/// The connector for RemoveRemoteConfigListener, built lazily in the same way as the add
		/// connector.
		/// </summary>
		static Delegate GetRemoveRemoteConfigListener_Lcom_elnonix_config_AirshipRuntimeConfig_ConfigChangeListener_Handler ()
		{
			if (cb_removeRemoteConfigListener_Lcom_elnonix_config_AirshipRuntimeConfig_ConfigChangeListener_ == null)
				cb_removeRemoteConfigListener_Lcom_elnonix_config_AirshipRuntimeConfig_ConfigChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveRemoteConfigListener_Lcom_elnonix_config_AirshipRuntimeConfig_ConfigChangeListener_);
			return cb_removeRemoteConfigListener_Lcom_elnonix_config_AirshipRuntimeConfig_ConfigChangeListener_;
		}

		static void n_RemoveRemoteConfigListener_Lcom_elnonix_config_AirshipRuntimeConfig_ConfigChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Elnonix.Config.AirshipRuntimeConfig __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.AirshipRuntimeConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming listener handle without taking ownership, just as the add path
			// does.
			global::Com.Elnonix.Config.AirshipRuntimeConfig.IConfigChangeListener? listener = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.AirshipRuntimeConfig.IConfigChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveRemoteConfigListener (listener);
		}
#pragma warning restore 0169

		[Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		[global::Android.Runtime.Register ("com/elnonix/config/AirshipRuntimeConfig$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Holds the separate JNI class and method cache for the nested Java companion class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/config/AirshipRuntimeConfig$Companion", typeof (Companion));

			/// <summary>
			/// Gives the companion's JNI class handle held by its own _members.
			/// </summary>
			internal static new IntPtr class_ref {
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap an existing Java companion instance.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Runs the Java constructor that takes a DefaultConstructorMarker. A null marker is
			/// passed as a null JNI reference.
			/// </summary>
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already attached to this peer, so no
				// second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// StartCreateInstance allocates the Java object, and SetHandle binds it to
					// this peer and takes ownership of the local reference. Only then does
					// FinishCreateInstance run the Java constructor, so the peer is already
					// registered if constructor code calls back into managed code.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's handle valid until the Java constructor has received it.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
		}

		/// <summary>
		/// Wraps any Java object that implements the listener interface, so that managed code can
		/// call OnConfigUpdated on it. The interface's Register attribute names this type as the
		/// wrapper to create.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/config/AirshipRuntimeConfig$ConfigChangeListener", DoNotGenerateAcw=true)]
		internal class IConfigChangeListenerInvoker : global::Java.Lang.Object, IConfigChangeListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/config/AirshipRuntimeConfig$ConfigChangeListener", typeof (IConfigChangeListenerInvoker));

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
				// Returns the per-instance class_ref, which is the runtime class of the wrapped
				// object, rather than the static interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			static Delegate? cb_onConfigUpdated;
#pragma warning disable 0169
			/// <summary>
			/// The interface method's Register attribute names this connector. It supplies the
			/// delegate Java uses to call a managed listener implementation.
			/// </summary>
			static Delegate GetOnConfigUpdatedHandler ()
			{
				if (cb_onConfigUpdated == null)
					cb_onConfigUpdated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConfigUpdated);
				return cb_onConfigUpdated;
			}

			static void n_OnConfigUpdated (IntPtr jnienv, IntPtr native__this)
			{
				// Resolves the target as the interface, so any managed type that implements
				// IConfigChangeListener receives the call.
				global::Com.Elnonix.Config.AirshipRuntimeConfig.IConfigChangeListener? __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.AirshipRuntimeConfig.IConfigChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnConfigUpdated ();
			}
#pragma warning restore 0169

			/// <summary>
			/// A global reference to the wrapped object's class. It is owned by this invoker and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for the handle, or a new one. The transfer value
			/// controls ownership in the usual way.
			/// </summary>
			public static global::Com.Elnonix.Config.AirshipRuntimeConfig.IConfigChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Config.AirshipRuntimeConfig.IConfigChangeListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor, so a handle that does not implement the Java
				// interface throws before it is wrapped. The exception message names the object's
				// actual Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.elnonix.config.AirshipRuntimeConfig.ConfigChangeListener'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deleting the reference and then zeroing the field makes a repeated Dispose call
				// harmless, because the zero check skips a second delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IConfigChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Local references are valid only within the current JNI frame. The class
				// reference is therefore promoted to a global one, and the temporary local
				// reference is freed right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.config']/class[@name='AirshipRuntimeConfig.ConfigChangeListener']/method[@name='onConfigUpdated' and count(parameter)=0]"
			public void OnConfigUpdated ()
			{
				// The method ID is looked up on the object's own class the first time it is
				// needed, then cached per instance for later calls.
				if (id_onConfigUpdated == IntPtr.Zero)
					id_onConfigUpdated = JNIEnv.GetMethodID (class_ref, "onConfigUpdated", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onConfigUpdated);
			}
			IntPtr id_onConfigUpdated;
		}

		/// <summary>
		/// A Java-visible listener whose onConfigUpdated calls forward into the managed Handler
		/// delegate. The Config event registers one instance of it with Java.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/elnonix/config/AirshipRuntimeConfig_ConfigChangeListenerImplementor")]
		internal sealed class IConfigChangeListenerImplementor : global::Java.Lang.Object, IConfigChangeListener {
			object sender;

			/// <summary>
			/// A multicast delegate that holds every Config handler. EventHelper adds handlers to
			/// it and removes them.
			/// </summary>
			public EventHandler? Handler;

			public unsafe IConfigChangeListenerImplementor (object sender)
				: base (
					IntPtr.Zero,
					JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means the Java peer already exists, so no second one is
				// constructed.
				if (Handle != IntPtr.Zero)
					return;
				// Constructs the Java peer class through its no-argument constructor, using the
				// same two-step pattern as Companion so that the handle is bound before
				// construction finishes.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

			public void OnConfigUpdated ()
			{
				// The delegate is copied into a local first, so a handler removed on another
				// thread between the null check and the call cannot cause a
				// NullReferenceException.
				EventHandler? __h = Handler;
				// When no handlers are attached, the notification is dropped. Otherwise every
				// handler gets the same new EventArgs in subscription order.
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// EventHelper calls this after each removal to decide whether the implementor has no
			/// handlers left and should be unregistered.
			/// </summary>
			internal static bool __IsEmpty (IConfigChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.config']/class[@name='AirshipRuntimeConfig']/interface[@name='ConfigChangeListener']"
		[global::Android.Runtime.Register ("com/elnonix/config/AirshipRuntimeConfig$ConfigChangeListener", "", "Com.Elnonix.Config.AirshipRuntimeConfig/IConfigChangeListenerInvoker")]
		public interface IConfigChangeListener : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.config']/class[@name='AirshipRuntimeConfig']/interface[@name='ConfigChangeListener']/method[@name='onConfigUpdated' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onConfigUpdated", "()V", "GetOnConfigUpdatedHandler:Com.Elnonix.Config.AirshipRuntimeConfig/IConfigChangeListenerInvoker, Airship.Net.Android.Core")]
			void OnConfigUpdated ();
		}

	}
}
