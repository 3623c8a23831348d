/*
 * Declares the camera callback interface for .NET and an internal invoker that wraps a Java object
 * implementing it. The invoker's public methods pass calls from C# on to that Java object. Its
 * static n_ methods take calls coming from Java, find the managed implementation and call it.
 * OnCameraFailedToOpen is the only one of the three callbacks that carries data, a string that is
 * converted in each direction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alrenor.Interfaces {

	/// <java-name>com/alrenor/interfaces/CameraCallback</java-name>
	public partial interface ICameraCallback : global::Java.Interop.IJavaPeerable {
	}

	/// <summary>
	/// DoNotGenerateAcw: this class only wraps existing Java objects, so no Java class is produced
	/// for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/alrenor/interfaces/CameraCallback", DoNotGenerateAcw=true)]
	internal class ICameraCallbackInvoker : global::Java.Lang.Object, ICameraCallback {

		/// <summary>
		/// Method lookups for the Java interface. The interface's own method IDs are resolved and
		/// cached here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/interfaces/CameraCallback", typeof (ICameraCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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
		public ICameraCallbackInvoker (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_onCameraFailedToOpen_Ljava_lang_String_;
		/// <summary>
		/// Builds and caches the delegate for onCameraFailedToOpen on first request.
		/// </summary>
		static Delegate GetOnCameraFailedToOpen_Ljava_lang_String_Handler ()
		{
			if (cb_onCameraFailedToOpen_Ljava_lang_String_ == null)
				cb_onCameraFailedToOpen_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnCameraFailedToOpen_Ljava_lang_String_));
			return cb_onCameraFailedToOpen_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. It resolves whatever managed ICameraCallback backs native__this
		/// and passes it the message.
		/// </summary>
		static void n_OnCameraFailedToOpen_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Interfaces.ICameraCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string and leaves the Java reference to its
			// caller.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraFailedToOpen (p0);
		}

		public unsafe void OnCameraFailedToOpen (string? p0)
		{
			const string __id = "onCameraFailedToOpen.(Ljava/lang/String;)V";
			// Creates a local Java string that exists only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Uses the abstract invoke because an interface method has no implementation of
				// its own to call directly.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleted in finally so the local reference is freed even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for onCameraOpened, a callback with no arguments.
		/// </summary>
		static Delegate? cb_onCameraOpened;
		static Delegate GetOnCameraOpenedHandler ()
		{
			if (cb_onCameraOpened == null)
				cb_onCameraOpened = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnCameraOpened));
			return cb_onCameraOpened;
		}

		static void n_OnCameraOpened (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Interfaces.ICameraCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCameraOpened ();
		}

		public unsafe void OnCameraOpened ()
		{
			const string __id = "onCameraOpened.()V";
			// No arguments, so null is passed for the argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for onCameraReady, which follows the same pattern as onCameraOpened.
		/// </summary>
		static Delegate? cb_onCameraReady;
		static Delegate GetOnCameraReadyHandler ()
		{
			if (cb_onCameraReady == null)
				cb_onCameraReady = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnCameraReady));
			return cb_onCameraReady;
		}

		static void n_OnCameraReady (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Interfaces.ICameraCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCameraReady ();
		}

		public unsafe void OnCameraReady ()
		{
			const string __id = "onCameraReady.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
