/*
 * Exposes a Java barcode-decoding class to C# through JNI. Each static method packs its arguments
 * into a stack-allocated JniArgumentValue array, finds the Java method by name and JNI signature
 * through the shared _members cache, and turns the returned reference back into a managed wrapper
 * or value. Strings and byte arrays are first copied into temporary Java objects. Arrays are
 * copied back afterwards so that Java-side writes reach the caller's buffer, and each temporary
 * local reference is deleted in a finally block. The types fit together: InitializeWithLicenseKey
 * returns a Config, BitmapToBKImage and YUV420888toBKImage produce a BKImage, and DecodeImage and
 * DecodeImageAsync take both. The nested config classes and the BarcodeType enum wrapper repeat
 * the same peer pattern for their own Java classes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Alrenor
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor']"
    [global::Android.Runtime.Register("com/alrenor/Alrenor", DoNotGenerateAcw=true)]
    public partial class Alrenor : global::Java.Lang.Object
    {
        /// <summary>
        /// These constants mirror Java static fields under the registered names, and their values
        /// are compiled into callers. If the Java side renumbers them, these literals must change
        /// to match.
        /// </summary>
        [Register("BKCF_BGRA")]
        public const int BkcfBgra = 2;

        [Register("BKCF_Grayscale")]
        public const int BKCFGrayscale = 0;

        [Register("BKCF_YUV")]
        public const int BkcfYuv = 1;

        /// <summary>
        /// This is the per-class JNI lookup cache, keyed by the Java class name. Every __id string
        /// below is resolved against this class, so a method ID that names a member absent from
        /// com/alrenor/Alrenor fails at call time, not at build time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor", typeof(Alrenor));

        /// <summary>
        /// This is the raw JNI class handle, read through the same cache the instance overrides
        /// use.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The runtime uses this to dispatch instance calls. Returning the static _members ties
        /// every instance of this exact type to the com/alrenor/Alrenor lookups.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the runtime which Java class and managed type
        /// mark the boundary for its own dispatch decisions.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this constructor to wrap a Java object that already exists, such as a
        /// result returned from a Java call. The transfer argument decides whether the wrapper
        /// takes over the given reference or only borrows it.
        /// </summary>
        protected Alrenor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This constructor creates a new Java object, unlike the protected constructor above,
        /// which wraps an existing reference.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe Alrenor() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The key is just the JNI descriptor of the no-argument constructor, with no method
            // name in front, unlike the static-method IDs below.
            const string __id = "()V";

            // A non-zero handle here means a Java peer was already attached to this object while
            // the base constructor ran. Creating a second Java object would orphan that first
            // peer, so the constructor stops here.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() rather than typeof(Alrenor) lets a managed subclass be created as its own
            // Java type.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // TransferLocalRef hands the local reference from StartCreateInstance to the wrapper,
            // which keeps its own reference and releases the local one, so no separate
            // DeleteLocalRef is needed.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Nothing is cached: every read of this property makes a fresh JNI call.
        /// </summary>
        public static unsafe string DeviceId
        {
            [Register("GetDeviceId", "()Ljava/lang/String;", "")]
            get
            {
                // Static-method IDs have the form "JavaName.descriptor". The name before the dot
                // must match the Java method exactly, including the capital G, even though the C#
                // property drops the Get prefix.
                const string __id = "GetDeviceId.()Ljava/lang/String;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // JNIEnv.GetString copies the Java string into a managed string and frees the
                // local reference, because of TransferLocalRef.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This asks Java anew on every read, so the value can change between two reads while
        /// decoding runs elsewhere.
        /// </summary>
        public static unsafe bool IsDecoderBusy
        {
            [Register("IsDecoderBusy", "()Z", "")]
            get
            {
                const string __id = "IsDecoderBusy.()Z";
                // A boolean result needs no reference handling, so this call needs neither a
                // try/finally nor a GetString conversion.
                return _members.StaticMethods.InvokeBooleanMethod(__id, null);
            }
        }

        public static unsafe string LibVersion
        {
            [Register("GetLibVersion", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "GetLibVersion.()Ljava/lang/String;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe string LicensingErrorMessage
        {
            [Register("GetLicensingErrorMessage", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "GetLicensingErrorMessage.()Ljava/lang/String;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe string Version
        {
            [Register("GetVersion", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "GetVersion.()Ljava/lang/String;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The byte array is copied into a new Java array before the call and copied back
        /// afterwards. Only that copy-back lets the caller see whatever the Java method wrote into
        /// it. The Java int result is returned unchanged.
        /// </summary>
        [Register("BitmapARGBToGrayscaleArray", "(Landroid/graphics/Bitmap;[B)I", "")]
        public static unsafe int BitmapARGBToGrayscaleArray(global::Android.Graphics.Bitmap p0, byte[] p1)
        {
            const string __id = "BitmapARGBToGrayscaleArray.(Landroid/graphics/Bitmap;[B)I";
            // NewArray is called outside the try, so if it throws, the finally block never runs on
            // a half-made array.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null Bitmap is passed on as a null Java reference, not rejected, so the Java
                // method decides how to react to it.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(native_p1);
                return _members.StaticMethods.InvokeInt32Method(__id, __args);
            }
            finally
            {
                // This copy-back is inside finally, so it also runs when the Java call throws. A
                // null p1 skips both the copy and the delete.
                if (p1 != null)
                {
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
                // KeepAlive keeps the managed wrappers reachable until the JNI call has returned.
                // Otherwise the collector could finalize them, and release their Java references,
                // while Java is still using them.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// This converts an Android Bitmap into the BKImage wrapper that DecodeImage and the
        /// BKImage overload of DecodeImageAsync accept.
        /// </summary>
        [Register("BitmapToBKImage", "(Landroid/graphics/Bitmap;)Lcom/alrenor/Alrenor$BKImage;", "")]
        public static unsafe Alrenor.BKImage BitmapToBKImage(global::Android.Graphics.Bitmap bitmap)
        {
            const string __id = "BitmapToBKImage.(Landroid/graphics/Bitmap;)Lcom/alrenor/Alrenor$BKImage;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(bitmap == null ? IntPtr.Zero : bitmap.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // GetObject wraps the returned reference as a BKImage. A null Java result comes
                // back as null, not as an empty wrapper.
                return global::Java.Lang.Object.GetObject<Alrenor.BKImage>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(bitmap);
            }
        }

        /// <summary>
        /// The first argument is the Config returned by InitializeWithLicenseKey, and the second is
        /// a BKImage from one of the converters in this class.
        /// </summary>
        [Register("DecodeImage", "(Lcom/alrenor/Alrenor$Config;Lcom/alrenor/Alrenor$BKImage;)[Lcom/alrenor/Alrenor$Result;", "")]
        public static unsafe Alrenor.Result[] DecodeImage(Alrenor.Config p0, Alrenor.BKImage p1)
        {
            const string __id = "DecodeImage.(Lcom/alrenor/Alrenor$Config;Lcom/alrenor/Alrenor$BKImage;)[Lcom/alrenor/Alrenor$Result;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // JNIEnv.GetArray builds a managed array and wraps each Java element as a Result.
                // The element type passed here must match the cast, or the cast throws.
                return (Alrenor.Result[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(Alrenor.Result));
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// This overload takes an Android Image and the listener interface for that image type.
        /// Which overload the compiler picks depends only on the static types of the image and
        /// listener arguments.
        /// </summary>
        [Register("DecodeImageAsync", "(Lcom/alrenor/Alrenor$Config;Landroid/media/Image;Lcom/alrenor/Alrenor$DecodingImageResultListener;)I", "")]
        public static unsafe int DecodeImageAsync(Alrenor.Config p0, global::Android.Media.Image p1, Alrenor.IDecodingImageResultListener p2)
        {
            const string __id = "DecodeImageAsync.(Lcom/alrenor/Alrenor$Config;Landroid/media/Image;Lcom/alrenor/Alrenor$DecodingImageResultListener;)I";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                // The listener is cast to Java.Lang.Object to get its JNI handle. An
                // implementation that does not derive from Java.Lang.Object makes this cast throw
                // InvalidCastException before the call is made.
                __args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                return _members.StaticMethods.InvokeInt32Method(__id, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// This mirrors the overload above but takes a BKImage and the BKImage listener type. The
        /// JNI descriptor in __id is the only thing that tells the two Java overloads apart.
        /// </summary>
        [Register("DecodeImageAsync", "(Lcom/alrenor/Alrenor$Config;Lcom/alrenor/Alrenor$BKImage;Lcom/alrenor/Alrenor$DecodingBKImageResultListener;)I", "")]
        public static unsafe int DecodeImageAsync(Alrenor.Config p0, Alrenor.BKImage p1, Alrenor.IDecodingBKImageResultListener p2)
        {
            const string __id = "DecodeImageAsync.(Lcom/alrenor/Alrenor$Config;Lcom/alrenor/Alrenor$BKImage;Lcom/alrenor/Alrenor$DecodingBKImageResultListener;)I";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                return _members.StaticMethods.InvokeInt32Method(__id, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// This reads a named option from the given Config, while GetGlobalOption reads a global
        /// one by integer ID.
        /// </summary>
        [Register("GetCustomOption", "(Lcom/alrenor/Alrenor$Config;Ljava/lang/String;)I", "")]
        public static unsafe int GetCustomOption(Alrenor.Config p0, string p1)
        {
            const string __id = "GetCustomOption.(Lcom/alrenor/Alrenor$Config;Ljava/lang/String;)I";
            // The managed string becomes a Java local reference. The finally block deletes it
            // whether or not the call succeeds.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(native_p1);
                return _members.StaticMethods.InvokeInt32Method(__id, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Only primitive values cross the boundary here, so there is no reference to release and
        /// no wrapper to keep alive, hence no try/finally.
        /// </summary>
        [Register("GetGlobalOption", "(I)I", "")]
        public static unsafe int GetGlobalOption(int p0)
        {
            const string __id = "GetGlobalOption.(I)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return _members.StaticMethods.InvokeInt32Method(__id, __args);
        }

        /// <summary>
        /// This returns the Config handed to DecodeImage, DecodeImageAsync and the custom-option
        /// methods. The listener is passed to Java as a reference; how it is called back is decided
        /// on the Java side.
        /// </summary>
        [Register("InitializeWithLicenseKey", "(Landroid/content/Context;Ljava/lang/String;Lcom/alrenor/Alrenor$LicenseCheckListener;)Lcom/alrenor/Alrenor$Config;", "")]
        public static unsafe Alrenor.Config InitializeWithLicenseKey(Context context, string key, Alrenor.ILicenseCheckListener listener)
        {
            const string __id = "InitializeWithLicenseKey.(Landroid/content/Context;Ljava/lang/String;Lcom/alrenor/Alrenor$LicenseCheckListener;)Lcom/alrenor/Alrenor$Config;";
            IntPtr native_key = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                __args[1] = new JniArgumentValue(native_key);
                // This uses the same Java.Lang.Object cast as the async decode overloads, so the
                // listener must be a Java-bindable object.
                __args[2] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<Alrenor.Config>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_key);
                GC.KeepAlive(context);
                GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// The string is passed as a new Java local string and the int is passed unchanged. Nothing
        /// here checks either value before Java sees it.
        /// </summary>
        [Register("IsStringVINCompliant", "(Ljava/lang/String;I)Z", "")]
        public static unsafe bool IsStringVINCompliant(string p0, int p1)
        {
            const string __id = "IsStringVINCompliant.(Ljava/lang/String;I)Z";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// p0 and p1 are passed unchanged as the first two int arguments. Order matters: swapping
        /// them still matches the descriptor (II) and so would not fail at lookup.
        /// </summary>
        [Register("NV21ToBitmapFast", "(II[BLandroid/graphics/Bitmap;)I", "")]
        public static unsafe int NV21ToBitmapFast(int p0, int p1, byte[] p2, global::Android.Graphics.Bitmap p3)
        {
            const string __id = "NV21ToBitmapFast.(II[BLandroid/graphics/Bitmap;)I";
            // The same copy-in/copy-back scheme as BitmapARGBToGrayscaleArray applies to this byte
            // array.
            IntPtr native_p2 = JNIEnv.NewArray(p2);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(native_p2);
                __args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : p3.Handle);
                return _members.StaticMethods.InvokeInt32Method(__id, __args);
            }
            finally
            {
                if (p2 != null)
                {
                    JNIEnv.CopyArray(native_p2, p2);
                    JNIEnv.DeleteLocalRef(native_p2);
                }
                GC.KeepAlive(p2);
                GC.KeepAlive(p3);
            }
        }

        /// <summary>
        /// The arguments are the same as NV21ToBitmapFast, but this method returns a Bitmap instead
        /// of an int. The returned Bitmap is wrapped by GetObject and is null when Java returns
        /// null.
        /// </summary>
        [Register("Nv21ToRGBABitmap", "(II[BLandroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
        public static unsafe global::Android.Graphics.Bitmap Nv21ToRGBABitmap(int p0, int p1, byte[] p2, global::Android.Graphics.Bitmap p3)
        {
            const string __id = "Nv21ToRGBABitmap.(II[BLandroid/graphics/Bitmap;)Landroid/graphics/Bitmap;";
            IntPtr native_p2 = JNIEnv.NewArray(p2);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(native_p2);
                __args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : p3.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (p2 != null)
                {
                    JNIEnv.CopyArray(native_p2, p2);
                    JNIEnv.DeleteLocalRef(native_p2);
                }
                GC.KeepAlive(p2);
                GC.KeepAlive(p3);
            }
        }

        /// <summary>
        /// The method name keeps the Java spelling as it stands, because __id must match the Java
        /// name exactly or the lookup fails.
        /// </summary>
        [Register("ProccessServerResponse", "(Ljava/lang/String;)Lcom/alrenor/Alrenor$LicenseCheckResult;", "")]
        public static unsafe Alrenor.LicenseCheckResult ProccessServerResponse(string p0)
        {
            const string __id = "ProccessServerResponse.(Ljava/lang/String;)Lcom/alrenor/Alrenor$LicenseCheckResult;";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The Java result is wrapped as a LicenseCheckResult through GetObject, which
                // takes over the local reference.
                return global::Java.Lang.Object.GetObject<Alrenor.LicenseCheckResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// This is the write counterpart of GetCustomOption. It uses the same Config-plus-name key
        /// and returns nothing.
        /// </summary>
        [Register("SetCustomOption", "(Lcom/alrenor/Alrenor$Config;Ljava/lang/String;I)V", "")]
        public static unsafe void SetCustomOption(Alrenor.Config p0, string p1, int p2)
        {
            const string __id = "SetCustomOption.(Lcom/alrenor/Alrenor$Config;Ljava/lang/String;I)V";
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(p2);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Unlike SetCustomOption, this passes no Config, so the option name is set without any
        /// per-Config instance.
        /// </summary>
        [Register("SetCustomOptionGlobal", "(Ljava/lang/String;I)V", "")]
        public static unsafe void SetCustomOptionGlobal(string p0, int p1)
        {
            const string __id = "SetCustomOptionGlobal.(Ljava/lang/String;I)V";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// The ints are passed in order, and the int result of Java is returned unchanged.
        /// </summary>
        [Register("SetGlobalOption", "(II)I", "")]
        public static unsafe int SetGlobalOption(int p0, int p1)
        {
            const string __id = "SetGlobalOption.(II)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            return _members.StaticMethods.InvokeInt32Method(__id, __args);
        }

        /// <summary>
        /// This converts an Android Image into a BKImage for the synchronous DecodeImage path, as
        /// BitmapToBKImage does for bitmaps.
        /// </summary>
        [Register("YUV420888toBKImage", "(Landroid/media/Image;)Lcom/alrenor/Alrenor$BKImage;", "")]
        public static unsafe Alrenor.BKImage YUV420888toBKImage(global::Android.Media.Image p0)
        {
            const string __id = "YUV420888toBKImage.(Landroid/media/Image;)Lcom/alrenor/Alrenor$BKImage;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<Alrenor.BKImage>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// The registered Java name starts with a lowercase y while the C# method starts with an
        /// uppercase Y. The __id below must keep the Java spelling.
        /// </summary>
        [Register("yuv420888ToNv21", "(IILjava/nio/ByteBuffer;ILjava/nio/ByteBuffer;IILjava/nio/ByteBuffer;II)[B", "")]
        public static unsafe byte[] Yuv420888ToNv21(int p0, int p1, global::Java.Nio.ByteBuffer p2, int p3, global::Java.Nio.ByteBuffer p4, int p5, int p6, global::Java.Nio.ByteBuffer p7, int p8, int p9)
        {
            const string __id = "yuv420888ToNv21.(IILjava/nio/ByteBuffer;ILjava/nio/ByteBuffer;IILjava/nio/ByteBuffer;II)[B";
            try
            {
                // The ten slots follow the descriptor exactly: int, int, ByteBuffer, int,
                // ByteBuffer, int, int, ByteBuffer, int, int. Reordering the parameters without
                // changing the descriptor would pass values into the wrong Java parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue[10];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                __args[3] = new JniArgumentValue(p3);
                __args[4] = new JniArgumentValue(p4 == null ? IntPtr.Zero : p4.Handle);
                __args[5] = new JniArgumentValue(p5);
                __args[6] = new JniArgumentValue(p6);
                __args[7] = new JniArgumentValue(p7 == null ? IntPtr.Zero : p7.Handle);
                __args[8] = new JniArgumentValue(p8);
                __args[9] = new JniArgumentValue(p9);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // GetArray copies the returned Java byte array into a new managed array and frees
                // the local reference. Later changes to either copy do not affect the other.
                return (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Only the three ByteBuffer wrappers hold Java references, so they are the only
                // arguments kept alive. The int arguments need no such care.
                GC.KeepAlive(p2);
                GC.KeepAlive(p4);
                GC.KeepAlive(p7);
            }
        }

        /// <summary>
        /// This is the managed peer of a nested Java class. It adds no methods of its own and only
        /// overrides the peer plumbing so that lookups use its own Java class name.
        /// </summary>
        [Register("com/alrenor/Alrenor$AustralianPostConfig", DoNotGenerateAcw=true)]
        public class AustralianPostConfig : Alrenor.SpecificConfig
        {
            /// <summary>
            /// Each nested class declares its own _members, which hides the outer one. The
            /// overrides below must return this instance, or lookups would resolve against
            /// com/alrenor/Alrenor.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$AustralianPostConfig", typeof(AustralianPostConfig));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// This wraps an existing Java reference. The runtime uses it when a Java call returns
            /// an instance of this class.
            /// </summary>
            protected AustralianPostConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public unsafe AustralianPostConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";

                // This guard has the same meaning as in the Alrenor constructor: a peer already
                // attached during base construction must not be replaced.
                if (Handle != IntPtr.Zero)
                    return;

                // GetType() lets a managed subclass be created as its own Java type, as in the
                // outer constructor.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                // Same ordering as in the Alrenor constructor: the handle is set before
                // FinishCreateInstance runs the Java constructor.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }
        }

        /// <summary>
        /// This uses the same peer pattern as AustralianPostConfig, bound to the Java class named
        /// in its Register attribute.
        /// </summary>
        [Register("com/alrenor/Alrenor$AztecCompactConfig", DoNotGenerateAcw=true)]
        public class AztecCompactConfig : Alrenor.SpecificConfig
        {
            /// <summary>
            /// A separate cache is needed here. If this class shared a parent's _members, the
            /// runtime would resolve this type's constructor against the wrong Java class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$AztecCompactConfig", typeof(AztecCompactConfig));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected AztecCompactConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public unsafe AztecCompactConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";

                if (Handle != IntPtr.Zero)
                    return;

                // Each config class follows the same steps: start the instance, attach the handle,
                // then finish the instance.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }
        }

        /// <summary>
        /// This uses the same peer pattern again, with its own _members for its own Java class.
        /// </summary>
        [Register("com/alrenor/Alrenor$AztecConfig", DoNotGenerateAcw=true)]
        public class AztecConfig : Alrenor.SpecificConfig
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$AztecConfig", typeof(AztecConfig));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected AztecConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public unsafe AztecConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";

                if (Handle != IntPtr.Zero)
                    return;

                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }
        }

        [Register("com/alrenor/Alrenor$BarcodeType", DoNotGenerateAcw=true)]
        public sealed partial class BarcodeType : global::Java.Lang.Enum
        {
            /// <summary>
            /// Each enum constant is a static property that reads the Java static field on every
            /// access. Nothing is cached on the managed side.
            /// </summary>
            [Register("AustralianPost")]
            public static Alrenor.BarcodeType AustralianPost
            {
                get
                {
                    // Field IDs have the form "FieldName.typeDescriptor". A wrong descriptor makes
                    // the field lookup fail at the first read.
                    const string __id = "AustralianPost.Lcom/alrenor/Alrenor$BarcodeType;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    // GetObject wraps the field value and takes over the local reference returned
                    // by GetObjectValue.
                    return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("Aztec")]
            public static Alrenor.BarcodeType Aztec
            {
                get
                {
                    const string __id = "Aztec.Lcom/alrenor/Alrenor$BarcodeType;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("AztecCompact")]
            public static Alrenor.BarcodeType AztecCompact
            {
                get
                {
                    const string __id = "AztecCompact.Lcom/alrenor/Alrenor$BarcodeType;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// This constant is read in the same way as the others; only the field name in __id
            /// differs.
            /// </summary>
            [Register("Codabar")]
            public static Alrenor.BarcodeType Codabar
            {
                get
                {
                    const string __id = "Codabar.Lcom/alrenor/Alrenor$BarcodeType;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }
    }
}
