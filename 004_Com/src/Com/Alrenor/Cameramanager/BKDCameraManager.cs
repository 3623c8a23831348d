/*
 * Exposes a Java camera-manager class to .NET and lets a C# subclass act as that Java class. Calls
 * from C# go through _members, which finds each Java method by its name-and-signature id and
 * invokes it on this object's JNI handle. Calls from Java into a C# override arrive at the static
 * n_ methods. The runtime reaches those methods through the handler name given in each Register
 * attribute, and their delegates are cached in the cb_ fields. Virtual members have C# bodies that
 * call into Java, while abstract members have no body here, so a subclass must supply them.
 */
using System;
using Android.Runtime;
using Java.Interop;

using System.Runtime.Versioning;

namespace Com.Alrenor.Cameramanager {

	/// <summary>
	/// <para>Camera manager used by <c> Alrenor </c>. It is not intended to be used separately.</para>
	/// </summary>
	/// <java-name>com/alrenor/cameramanager/BKDCameraManager</java-name>
	[global::Android.Runtime.Register ("com/alrenor/cameramanager/BKDCameraManager", DoNotGenerateAcw=true)]
	public abstract partial class BKDCameraManager : global::Java.Lang.Object {

		/// <summary>
		/// Binding metadata for the Java class, keyed by its JNI name and this managed type. Every
		/// call into Java in this class looks up and caches its method ID through this object, and
		/// the properties below expose it to the runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/cameramanager/BKDCameraManager", typeof (BKDCameraManager));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. The new modifier hides the
		/// inherited member of the same name, so this one refers to this class rather than to
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from IntelliSense because only the interop runtime reads
		/// it. Returning _members makes the runtime use this class's method lookups for its
		/// instances.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this binding
		/// stands for. The runtime compares an instance's actual type with them to tell a plain
		/// wrapper from a C# subclass.
		/// </summary>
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
		///   <para>A constructor used when creating managed representations of JNI objects; called by the runtime.</para>
		/// </summary>
		/// <param name="javaReference">A <see cref="T:global::System.IntPtr" /> containing a JNI object reference; used by the runtime.</param>
		/// <param name="transfer">A <see cref="T:global::Android.Runtime.JniHandleOwnership" /> that indicates how to handle <paramref name="javaReference" />.</param>
		/// <remarks>
		///   <format type="text/markdown"><![CDATA[[Helpful Information for Binding Authors](https://github.com/dotnet/android/wiki/Binding-a-Java-Library#topics)]]></format>
		/// </remarks>
		protected BKDCameraManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps this constructor to the Java no-argument constructor "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BKDCameraManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java object already backs this instance, as when the
			// runtime builds the managed peer for an object created in Java. In that case creating
			// a second Java object is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type of this. That type is passed rather
			// than BKDCameraManager so that a C# subclass is matched to its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the new local reference to this object, which keeps its own
			// lasting reference. The handle must be set before FinishCreateInstance uses this
			// instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction with the same "()V" id. StartCreateInstance and
			// FinishCreateInstance are used as a pair.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java's getCameraResolution calling into C#. It stays null until the
		/// handler below first builds it.
		/// </summary>
		static Delegate cb_getCameraResolution;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third Register argument on
		/// CameraResolution. It calls the method when linking the Java method to a managed
		/// override, and the delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetCameraResolutionHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetCameraResolution so that a managed
			// exception is passed on to Java instead of crossing the native boundary unhandled.
			if (cb_getCameraResolution == null)
				cb_getCameraResolution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraResolution);
			return cb_getCameraResolution;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed object behind native__this and reads the
		/// virtual property, so Java receives the value from a C# override if there is one.
		/// </summary>
		static IntPtr n_GetCameraResolution (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame and must not
			// be freed here.
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference, which Java takes as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.CameraResolution);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets resolution used by <c> Alrenor </c>. For more information check <see cref="T:com.alrenor.enums.AlrenorResolution" />.</para>
		/// </summary>
		/// <returns>
		///   <para>Resolution used by <c> Alrenor </c> </para>
		/// </returns>
		/// <java-name>getCameraResolution</java-name>
		public virtual unsafe global::Com.Alrenor.Enums.AlrenorResolution? CameraResolution {
			// Names GetGetCameraResolutionHandler, which links this getter to the n_ entry point
			// above.
			[global::Android.Runtime.Register ("getCameraResolution", "()Lcom/alrenor/enums/AlrenorResolution;", "GetGetCameraResolutionHandler")]
			get {
				// The id joins the Java method name and its JNI signature. _members uses it to
				// find and cache the method ID.
				const string __id = "getCameraResolution.()Lcom/alrenor/enums/AlrenorResolution;";
				// Invoked virtually, so an override of getCameraResolution on the Java side runs
				// when one exists.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper take over the returned local reference, and a
				// null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Enums.AlrenorResolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily filled delegate cache for getCurrentCameraPosition, following the same pattern as
		/// cb_getCameraResolution.
		/// </summary>
		static Delegate cb_getCurrentCameraPosition;
#pragma warning disable 0169
		static Delegate GetGetCurrentCameraPositionHandler ()
		{
			if (cb_getCurrentCameraPosition == null)
				cb_getCurrentCameraPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentCameraPosition);
			return cb_getCurrentCameraPosition;
		}

		/// <summary>
		/// An int crosses JNI as a value, so the property's result is returned as is, with no
		/// handle conversion.
		/// </summary>
		static int n_GetCurrentCameraPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrentCameraPosition;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets current camera position. For more information check <see cref="T:com.alrenor.enums.AlrenorCameraPosition" />.</para>
		/// </summary>
		/// <returns>
		///   <para>Camera position currently used by <c> Alrenor </c> </para>
		/// </returns>
		/// <java-name>getCurrentCameraPosition</java-name>
		public abstract int CurrentCameraPosition {
			// The JNI signature "()I" makes this a plain int, even though the summary points to a
			// camera-position type. Because it is abstract, only a subclass supplies the value.
			[global::Android.Runtime.Register ("getCurrentCameraPosition", "()I", "GetGetCurrentCameraPositionHandler")]
			get ;
		}

		/// <summary>
		/// Delegate cache for the float getter getCurrentZoomState.
		/// </summary>
		static Delegate cb_getCurrentZoomState;
#pragma warning disable 0169
		static Delegate GetGetCurrentZoomStateHandler ()
		{
			if (cb_getCurrentZoomState == null)
				cb_getCurrentZoomState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetCurrentZoomState);
			return cb_getCurrentZoomState;
		}

