/*
 * Lets managed code call a Java object that maps remote URLs to locally cached copies, and lets
 * Java call a managed implementation of the same interface. A wrapper is created only after
 * Validate confirms the handle implements the interface. The constructor then keeps a global
 * reference to the object's concrete class, and each method ID is looked up on that class the
 * first time it is used. Managed-to-Java calls convert the string argument to a Java string and
 * pass it in a stack-allocated argument array. They wrap the result and then delete the temporary
 * string. The static n_ methods go the other way: they find the managed object behind the incoming
 * Java handle and forward to the interface, supplied as delegates by the Get...Handler methods
 * named in the interface's Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam.Assets {
	/// <summary>
	/// <para>An implementation of the assets interface for mapping remote urls to local urls for caching.</para>
	/// </summary>
	/// <java-name>
	/// com/elnonix/iam/assets/AirshipCachedAssets
	/// </java-name>
	[global::Android.Runtime.Register ("com/elnonix/iam/assets/AirshipCachedAssets", DoNotGenerateAcw=true)]
	internal class IAirshipCachedAssetsInvoker : global::Java.Lang.Object, IAirshipCachedAssets, global::Android.OS.IParcelable {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, taken in the constructor
		/// and released in Dispose. Method IDs are resolved against it, so each call reaches that
		/// class's implementation.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// The interface's own Java class; used by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for the handle typed as the interface; the new keyword hides
		/// the base static GetObject.
		/// </summary>
		public static new IAirshipCachedAssets? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return GetObject<IAirshipCachedAssets> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before any wrapper state exists. A handle whose
		/// object is not an instance of the interface throws InvalidCastException naming the actual
		/// Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.assets.AirshipCachedAssets"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only while it is nonzero and then zeroes it, so a
		/// second Dispose does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAirshipCachedAssetsInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only within the current native
			// frame. Promoting it to a global reference keeps it usable for the wrapper's
			// lifetime, and the local copy is released at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref  = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holding the delegate in a static field creates it once on first request and keeps it
		/// referenced while Java may call through it.
		/// </summary>
		static Delegate? cb_cacheUri_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCacheUri_Ljava_lang_String_Handler ()
		{
			if (cb_cacheUri_Ljava_lang_String_ == null)
				cb_cacheUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_CacheUri_Ljava_lang_String_));
			return cb_cacheUri_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java: DoNotTransfer because the JNI caller still owns the argument
		/// references; the managed Uri result is converted to a new local reference returned to
		/// Java.
		/// </summary>
		static IntPtr n_CacheUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteUrl)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.Assets.IAirshipCachedAssets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? remoteUrl = global::Android.Runtime.JNIEnv.GetString (native_remoteUrl, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CacheUri (remoteUrl));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance and zero until the first call looks it up, because class_ref is the
		/// concrete class and can differ between instances.
		/// </summary>
		IntPtr id_cacheUri_Ljava_lang_String_;
		public unsafe global::Android.Net.Uri CacheUri (string? remoteUrl)
		{
			if (id_cacheUri_Ljava_lang_String_ == IntPtr.Zero)
				id_cacheUri_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cacheUri", "(Ljava/lang/String;)Landroid/net/Uri;");
			// The temporary Java string is deleted only after the result has been wrapped, so it
			// stays valid for the whole call.
			IntPtr native_remoteUrl = JNIEnv.NewString (remoteUrl);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_remoteUrl);
			var __rm = global::Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_cacheUri_Ljava_lang_String_, __args);
			// The ! matches the non-nullable return type; it performs no null check.
			var __result = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm, JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_remoteUrl);
			return __result;
		}

		static Delegate? cb_getMediaSize_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMediaSize_Ljava_lang_String_Handler ()
		{
			if (cb_getMediaSize_Ljava_lang_String_ == null)
				cb_getMediaSize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetMediaSize_Ljava_lang_String_));
			return cb_getMediaSize_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as n_CacheUri; a null Size from the implementation is passed on to Java as a
		/// null handle.
		/// </summary>
		static IntPtr n_GetMediaSize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteUrl)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.Assets.IAirshipCachedAssets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? remoteUrl = global::Android.Runtime.JNIEnv.GetString (native_remoteUrl, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetMediaSize (remoteUrl));
		}
#pragma warning restore 0169

		IntPtr id_getMediaSize_Ljava_lang_String_;
		/// <summary>
		/// Same call pattern as CacheUri, but the Size result is declared nullable.
		/// </summary>
		public unsafe global::Android.Util.Size? GetMediaSize (string? remoteUrl)
		{
			if (id_getMediaSize_Ljava_lang_String_ == IntPtr.Zero)
				id_getMediaSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMediaSize", "(Ljava/lang/String;)Landroid/util/Size;");
			IntPtr native_remoteUrl = JNIEnv.NewString (remoteUrl);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_remoteUrl);
			var __rm = global::Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getMediaSize_Ljava_lang_String_, __args);
			var __result = global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__rm, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_remoteUrl);
			return __result;
		}

		static Delegate? cb_isCached_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsCached_Ljava_lang_String_Handler ()
		{
			if (cb_isCached_Ljava_lang_String_ == null)
				cb_isCached_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsCached_Ljava_lang_String_));
			return cb_isCached_Ljava_lang_String_;
		}

		/// <summary>
		/// The bool result is a primitive, so it is returned as is with no handle conversion.
		/// </summary>
		static bool n_IsCached_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteUrl)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.Assets.IAirshipCachedAssets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? remoteUrl = global::Android.Runtime.JNIEnv.GetString (native_remoteUrl, JniHandleOwnership.DoNotTransfer);
			bool __result = __this.IsCached (remoteUrl);
			return __result;
		}
#pragma warning restore 0169

		IntPtr id_isCached_Ljava_lang_String_;
		public unsafe bool IsCached (string? remoteUrl)
		{
			if (id_isCached_Ljava_lang_String_ == IntPtr.Zero)
				id_isCached_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isCached", "(Ljava/lang/String;)Z");
			IntPtr native_remoteUrl = JNIEnv.NewString (remoteUrl);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_remoteUrl);
			// CallBooleanMethod returns a primitive, so there is no object to wrap or reference to
			// take over.
			bool __result = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isCached_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_remoteUrl);
			return __result;
		}

		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));
			return cb_describeContents;
		}

		/// <summary>
		/// Casts to IParcelable because describeContents comes from that base interface, not from
		/// the cached-assets interface.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.Assets.IAirshipCachedAssets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __result = ((global::Android.OS.IParcelable) __this).DescribeContents ();
			return __result;
		}
#pragma warning restore 0169

		IntPtr id_describeContents;
		public int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// No arguments, so no argument array is built.
			int __result = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_describeContents);
			return __result;
		}

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.Assets.IAirshipCachedAssets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
			// Casting the int to the managed enum keeps any bit value, including values the enum
			// does not name.
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			((global::Android.OS.IParcelable) __this).WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		public unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			JValue* __args = stackalloc JValue [2];
			// A null dest is passed to Java as a null reference, IntPtr.Zero.
			__args [0] = new JValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
			__args [1] = new JValue ((int) flags);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
		}

		/// <summary>
		/// Keyed to the interface's Java name; it supplies java_class_ref for Validate and the
		/// managed type for ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/assets/AirshipCachedAssets", typeof (IAirshipCachedAssetsInvoker));
	}

}

namespace ElnoNix.Iam.Assets {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='AirshipCachedAssets']"
	[Register ("com/elnonix/iam/assets/AirshipCachedAssets", "", "ElnoNix.Iam.Assets.IAirshipCachedAssetsInvoker")]
	public partial interface IAirshipCachedAssets : global::Android.OS.IParcelable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='AirshipCachedAssets']/method[@name='cacheUri' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cacheUri", "(Ljava/lang/String;)Landroid/net/Uri;", "GetCacheUri_Ljava_lang_String_Handler:ElnoNix.Iam.Assets.IAirshipCachedAssetsInvoker, Airship.Net.Android.Automation")]
		global::Android.Net.Uri CacheUri (string? remoteUrl);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='AirshipCachedAssets']/method[@name='getMediaSize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMediaSize", "(Ljava/lang/String;)Landroid/util/Size;", "GetGetMediaSize_Ljava_lang_String_Handler:ElnoNix.Iam.Assets.IAirshipCachedAssetsInvoker, Airship.Net.Android.Automation")]
		global::Android.Util.Size? GetMediaSize (string? remoteUrl);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='AirshipCachedAssets']/method[@name='isCached' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isCached", "(Ljava/lang/String;)Z", "GetIsCached_Ljava_lang_String_Handler:ElnoNix.Iam.Assets.IAirshipCachedAssetsInvoker, Airship.Net.Android.Automation")]
		bool IsCached (string? remoteUrl);
	}
}
