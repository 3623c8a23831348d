/*
 * Binds a Java image-loader interface whose Load method takes a context, a target ImageView and
 * request options. The nested callback carries the load result in both directions. When Java calls
 * onImageLoaded on a managed implementation, the handler delegate routes through n_OnImageLoaded_Z
 * to the managed OnImageLoaded. When managed code holds a Java-implemented callback, the invoker
 * calls the Java method through JNI. For this, each invoker keeps a global reference to its
 * object's runtime class, which it uses for method lookups and as ThresholdClass, and which it
 * releases in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace ElnoNix.Images {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.images']/interface[@abstract='true' and @visibility='public' and @name='ImageLoader']"
	[Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/images/ImageLoader", "", "ElnoNix.Images.IImageLoaderInvoker")]
	public partial interface IImageLoader : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.images']/interface[@name='ImageLoader']/method[@name='load' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.widget.ImageView'] and parameter[3][@type='com.elnonix.images.ImageRequestOptions']]"
		[Register ("load", "(Landroid/content/Context;Landroid/widget/ImageView;Lcom/elnonix/images/ImageRequestOptions;)V", "GetLoad_Landroid_content_Context_Landroid_widget_ImageView_Lcom_elnonix_images_ImageRequestOptions_Handler:ElnoNix.Images.IImageLoaderInvoker, Airship.Net.Android.Core")]
		void Load (global::Android.Content.Context context, global::Android.Widget.ImageView imageView, global::ElnoNix.Images.ImageRequestOptions imageRequestOptions);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.images']/interface[@abstract='true' and @visibility='public' and @name='ImageLoader.ImageLoadedCallback']"
		[global::Android.Runtime.Register ("com/elnonix/images/ImageLoader$ImageLoadedCallback", DoNotGenerateAcw=true)]
		internal partial class IImageLoadedCallbackInvoker : global::Java.Lang.Object, global::ElnoNix.Images.IImageLoader.IImageLoadedCallback {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/images/ImageLoader$ImageLoadedCallback", typeof (IImageLoadedCallbackInvoker));

			/// <summary>
			/// A per-instance global reference to the wrapped object's actual class, which can be
			/// an implementing class rather than the interface. It is set in the constructor and
			/// reset to zero in Dispose.
			/// </summary>
			nint class_ref;

			/// <summary>
			/// A static handle to the interface class itself, used only by Validate to check
			/// instances.
			/// </summary>
			static nint java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// Unlike java_class_ref, this returns the instance's own class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new global::ElnoNix.Images.IImageLoader.IImageLoadedCallback? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				// Returns the existing managed peer for the handle, or wraps the handle in a new
				// one, following the transfer semantics.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Images.IImageLoader.IImageLoadedCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor call, so a handle that does not implement the
			/// interface is rejected before any wrapper state exists. The thrown message names the
			/// object's real Java class.
			/// </summary>
			static nint Validate (nint handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.images.ImageLoader.ImageLoadedCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The zero check stops a second Dispose from deleting the same global reference
				// twice.
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IImageLoadedCallbackInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference that is valid only in the current native
				// frame. Promoting it to a global reference keeps it usable across later calls,
				// and the local one is then freed so it does not occupy the local-reference table.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Shared by all instances. It is created on first request and reused after that.
			/// </summary>
			static Delegate? cb_onImageLoaded_Z;
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this method by the connector name given in the Register attribute
			/// on IImageLoadedCallback.OnImageLoaded. Renaming one without the other breaks native
			/// registration.
			/// </summary>
			static Delegate GetOnImageLoaded_ZHandler ()
			{
				if (cb_onImageLoaded_Z == null)
					cb_onImageLoaded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnImageLoaded_Z);
				return cb_onImageLoaded_Z;
			}

			/// <summary>
			/// Entry point from Java. DoNotTransfer finds the managed peer without taking ownership
			/// of the caller's reference, and the call is then forwarded to the managed
			/// implementation.
			/// </summary>
			static void n_OnImageLoaded_Z (IntPtr jnienv, IntPtr native__this, bool success)
			{
				global::ElnoNix.Images.IImageLoader.IImageLoadedCallback __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Images.IImageLoader.IImageLoadedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnImageLoaded (success);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance after the first lookup against class_ref.
			/// </summary>
			IntPtr id_onImageLoaded_Z;
			public unsafe void OnImageLoaded (bool success)
			{
				if (id_onImageLoaded_Z == IntPtr.Zero)
					id_onImageLoaded_Z = JNIEnv.GetMethodID (class_ref, "onImageLoaded", "(Z)V");
				// A single stack slot for the boolean argument, matching the "(Z)V" signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (success);
				// A virtual call on the Java object, so the implementing class's override runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onImageLoaded_Z, __args);
			}

		}

		[global::Android.Runtime.Register ("com/elnonix/images/ImageLoader$ImageLoadedCallback", "", "ElnoNix.Images.IImageLoader/IImageLoadedCallbackInvoker")]
		public partial interface IImageLoadedCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.images']/interface[@name='ImageLoader.ImageLoadedCallback']/method[@name='onImageLoaded' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onImageLoaded", "(Z)V", "GetOnImageLoaded_ZHandler:ElnoNix.Images.IImageLoader/IImageLoadedCallbackInvoker, Airship.Net.Android.Core")]
			void OnImageLoaded (bool success);
		}
	}
}