		/// <summary>
		/// Reads the virtual property on the managed peer. If a subclass does not override it, the
		/// base getter calls back into Java.
		/// </summary>
		static float n_GetCurrentZoomState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrentZoomState;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets current zoom state. Zoom state represents zoom level currently used on the camera.</para>
		/// </summary>
		/// <returns>
		///   <para>Current zoom state </para>
		/// </returns>
		/// <java-name>getCurrentZoomState</java-name>
		public virtual unsafe float CurrentZoomState {
			[global::Android.Runtime.Register ("getCurrentZoomState", "()F", "GetGetCurrentZoomStateHandler")]
			get {
				const string __id = "getCurrentZoomState.()F";
				// InvokeVirtualSingleMethod returns the Java float directly, so no reference is
				// created or freed.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for isFlashAvailable. Boolean results cross JNI as values.
		/// </summary>
		static Delegate cb_isFlashAvailable;
#pragma warning disable 0169
		static Delegate GetIsFlashAvailableHandler ()
		{
			if (cb_isFlashAvailable == null)
				cb_isFlashAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFlashAvailable);
			return cb_isFlashAvailable;
		}

		/// <summary>
		/// Forwards Java's isFlashAvailable to the abstract property of the managed subclass.
		/// </summary>
		static bool n_IsFlashAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFlashAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Check if flash is available on device</para>
		/// </summary>
		/// <returns>
		///   <para>True if device supports flash</para>
		/// </returns>
		/// <java-name>isFlashAvailable</java-name>
		public abstract bool IsFlashAvailable {
			// Has no body here, so a subclass must answer. Java reaches that answer through
			// n_IsFlashAvailable.
			[global::Android.Runtime.Register ("isFlashAvailable", "()Z", "GetIsFlashAvailableHandler")]
			get ;
		}

		/// <summary>
		/// Delegate cache for getMaxCameraZoom.
		/// </summary>
		static Delegate cb_getMaxCameraZoom;
#pragma warning disable 0169
		static Delegate GetGetMaxCameraZoomHandler ()
		{
			if (cb_getMaxCameraZoom == null)
				cb_getMaxCameraZoom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxCameraZoom);
			return cb_getMaxCameraZoom;
		}

