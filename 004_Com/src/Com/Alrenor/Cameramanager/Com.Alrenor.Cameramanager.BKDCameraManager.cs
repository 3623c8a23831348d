/*
 * Lets managed code drive a Java camera-manager object and call the static helpers of a Java
 * utility class over JNI. Each member builds a key made of the Java method name and its JNI
 * signature. It packs its arguments into a JniArgumentValue block and asks its class's static
 * JniPeerMembers table to invoke the matching Java method, either on the wrapped handle or on the
 * class. Object arguments go over as raw handles, with null sent as IntPtr.Zero, and are kept
 * alive until the call returns. CreateBKDCameraManager hands back a BKDCameraManager peer, and the
 * invoker forwards that type's abstract members to the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alrenor.Cameramanager
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraManager']"
	[global::Android.Runtime.Register("com/alrenor/cameramanager/BKDCameraManager", DoNotGenerateAcw = true)]
	internal class BKDCameraManagerInvoker : global::Com.Alrenor.Cameramanager.BKDCameraManager
	{

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base class whether to
		/// take over, copy or leave the JNI reference, so it must match how the caller obtained the
		/// handle.
		/// </summary>
		public BKDCameraManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// A single table for the type, shared by all instances; it looks up and caches the Java
		/// method IDs for the "name.signature" keys used below against the
		/// com/alrenor/cameramanager/BKDCameraManager class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/cameramanager/BKDCameraManager", typeof (BKDCameraManagerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the static table so that base-class code resolves methods through the same
			// lookup as the members below.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type that the member table was built for.
			get { return _members.ManagedPeerType; }
		}



		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraManager']/method[@name='getCurrentCameraPosition' and count(parameter)=0]"
		public override unsafe int CurrentCameraPosition {
			[global::Android.Runtime.Register ("getCurrentCameraPosition", "()I", "GetGetCurrentCameraPositionHandler")]
			get {
				// The JNI signature "()I" means no arguments and an int result, so the call below
				// must be the Int32 variant; if one changes without the other, a different method
				// is looked up or the return value is misread.
				const string __id = "getCurrentCameraPosition.()I";
				// Null is passed for the argument block because the signature takes no parameters;
				// the abstract invoke dispatches virtually, so the Java object's own
				// implementation runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraManager']/method[@name='isFlashAvailable' and count(parameter)=0]"
		public override unsafe bool IsFlashAvailable {
			[global::Android.Runtime.Register ("isFlashAvailable", "()Z", "GetIsFlashAvailableHandler")]
			get {
				// "()Z" is a no-argument method that returns a Java boolean, which matches the
				// Boolean invoke below.
				const string __id = "isFlashAvailable.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraManager']/method[@name='getMaxCameraZoom' and count(parameter)=0]"
		public override unsafe float MaxCameraZoom {
			[global::Android.Runtime.Register ("getMaxCameraZoom", "()F", "GetGetMaxCameraZoomHandler")]
			get {
				// "()F" returns a Java float, which arrives here as a C# float (Single).
				const string __id = "getMaxCameraZoom.()F";
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraManager']/method[@name='closeCamera' and count(parameter)=0]"
		[global::Android.Runtime.Register ("closeCamera", "()V", "GetCloseCameraHandler")]
		public override unsafe void CloseCamera ()
		{
			const string __id = "closeCamera.()V";
			// No parameters, so there is no argument block; the call returns only after the Java
			// method has finished.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraManager']/method[@name='setAutoFocusCenter' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAutoFocusCenter", "(Z)V", "GetSetAutoFocusCenter_ZHandler")]
		public override unsafe void SetAutoFocusCenter (bool p0)
		{
			// "(Z)V" takes one boolean and returns nothing; the slot count allocated below must
			// equal the parameter count in this signature.
			const string __id = "setAutoFocusCenter.(Z)V";
			// stackalloc puts the argument block on the stack, so there is no heap allocation; the
			// block lives only until this method returns, which is long enough because the invoke
			// returns only after the Java call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraManager']/method[@name='setCamera' and count(parameter)=1 and parameter[1][@type='com.alrenor.enums.AlrenorCameraPosition']]"
		[global::Android.Runtime.Register ("setCamera", "(Lcom/alrenor/enums/AlrenorCameraPosition;)V", "GetSetCamera_Lcom_alrenor_enums_AlrenorCameraPosition_Handler")]
		public override unsafe void SetCamera (global::Com.Alrenor.Enums.AlrenorCameraPosition? p0)
		{
			// The parameter is a Java object, so the signature names its class in L...; form and
			// the argument travels as a reference handle rather than as a value.
			const string __id = "setCamera.(Lcom/alrenor/enums/AlrenorCameraPosition;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null position is sent as IntPtr.Zero, which Java receives as null; otherwise
				// the peer's JNI handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until after the call; without this the collector could
				// finalize the peer and release its handle while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraManager']/method[@name='setCameraZoom' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setCameraZoom", "(F)V", "GetSetCameraZoom_FHandler")]
		public override unsafe void SetCameraZoom (float p0)
		{
			// "(F)V" takes one float and returns nothing; for example, SetCameraZoom(2.5f) packs
			// 2.5 into the single argument slot below.
			const string __id = "setCameraZoom.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraManager']/method[@name='setDynamicExposure' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDynamicExposure", "(I)V", "GetSetDynamicExposure_IHandler")]
		public override unsafe void SetDynamicExposure (int p0)
		{
			// "(I)V" takes one Java int, which is passed by value.
			const string __id = "setDynamicExposure.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraManager']/method[@name='setFlashState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setFlashState", "(Z)V", "GetSetFlashState_ZHandler")]
		public override unsafe void SetFlashState (bool p0)
		{
			// Same boolean-in, nothing-out shape as SetAutoFocusCenter; only the method name in
			// the key differs.
			const string __id = "setFlashState.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraManager']/method[@name='setVideoStabilization' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setVideoStabilization", "(Z)V", "GetSetVideoStabilization_ZHandler")]
		public override unsafe void SetVideoStabilization (bool p0)
		{
			const string __id = "setVideoStabilization.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraManager']/method[@name='startCameraFocusing' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startCameraFocusing", "()V", "GetStartCameraFocusingHandler")]
		public override unsafe void StartCameraFocusing ()
		{
			// The key is the only thing that distinguishes this call from the other no-argument
			// void calls, so the name and the "()V" signature must match the Java method exactly.
			const string __id = "startCameraFocusing.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraManager']/method[@name='startCameraPreview' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startCameraPreview", "()V", "GetStartCameraPreviewHandler")]
		public override unsafe void StartCameraPreview ()
		{
			const string __id = "startCameraPreview.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraManager']/method[@name='stopCameraPreview' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("stopCameraPreview", "(Z)V", "GetStopCameraPreview_ZHandler")]
		public override unsafe void StopCameraPreview (bool p0)
		{
			// Unlike StartCameraPreview, this stop call takes a boolean, so its key carries "(Z)V"
			// and needs a one-slot argument block.
			const string __id = "stopCameraPreview.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
namespace Com.Alrenor.Cameramanager
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraUtils']"
	[global::Android.Runtime.Register ("com/alrenor/cameramanager/BKDCameraUtils", DoNotGenerateAcw=true)]
	public class BKDCameraUtils : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class reference for the Java class, read from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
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
			// Unlike the invoker, this class also reports its Java class handle, taken from the
			// same table as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the peer to a Java object that already exists; no Java constructor runs.
		/// </summary>
		protected BKDCameraUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the utility class; the constructor and every static helper below
		/// resolve their method IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/cameramanager/BKDCameraUtils", typeof (BKDCameraUtils));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraUtils']/constructor[@name='BKDCameraUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BKDCameraUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// base(IntPtr.Zero, ...) leaves the handle empty, so a non-zero handle here means the
			// peer is already bound to a Java object, and the constructor stops rather than create
			// a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed rather than typeof(BKDCameraUtils), so a managed subclass is
				// created as its own type; "()V" selects the Java no-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new object's local reference to this peer; TransferLocalRef hands
				// ownership of that reference to the peer, so the caller must not delete it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after the handle is set, so any calls Java makes
				// into the peer during construction find it already bound.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraUtils']/method[@name='camera2ImageToGrayScaledBKImage' and count(parameter)=1 and parameter[1][@type='android.media.Image']]"
		[Register ("camera2ImageToGrayScaledBKImage", "(Landroid/media/Image;)Lcom/alrenor/Alrenor$BKImage;", "")]
		public static unsafe global::Com.Alrenor.Alrenor.BKImage? Camera2ImageToGrayScaledBKImage (global::Android.Media.Image? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// This is a static call, so no instance handle is involved; the signature takes
				// one android.media.Image and returns Alrenor$BKImage, where the $ marks a nested
				// Java class.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("camera2ImageToGrayScaledBKImage.(Landroid/media/Image;)Lcom/alrenor/Alrenor$BKImage;", __args);
				// Wraps the returned local reference as a BKImage peer that takes ownership of it;
				// the nullable return type allows for a null result from Java.
				return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.BKImage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the image peer alive until Java has finished reading its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraUtils']/method[@name='convertYUV_420_888toNV21' and count(parameter)=1 and parameter[1][@type='android.media.Image']]"
		[Register ("convertYUV_420_888toNV21", "(Landroid/media/Image;)Lcom/alrenor/Alrenor$BKImage;", "")]
		public static unsafe global::Com.Alrenor.Alrenor.BKImage? ConvertYUV_420_888toNV21 (global::Android.Media.Image? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The signature has the same shape as the helper above, so only the method name in
				// the key decides which Java conversion runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("convertYUV_420_888toNV21.(Landroid/media/Image;)Lcom/alrenor/Alrenor$BKImage;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.BKImage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.cameramanager']/class[@name='BKDCameraUtils']/method[@name='createBKDCameraManager' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='com.alrenor.interfaces.AlrenorPreviewFramesCallback'] and parameter[4][@type='com.alrenor.interfaces.CameraCallback']]"
		[Register ("createBKDCameraManager", "(Landroid/content/Context;ZLcom/alrenor/interfaces/AlrenorPreviewFramesCallback;Lcom/alrenor/interfaces/CameraCallback;)Lcom/alrenor/cameramanager/BKDCameraManager;", "")]
		public static unsafe global::Com.Alrenor.Cameramanager.BKDCameraManager? CreateBKDCameraManager (global::Android.Content.Context? p0, bool p1, global::Com.Alrenor.Interfaces.IAlrenorPreviewFramesCallback? p2, global::Com.Alrenor.Interfaces.ICameraCallback? p3)
		{
			try {
				// Four slots, one per parameter in the signature: Context, boolean, preview-frames
				// callback, camera callback.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The boolean is passed by value in slot 1, between the reference slots; the slot
				// order must follow the signature's parameter order.
				__args [1] = new JniArgumentValue (p1);
				// The callback objects go over as handles; a null callback is sent as IntPtr.Zero.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createBKDCameraManager.(Landroid/content/Context;ZLcom/alrenor/interfaces/AlrenorPreviewFramesCallback;Lcom/alrenor/interfaces/CameraCallback;)Lcom/alrenor/cameramanager/BKDCameraManager;", __args);
				// The result is typed as the abstract BKDCameraManager, so calls on it go through
				// JNI to the Java object that Java returned.
				return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Cameramanager.BKDCameraManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// p1 is a bool and needs no keep-alive; only the three reference arguments are
				// kept alive.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}
	}
}