		/// <summary>
		/// Returns the float from the subclass's MaxCameraZoom implementation to Java.
		/// </summary>
		static float n_GetMaxCameraZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxCameraZoom;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets max zoom value supported by the device.</para>
		/// </summary>
		/// <returns>
		///   <para>Max zoom supported by the device </para>
		/// </returns>
		/// <java-name>getMaxCameraZoom</java-name>
		public abstract float MaxCameraZoom {
			// This value is the upper end of the 1 to maxZoom range that the SetCameraZoom summary
			// asks callers to stay within.
			[global::Android.Runtime.Register ("getMaxCameraZoom", "()F", "GetGetMaxCameraZoomHandler")]
			get ;
		}

		/// <summary>
		/// Delegate cache for closeCamera, a void call with no arguments.
		/// </summary>
		static Delegate cb_closeCamera;
#pragma warning disable 0169
		static Delegate GetCloseCameraHandler ()
		{
			if (cb_closeCamera == null)
				cb_closeCamera = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseCamera);
			return cb_closeCamera;
		}

		/// <summary>
		/// Forwards Java's closeCamera to the abstract CloseCamera of the managed subclass.
		/// </summary>
		static void n_CloseCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CloseCamera ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Closes active camera.</para>
		/// </summary>
		/// <java-name>closeCamera</java-name>
		[global::Android.Runtime.Register ("closeCamera", "()V", "GetCloseCameraHandler")]
		public abstract void CloseCamera ();

		/// <summary>
		/// Delegate cache for getCameraParams. Despite its name, the method returns nothing.
		/// </summary>
		static Delegate cb_getCameraParams;
#pragma warning disable 0169
		static Delegate GetGetCameraParamsHandler ()
		{
			if (cb_getCameraParams == null)
				cb_getCameraParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetCameraParams);
			return cb_getCameraParams;
		}

		/// <summary>
		/// Calls the virtual GetCameraParams, so a C# override runs. Without an override, the base
		/// body calls straight back into Java.
		/// </summary>
		static void n_GetCameraParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetCameraParams ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>DO NOT USE. Used internally.</para>
		/// </summary>
		/// <java-name>getCameraParams</java-name>
		[global::Android.Runtime.Register ("getCameraParams", "()V", "GetGetCameraParamsHandler")]
		public virtual unsafe void GetCameraParams ()
		{
			// The id's signature "()V" means no arguments and no result.
			const string __id = "getCameraParams.()V";
			// Passes null instead of an argument array because the Java method takes no
			// parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for openCamera, which takes the preview surface view.
		/// </summary>
		static Delegate cb_openCamera_Lcom_alrenor_cameramanager_BKDAutoFitSurfaceView_;
#pragma warning disable 0169
		static Delegate GetOpenCamera_Lcom_alrenor_cameramanager_BKDAutoFitSurfaceView_Handler ()
		{
			if (cb_openCamera_Lcom_alrenor_cameramanager_BKDAutoFitSurfaceView_ == null)
				cb_openCamera_Lcom_alrenor_cameramanager_BKDAutoFitSurfaceView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenCamera_Lcom_alrenor_cameramanager_BKDAutoFitSurfaceView_);
			return cb_openCamera_Lcom_alrenor_cameramanager_BKDAutoFitSurfaceView_;
		}

		/// <summary>
		/// Entry point for openCamera. Both the manager and the surface arrive as Java references.
		/// </summary>
		static void n_OpenCamera_Lcom_alrenor_cameramanager_BKDAutoFitSurfaceView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The surface is also wrapped with DoNotTransfer. If Java passes null, p0 is null
			// despite the ! operator, which only silences the compiler.
			global::Com.Alrenor.Cameramanager.BKDAutoFitSurfaceView p0 = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDAutoFitSurfaceView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenCamera (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Opens camera and sets the preview surface.</para>
		/// </summary>
		/// <java-name>openCamera</java-name>
		[global::Android.Runtime.Register ("openCamera", "(Lcom/alrenor/cameramanager/BKDAutoFitSurfaceView;)V", "GetOpenCamera_Lcom_alrenor_cameramanager_BKDAutoFitSurfaceView_Handler")]
		public virtual unsafe void OpenCamera (global::Com.Alrenor.Cameramanager.BKDAutoFitSurfaceView? p0)
		{
			const string __id = "openCamera.(Lcom/alrenor/cameramanager/BKDAutoFitSurfaceView;)V";
			try {
				// stackalloc places the single JNI argument on this call's stack, so it is gone
				// when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null surface is sent to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0's wrapper reachable until Java returns, so garbage collection cannot
				// release its handle while the call still uses it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for setAutoFocusCenter, which takes one boolean.
		/// </summary>
		static Delegate cb_setAutoFocusCenter_Z;
#pragma warning disable 0169
		static Delegate GetSetAutoFocusCenter_ZHandler ()
		{
			if (cb_setAutoFocusCenter_Z == null)
				cb_setAutoFocusCenter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAutoFocusCenter_Z);
			return cb_setAutoFocusCenter_Z;
		}

		/// <summary>
		/// The boolean arrives as a value and goes unchanged to the abstract SetAutoFocusCenter.
		/// </summary>
		static void n_SetAutoFocusCenter_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAutoFocusCenter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Enables or disables autofocus center. When active autofocus center is on, <c> Alrenor </c> will only focus on the center rectangle which can be configured using the <c> Alrenor.setLocationSelection </c> method.</para>
		/// </summary>
		/// <java-name>setAutoFocusCenter</java-name>
		[global::Android.Runtime.Register ("setAutoFocusCenter", "(Z)V", "GetSetAutoFocusCenter_ZHandler")]
		public abstract void SetAutoFocusCenter (bool p0);

		/// <summary>
		/// Delegate cache for setCamera, whose argument is a Java object rather than an int.
		/// </summary>
		static Delegate cb_setCamera_Lcom_alrenor_enums_AlrenorCameraPosition_;
#pragma warning disable 0169
		static Delegate GetSetCamera_Lcom_alrenor_enums_AlrenorCameraPosition_Handler ()
		{
			if (cb_setCamera_Lcom_alrenor_enums_AlrenorCameraPosition_ == null)
				cb_setCamera_Lcom_alrenor_enums_AlrenorCameraPosition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCamera_Lcom_alrenor_enums_AlrenorCameraPosition_);
			return cb_setCamera_Lcom_alrenor_enums_AlrenorCameraPosition_;
		}

		/// <summary>
		/// Entry point for setCamera. It wraps the camera-position argument before calling the
		/// subclass.
		/// </summary>
		static void n_SetCamera_Lcom_alrenor_enums_AlrenorCameraPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// SetCamera takes a non-nullable parameter, but a null from Java still reaches it as
			// null here.
			global::Com.Alrenor.Enums.AlrenorCameraPosition p0 = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Enums.AlrenorCameraPosition> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCamera (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets camera used by <c> Alrenor </c>. For more information check <see cref="T:com.alrenor.enums.AlrenorCameraPosition" />.</para>
		/// </summary>
		/// <java-name>setCamera</java-name>
		[global::Android.Runtime.Register ("setCamera", "(Lcom/alrenor/enums/AlrenorCameraPosition;)V", "GetSetCamera_Lcom_alrenor_enums_AlrenorCameraPosition_Handler")]
		public abstract void SetCamera (global::Com.Alrenor.Enums.AlrenorCameraPosition p0);

		/// <summary>
		/// Delegate cache for setCameraCallback.
		/// </summary>
		static Delegate cb_setCameraCallback_Lcom_alrenor_interfaces_CameraCallback_;
#pragma warning disable 0169
		static Delegate GetSetCameraCallback_Lcom_alrenor_interfaces_CameraCallback_Handler ()
		{
			if (cb_setCameraCallback_Lcom_alrenor_interfaces_CameraCallback_ == null)
				cb_setCameraCallback_Lcom_alrenor_interfaces_CameraCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraCallback_Lcom_alrenor_interfaces_CameraCallback_);
			return cb_setCameraCallback_Lcom_alrenor_interfaces_CameraCallback_;
		}

		/// <summary>
		/// Entry point for setCameraCallback. It turns the Java listener reference into a managed
		/// ICameraCallback.
		/// </summary>
		static void n_SetCameraCallback_Lcom_alrenor_interfaces_CameraCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Asking GetObject for the interface type gives either the existing managed
			// implementation or a wrapper around the Java object, such as ICameraCallbackInvoker.
			global::Com.Alrenor.Interfaces.ICameraCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Interfaces.ICameraCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCameraCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets camera callback which is used to handle success and errors camera related events. </para>
		/// </summary>
		/// <java-name>setCameraCallback</java-name>
		[global::Android.Runtime.Register ("setCameraCallback", "(Lcom/alrenor/interfaces/CameraCallback;)V", "GetSetCameraCallback_Lcom_alrenor_interfaces_CameraCallback_Handler")]
		public virtual unsafe void SetCameraCallback (global::Com.Alrenor.Interfaces.ICameraCallback? p0)
		{
			const string __id = "setCameraCallback.(Lcom/alrenor/interfaces/CameraCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is sent as IntPtr.Zero. Otherwise the listener's JNI handle is
				// passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback's wrapper reachable for the duration of the Java call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for setCameraResolution, which takes an object and a boolean.
		/// </summary>
		static Delegate cb_setCameraResolution_Lcom_alrenor_enums_AlrenorResolution_Z;
#pragma warning disable 0169
		static Delegate GetSetCameraResolution_Lcom_alrenor_enums_AlrenorResolution_ZHandler ()
		{
			if (cb_setCameraResolution_Lcom_alrenor_enums_AlrenorResolution_Z == null)
				cb_setCameraResolution_Lcom_alrenor_enums_AlrenorResolution_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetCameraResolution_Lcom_alrenor_enums_AlrenorResolution_Z);
			return cb_setCameraResolution_Lcom_alrenor_enums_AlrenorResolution_Z;
		}

		/// <summary>
		/// Receives the resolution as a reference and p1 as a plain boolean, then calls the virtual
		/// C# method.
		/// </summary>
		static void n_SetCameraResolution_Lcom_alrenor_enums_AlrenorResolution_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only p0 needs a managed wrapper, because p1 already arrives as a bool.
			global::Com.Alrenor.Enums.AlrenorResolution p0 = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Enums.AlrenorResolution> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCameraResolution (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets resolution used by <c> Alrenor </c>. For more information check <see cref="T:com.alrenor.enums.AlrenorResolution" />. Only predefined resolutions can be used.</para>
		///  <para>
		///           <b>Setting resolution will also clear all custom exposure configurations.</b> 
		///  </para>
		/// </summary>
		/// <java-name>setCameraResolution</java-name>
		[global::Android.Runtime.Register ("setCameraResolution", "(Lcom/alrenor/enums/AlrenorResolution;Z)V", "GetSetCameraResolution_Lcom_alrenor_enums_AlrenorResolution_ZHandler")]
		public virtual unsafe void SetCameraResolution (global::Com.Alrenor.Enums.AlrenorResolution? p0, bool p1)
		{
			const string __id = "setCameraResolution.(Lcom/alrenor/enums/AlrenorResolution;Z)V";
			try {
				// Two argument slots, in the order of the signature
				// "(Lcom/alrenor/enums/AlrenorResolution;Z)V". Slot 0 is the resolution and slot 1
				// is p1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// The per the summary, this call also clears any custom exposure settings made
				// earlier, so exposure must be set again after changing resolution.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only p0 is a managed wrapper that needs keeping alive. p1 was copied into the
				// argument slot.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for setCameraZoom, which takes a float.
		/// </summary>
		static Delegate cb_setCameraZoom_F;
#pragma warning disable 0169
		static Delegate GetSetCameraZoom_FHandler ()
		{
			if (cb_setCameraZoom_F == null)
				cb_setCameraZoom_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetCameraZoom_F);
			return cb_setCameraZoom_F;
		}

		/// <summary>
		/// Passes the float through to the subclass unchanged, with no clamping to the 1 to maxZoom
		/// range.
		/// </summary>
		static void n_SetCameraZoom_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCameraZoom (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets current camera zoom state. Use this method to change zoom level. Keep in mind that zoom value should between the range of 1 - maxZoom</para>
		/// </summary>
		/// <java-name>setCameraZoom</java-name>
		[global::Android.Runtime.Register ("setCameraZoom", "(F)V", "GetSetCameraZoom_FHandler")]
		public abstract void SetCameraZoom (float p0);

		/// <summary>
		/// Delegate cache for setDynamicExposure, which takes an int.
		/// </summary>
		static Delegate cb_setDynamicExposure_I;
#pragma warning disable 0169
		static Delegate GetSetDynamicExposure_IHandler ()
		{
			if (cb_setDynamicExposure_I == null)
				cb_setDynamicExposure_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDynamicExposure_I);
			return cb_setDynamicExposure_I;
		}

		/// <summary>
		/// The int p0 goes unchanged to the abstract SetDynamicExposure. Its range is not checked
		/// here.
		/// </summary>
		static void n_SetDynamicExposure_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDynamicExposure (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Enables or disables dynamic exposure. Dynamic exposure should only be used when scanning barcodes placed behind a clear glass or a plastic material using glare suppression.</para>
		/// </summary>
		/// <java-name>setDynamicExposure</java-name>
		[global::Android.Runtime.Register ("setDynamicExposure", "(I)V", "GetSetDynamicExposure_IHandler")]
		public abstract void SetDynamicExposure (int p0);

		/// <summary>
		/// Delegate cache for setFlashState.
		/// </summary>
		static Delegate cb_setFlashState_Z;
#pragma warning disable 0169
		static Delegate GetSetFlashState_ZHandler ()
		{
			if (cb_setFlashState_Z == null)
				cb_setFlashState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFlashState_Z);
			return cb_setFlashState_Z;
		}

		/// <summary>
		/// Forwards the requested flash state to the subclass without checking IsFlashAvailable
		/// first.
		/// </summary>
		static void n_SetFlashState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFlashState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Turns flash on or off.</para>
		/// </summary>
		/// <java-name>setFlashState</java-name>
		[global::Android.Runtime.Register ("setFlashState", "(Z)V", "GetSetFlashState_ZHandler")]
		public abstract void SetFlashState (bool p0);

		/// <summary>
		/// Delegate cache for setInitialFlash.
		/// </summary>
		static Delegate cb_setInitialFlash_Z;
#pragma warning disable 0169
		static Delegate GetSetInitialFlash_ZHandler ()
		{
			if (cb_setInitialFlash_Z == null)
				cb_setInitialFlash_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInitialFlash_Z);
			return cb_setInitialFlash_Z;
		}

		/// <summary>
		/// Calls the virtual SetInitialFlash, so a subclass override replaces the call into Java.
		/// </summary>
		static void n_SetInitialFlash_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetInitialFlash (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets initial flash state. This method is used by the <c> Alrenor </c> when opening the camera. USE <c> setFlashStatate(boolean flashOn) </c> method when changing flash state manually.</para>
		/// </summary>
		/// <java-name>setInitialFlash</java-name>
		[global::Android.Runtime.Register ("setInitialFlash", "(Z)V", "GetSetInitialFlash_ZHandler")]
		public virtual unsafe void SetInitialFlash (bool p0)
		{
			const string __id = "setInitialFlash.(Z)V";
			// No try/finally here, because the only argument is a bool that is copied into the
			// slot and there is no wrapper to keep alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Per its summary, this value applies when the camera opens. SetFlashState changes the
			// flash afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setInitialZoom.
		/// </summary>
		static Delegate cb_setInitialZoom_F;
#pragma warning disable 0169
		static Delegate GetSetInitialZoom_FHandler ()
		{
			if (cb_setInitialZoom_F == null)
				cb_setInitialZoom_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetInitialZoom_F);
			return cb_setInitialZoom_F;
		}

		/// <summary>
		/// Forwards Java's setInitialZoom to the virtual C# method.
		/// </summary>
		static void n_SetInitialZoom_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetInitialZoom (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets initial zoom state. This method is used by the <c> Alrenor </c> when opening the camera. USE <c> setCameraZoom(float zoomPower) </c> method when changing zoom state manually.</para>
		/// </summary>
		/// <java-name>setInitialZoom</java-name>
		[global::Android.Runtime.Register ("setInitialZoom", "(F)V", "GetSetInitialZoom_FHandler")]
		public virtual unsafe void SetInitialZoom (float p0)
		{
			const string __id = "setInitialZoom.(F)V";
			// A single float slot. As with SetInitialFlash, no object needs keeping alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Sets the zoom that applies when the camera opens. SetCameraZoom changes zoom
			// afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setVideoStabilization.
		/// </summary>
		static Delegate cb_setVideoStabilization_Z;
#pragma warning disable 0169
		static Delegate GetSetVideoStabilization_ZHandler ()
		{
			if (cb_setVideoStabilization_Z == null)
				cb_setVideoStabilization_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVideoStabilization_Z);
			return cb_setVideoStabilization_Z;
		}

		/// <summary>
		/// Passes the boolean through to the abstract SetVideoStabilization.
		/// </summary>
		static void n_SetVideoStabilization_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVideoStabilization (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Enables or disables video stabilization for webview preview.</para>
		/// </summary>
		/// <java-name>setVideoStabilization</java-name>
		[global::Android.Runtime.Register ("setVideoStabilization", "(Z)V", "GetSetVideoStabilization_ZHandler")]
		public abstract void SetVideoStabilization (bool p0);

		/// <summary>
		/// Delegate cache for startCameraFocusing.
		/// </summary>
		static Delegate cb_startCameraFocusing;
#pragma warning disable 0169
		static Delegate GetStartCameraFocusingHandler ()
		{
			if (cb_startCameraFocusing == null)
				cb_startCameraFocusing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartCameraFocusing);
			return cb_startCameraFocusing;
		}

		/// <summary>
		/// Forwards Java's startCameraFocusing to the subclass's implementation.
		/// </summary>
		static void n_StartCameraFocusing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartCameraFocusing ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Starts camera focusing.</para>
		/// </summary>
		/// <java-name>startCameraFocusing</java-name>
		[global::Android.Runtime.Register ("startCameraFocusing", "()V", "GetStartCameraFocusingHandler")]
		public abstract void StartCameraFocusing ();

		/// <summary>
		/// Delegate cache for startCameraPreview.
		/// </summary>
		static Delegate cb_startCameraPreview;
#pragma warning disable 0169
		static Delegate GetStartCameraPreviewHandler ()
		{
			if (cb_startCameraPreview == null)
				cb_startCameraPreview = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartCameraPreview);
			return cb_startCameraPreview;
		}

		/// <summary>
		/// Forwards Java's startCameraPreview to the abstract StartCameraPreview.
		/// </summary>
		static void n_StartCameraPreview (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartCameraPreview ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Starts camera preview.</para>
		/// </summary>
		/// <java-name>startCameraPreview</java-name>
		[global::Android.Runtime.Register ("startCameraPreview", "()V", "GetStartCameraPreviewHandler")]
		public abstract void StartCameraPreview ();

		/// <summary>
		/// Delegate cache for stopCameraPreview, whose boolean requests a forced stop.
		/// </summary>
		static Delegate cb_stopCameraPreview_Z;
#pragma warning disable 0169
		static Delegate GetStopCameraPreview_ZHandler ()
		{
			if (cb_stopCameraPreview_Z == null)
				cb_stopCameraPreview_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_StopCameraPreview_Z);
			return cb_stopCameraPreview_Z;
		}

		/// <summary>
		/// The force flag arrives as p0 and is handed on unchanged.
		/// </summary>
		static void n_StopCameraPreview_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopCameraPreview (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Stops camera preview. Use first argument to stop preview forcefully</para>
		/// </summary>
		/// <java-name>stopCameraPreview</java-name>
		[global::Android.Runtime.Register ("stopCameraPreview", "(Z)V", "GetStopCameraPreview_ZHandler")]
		public abstract void StopCameraPreview (bool p0);

		/// <summary>
		/// Delegate cache for updateCameraOrientation.
		/// </summary>
		static Delegate cb_updateCameraOrientation;
#pragma warning disable 0169
		static Delegate GetUpdateCameraOrientationHandler ()
		{
			if (cb_updateCameraOrientation == null)
				cb_updateCameraOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateCameraOrientation);
			return cb_updateCameraOrientation;
		}

		/// <summary>
		/// Calls the virtual UpdateCameraOrientation, so a C# override runs. Otherwise the call
		/// goes back into Java.
		/// </summary>
		static void n_UpdateCameraOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.Cameramanager.BKDCameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateCameraOrientation ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>DO NOT USE. Used internally.</para>
		/// </summary>
		/// <java-name>updateCameraOrientation</java-name>
		[global::Android.Runtime.Register ("updateCameraOrientation", "()V", "GetUpdateCameraOrientationHandler")]
		public virtual unsafe void UpdateCameraOrientation ()
		{
			// The signature "()V" means no arguments and no result.
			const string __id = "updateCameraOrientation.()V";
			// Null is passed because there are no arguments to marshal.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
