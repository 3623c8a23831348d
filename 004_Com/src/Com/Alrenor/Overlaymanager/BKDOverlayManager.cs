/*
 * Exposes a Java overlay-manager object to managed code and lets Java call back into managed
 * overrides. Each Java method has two paths. Outward, a public virtual member packs its arguments
 * into a JniArgumentValue array and invokes the Java method through the static _members table,
 * keyed by a "name.signature" string. Inward, a static n_ callback, reached through a lazily
 * cached delegate, finds the managed wrapper for the Java object and calls the same virtual
 * member, so a managed subclass override runs. Arrays, lists and strings become JNI local
 * references before a call, and arrays are copied back afterward.
 */
using System;
using Android.Runtime;
using Android.Views;
using Com.Alrenor.Enums;
using Com.Alrenor.Utils;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Alrenor.Overlaymanager
{
    /// <summary>
    /// Binds this type to the existing Java class com/alrenor/overlaymanager/BKDOverlayManager.
    /// DoNotGenerateAcw = true tells the Android build to create no new Java wrapper class for it.
    /// </summary>
    [Register("com/alrenor/overlaymanager/BKDOverlayManager", DoNotGenerateAcw = true)]
    public class BKDOverlayManager : Java.Lang.Object
    {
        /// <summary>
        /// The single member table for this class, shared by all instances and methods. It resolves
        /// Java method IDs from "name.signature" strings such as "reset.()V". It also links the
        /// Java class name to this managed type, which the invoke and create-instance calls below
        /// rely on.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/overlaymanager/BKDOverlayManager", typeof (BKDOverlayManager));

        /// <summary>
        /// The raw JNI class handle of the bound Java class, read from the shared member table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the static table here makes the Java.Lang.Object base class use this class's
        /// method lookups for this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the JNI class handle of the bound Java class, taken from the same member table
        /// as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type recorded in _members. The runtime uses it together with
        /// ThresholdClass when it works with subclasses of this binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The runtime uses this when Java hands over an
        /// instance that has no managed wrapper yet. The transfer argument decides whether the
        /// wrapper takes over the given JNI reference or leaves it with the caller.
        /// </summary>
        protected BKDOverlayManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java BKDOverlayManager for the given ViewGroup through the Java
        /// constructor with signature (Landroid/view/ViewGroup;)V.
        /// </summary>
        [Register(".ctor", "(Landroid/view/ViewGroup;)V", "")]
        public unsafe BKDOverlayManager(Android.Views.ViewGroup p0): base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound to this wrapper, for example
            // when the runtime activated it from the Java side. Returning here avoids creating a
            // second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One argument slot for the single ViewGroup parameter. It lives on the stack, so
                // it is valid only during this constructor.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null ViewGroup is passed to Java as a null reference (IntPtr.Zero) rather than
                // causing an exception here.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // GetType() is passed instead of the fixed class, so a managed subclass is created
                // through its own runtime type. The returned reference is a local reference owned
                // by this call.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/ViewGroup;)V", GetType (), __args);
                // TransferLocalRef makes the wrapper take over the local reference from
                // StartCreateInstance. It must run before FinishCreateInstance so the Java object
                // is already bound to this instance when construction completes.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/view/ViewGroup;)V", this, __args);
            } finally {
                // Only the raw handle of p0 went into the argument array. This keeps the managed
                // ViewGroup from being collected before the native calls above have finished with
                // it.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached callback delegate for getROIActiveLineColor. It stays null until the runtime
        /// first asks for the handler named in the Register attribute below.
        /// </summary>
        static Delegate cb_getROIActiveLineColor;
#pragma warning disable 0169
        /// <summary>
        /// Creates the wrapped delegate on first request and then returns the same instance. The
        /// runtime finds this method through the third argument of the Register attribute on the
        /// property getter.
        /// </summary>
        static Delegate GetGetROIActiveLineColorHandler()
        {
            if (cb_getROIActiveLineColor == null)
                cb_getROIActiveLineColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetROIActiveLineColor);
            return cb_getROIActiveLineColor;
        }

        /// <summary>
        /// Entry point for Java calls to getROIActiveLineColor. DoNotTransfer looks up the managed
        /// wrapper without taking ownership of the Java reference. Reading the virtual property
        /// means a managed override answers the Java caller.
        /// </summary>
        static int n_GetROIActiveLineColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ROIActiveLineColor;
        }
#pragma warning restore 0169

        /// <summary>
        /// Java int return, signature ()I. InvokeVirtualInt32Method dispatches virtually on the
        /// Java side, so an override in a Java subclass also takes effect. A null argument pointer
        /// is used because the method takes no parameters.
        /// </summary>
        public virtual unsafe int ROIActiveLineColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='getROIActiveLineColor' and count(parameter)=0]"
            [Register ("getROIActiveLineColor", "()I", "GetGetROIActiveLineColorHandler")]
            get {
                // The key has the form method name, a dot, then the JNI signature. It must match
                // the Java method exactly or the method lookup fails at call time.
                const string __id = "getROIActiveLineColor.()I";
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
            }
        }

        /// <summary>
        /// Cached callback delegate for getROIActiveLineWidth. It is created lazily by the handler
        /// below.
        /// </summary>
        static Delegate cb_getROIActiveLineWidth;
#pragma warning disable 0169
        /// <summary>
        /// Returns the single cached delegate, creating it on the first call.
        /// </summary>
        static Delegate GetGetROIActiveLineWidthHandler()
        {
            if (cb_getROIActiveLineWidth == null)
                cb_getROIActiveLineWidth = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>) n_GetROIActiveLineWidth);
            return cb_getROIActiveLineWidth;
        }

        /// <summary>
        /// Java-to-managed bridge for getROIActiveLineWidth. The float result of the managed
        /// property is returned directly as the JNI float.
        /// </summary>
        static float n_GetROIActiveLineWidth (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ROIActiveLineWidth;
        }
#pragma warning restore 0169

        /// <summary>
        /// Java float return, signature ()F, read through InvokeVirtualSingleMethod. Single is the
        /// .NET name for a 32-bit float.
        /// </summary>
        public virtual unsafe float ROIActiveLineWidth {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='getROIActiveLineWidth' and count(parameter)=0]"
            [Register ("getROIActiveLineWidth", "()F", "GetGetROIActiveLineWidthHandler")]
            get {
                // Lookup key for getROIActiveLineWidth; the F matches the float return.
                const string __id = "getROIActiveLineWidth.()F";
			float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
            }
        }

        /// <summary>
        /// Cached callback delegate for getROIActiveOverlayBackgroundColor.
        /// </summary>
        static Delegate cb_getROIActiveOverlayBackgroundColor;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy create-once pattern as the other handlers.
        /// </summary>
        static Delegate GetGetROIActiveOverlayBackgroundColorHandler()
        {
            if (cb_getROIActiveOverlayBackgroundColor == null)
                cb_getROIActiveOverlayBackgroundColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetROIActiveOverlayBackgroundColor);
            return cb_getROIActiveOverlayBackgroundColor;
        }

        /// <summary>
        /// Java-to-managed bridge that returns the managed property's int to the Java caller.
        /// </summary>
        static int n_GetROIActiveOverlayBackgroundColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ROIActiveOverlayBackgroundColor;
        }
#pragma warning restore 0169

        /// <summary>
        /// Java int return, signature ()I, read through the same virtual int invocation as
        /// ROIActiveLineColor.
        /// </summary>
        public virtual unsafe int ROIActiveOverlayBackgroundColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='getROIActiveOverlayBackgroundColor' and count(parameter)=0]"
            [Register ("getROIActiveOverlayBackgroundColor", "()I", "GetGetROIActiveOverlayBackgroundColorHandler")]
            get {
                // Lookup key for getROIActiveOverlayBackgroundColor.
                const string __id = "getROIActiveOverlayBackgroundColor.()I";
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
            }
        }

        /// <summary>
        /// Cached callback delegate for addLocationCacheOverlay. Action&lt;IntPtr, IntPtr&gt;
        /// covers only the JNI environment and the object, since the method has no parameters and
        /// no result.
        /// </summary>
        static Delegate cb_addLocationCacheOverlay;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the addLocationCacheOverlay callback.
        /// </summary>
        static Delegate GetAddLocationCacheOverlayHandler()
        {
            if (cb_addLocationCacheOverlay == null)
                cb_addLocationCacheOverlay = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_AddLocationCacheOverlay);
            return cb_addLocationCacheOverlay;
        }

        /// <summary>
        /// Routes a Java call to addLocationCacheOverlay into the managed virtual method.
        /// </summary>
        static void n_AddLocationCacheOverlay (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AddLocationCacheOverlay ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='addLocationCacheOverlay' and count(parameter)=0]"
        [Register ("addLocationCacheOverlay", "()V", "GetAddLocationCacheOverlayHandler")]
        public virtual unsafe void AddLocationCacheOverlay ()
        {
            // Lookup key for the parameterless void method. The null argument pointer passed next
            // matches the empty signature ().
            const string __id = "addLocationCacheOverlay.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cached callback delegate for addLocationOverlay.
        /// </summary>
        static Delegate cb_addLocationOverlay;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the addLocationOverlay callback.
        /// </summary>
        static Delegate GetAddLocationOverlayHandler()
        {
            if (cb_addLocationOverlay == null)
                cb_addLocationOverlay = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_AddLocationOverlay);
            return cb_addLocationOverlay;
        }

        /// <summary>
        /// Routes a Java call to addLocationOverlay into the managed virtual method.
        /// </summary>
        static void n_AddLocationOverlay (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AddLocationOverlay ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='addLocationOverlay' and count(parameter)=0]"
        [Register ("addLocationOverlay", "()V", "GetAddLocationOverlayHandler")]
        public virtual unsafe void AddLocationOverlay ()
        {
            // Lookup key for addLocationOverlay, called with no arguments.
            const string __id = "addLocationOverlay.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cached callback delegate for addNoActiveDecodersText.
        /// </summary>
        static Delegate cb_addNoActiveDecodersText;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the addNoActiveDecodersText callback.
        /// </summary>
        static Delegate GetAddNoActiveDecodersTextHandler()
        {
            if (cb_addNoActiveDecodersText == null)
                cb_addNoActiveDecodersText = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_AddNoActiveDecodersText);
            return cb_addNoActiveDecodersText;
        }

        /// <summary>
        /// Routes a Java call to addNoActiveDecodersText into the managed virtual method.
        /// </summary>
        static void n_AddNoActiveDecodersText (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AddNoActiveDecodersText ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='addNoActiveDecodersText' and count(parameter)=0]"
        [Register ("addNoActiveDecodersText", "()V", "GetAddNoActiveDecodersTextHandler")]
        public virtual unsafe void AddNoActiveDecodersText ()
        {
            // Lookup key for addNoActiveDecodersText, called with no arguments.
            const string __id = "addNoActiveDecodersText.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cached callback delegate for addROIOverlay. The field name encodes the JNI signature so
        /// overloads would not collide.
        /// </summary>
        static Delegate cb_addROIOverlay_Lcom_alrenor_Alrenor_BKRect_IFIFIIFIZZ;
#pragma warning disable 0169
        /// <summary>
        /// The Action type lists the JNI environment, the object, the rect handle and then the ten
        /// primitive parameters in signature order, 13 type arguments in all. This is within the 16
        /// that Action supports.
        /// </summary>
        static Delegate GetAddROIOverlay_Lcom_alrenor_Alrenor_BKRect_IFIFIIFIZZHandler()
        {
            if (cb_addROIOverlay_Lcom_alrenor_Alrenor_BKRect_IFIFIIFIZZ == null)
                cb_addROIOverlay_Lcom_alrenor_Alrenor_BKRect_IFIFIIFIZZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, float, int, float, int, int, float, int, bool, bool>) n_AddROIOverlay_Lcom_alrenor_Alrenor_BKRect_IFIFIIFIZZ);
            return cb_addROIOverlay_Lcom_alrenor_Alrenor_BKRect_IFIFIIFIZZ;
        }

        /// <summary>
        /// Java-to-managed bridge for addROIOverlay. The primitive int, float and bool values
        /// arrive already converted; only the rect handle needs a wrapper lookup.
        /// </summary>
        static void n_AddROIOverlay_Lcom_alrenor_Alrenor_BKRect_IFIFIIFIZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, float p2, int p3, float p4, int p5, int p6, float p7, int p8, bool p9, bool p10)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Finds or creates the managed BKRect wrapper for the Java rect without taking
            // ownership of the reference.
            Alrenor.BKRect p0 = global::Java.Lang.Object.GetObject<Alrenor.BKRect> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.AddROIOverlay (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='addROIOverlay' and count(parameter)=11 and parameter[1][@type='com.alrenor.Alrenor.BKRect'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='float'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='float'] and parameter[9][@type='int'] and parameter[10][@type='boolean'] and parameter[11][@type='boolean']]"
        [Register ("addROIOverlay", "(Lcom/alrenor/Alrenor$BKRect;IFIFIIFIZZ)V", "GetAddROIOverlay_Lcom_alrenor_Alrenor_BKRect_IFIFIIFIZZHandler")]
        public virtual unsafe void AddROIOverlay (Alrenor.BKRect? p0, int p1, float p2, int p3, float p4, int p5, int p6, float p7, int p8, bool p9, bool p10)
        {
            // Signature letters map in order to the parameters: Lcom/alrenor/Alrenor$BKRect; is
            // p0, then I F I F I I F I Z Z are p1 to p10. For example, p2 is the first F (float)
            // and p9 is the first Z (boolean). The __args slots below must follow exactly this
            // order.
            const string __id = "addROIOverlay.(Lcom/alrenor/Alrenor$BKRect;IFIFIIFIZZ)V";
			try {
				// Eleven slots, one for each Java parameter. The instance itself is not part of
				// this array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				// A null rect goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (p8);
				__args [9] = new JniArgumentValue (p9);
				__args [10] = new JniArgumentValue (p10);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the rect's raw handle was placed in the arguments, so the managed object is
				// held alive until the Java call returns.
				global::System.GC.KeepAlive (p0);
			}
        }

        /// <summary>
        /// Cached callback delegate for drawResultsLocations.
        /// </summary>
        static Delegate cb_drawResultsLocations_IIIIarrayLcom_alrenor_Alrenor_BKLocation_IFLcom_alrenor_utils_BKDAnimationListener_;
#pragma warning disable 0169
        /// <summary>
        /// The Action lists the environment, the object, four ints, the array handle, an int, a
        /// float and the listener handle, matching (IIII[...;IF...;)V.
        /// </summary>
        static Delegate GetDrawResultsLocations_IIIIarrayLcom_alrenor_Alrenor_BKLocation_IFLcom_alrenor_utils_BKDAnimationListener_Handler()
        {
            if (cb_drawResultsLocations_IIIIarrayLcom_alrenor_Alrenor_BKLocation_IFLcom_alrenor_utils_BKDAnimationListener_ == null)
                cb_drawResultsLocations_IIIIarrayLcom_alrenor_Alrenor_BKLocation_IFLcom_alrenor_utils_BKDAnimationListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int, IntPtr, int, float, IntPtr>) n_DrawResultsLocations_IIIIarrayLcom_alrenor_Alrenor_BKLocation_IFLcom_alrenor_utils_BKDAnimationListener_);
            return cb_drawResultsLocations_IIIIarrayLcom_alrenor_Alrenor_BKLocation_IFLcom_alrenor_utils_BKDAnimationListener_;
        }

        /// <summary>
        /// Java-to-managed bridge for drawResultsLocations. The Java array becomes a managed
        /// BKLocation array and the listener handle a managed wrapper before the override runs.
        /// </summary>
        static void n_DrawResultsLocations_IIIIarrayLcom_alrenor_Alrenor_BKLocation_IFLcom_alrenor_utils_BKDAnimationListener_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4, int p5, float p6, IntPtr native_p7)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetArray builds a managed BKLocation array from the Java array. The managed override
            // works on this array, not on the Java one.
            Alrenor.BKLocation[]? p4 = (Alrenor.BKLocation[]?) global::Android.Runtime.JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (Alrenor.BKLocation));
            global::Com.Alrenor.Utils.BKDAnimationListener? p7 = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Utils.BKDAnimationListener> (native_p7, JniHandleOwnership.DoNotTransfer)!;
            // The managed override receives the converted array and listener. Any changes it makes
            // to array elements are written back next.
            __this.DrawResultsLocations (p0, p1, p2, p3, p4, p5, p6, p7);
            // The array is copied back into the Java array only when one exists, so that element
            // changes made by the managed override reach the Java caller. A null Java array yields
            // no copy.
            if (p4 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p4, native_p4);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='drawResultsLocations' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='com.alrenor.Alrenor.BKLocation[]'] and parameter[6][@type='int'] and parameter[7][@type='float'] and parameter[8][@type='com.alrenor.utils.BKDAnimationListener']"
        [Register ("drawResultsLocations", "(IIII[Lcom/alrenor/Alrenor$BKLocation;IFLcom/alrenor/utils/BKDAnimationListener;)V", "GetDrawResultsLocations_IIIIarrayLcom_alrenor_Alrenor_BKLocation_IFLcom_alrenor_utils_BKDAnimationListener_Handler")]
        public virtual unsafe void DrawResultsLocations (int p0, int p1, int p2, int p3, Alrenor.BKLocation[]? p4, int p5, float p6, global::Com.Alrenor.Utils.BKDAnimationListener? p7)
        {
            // Signature order: four ints (p0 to p3), a BKLocation array (p4), an int (p5), a float
            // (p6) and the listener (p7).
            const string __id = "drawResultsLocations.(IIII[Lcom/alrenor/Alrenor$BKLocation;IFLcom/alrenor/utils/BKDAnimationListener;)V";
			// Creates a JNI local reference to a Java array built from p4. It is created before
			// the try so the finally block below can release it.
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			try {
				// Eight argument slots, one for each Java parameter, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// The array goes to Java through its native handle, not the managed array.
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				// A null listener becomes a Java null reference.
				__args [7] = new JniArgumentValue ((p7 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back and the release run only when a managed array was supplied.
				if (p4 != null) {
					// Copies element changes made by Java back into the managed array before the
					// local reference is deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					// Releases the local reference right away rather than leaving it until the
					// native frame ends.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}

				// Keeps the array and listener reachable until the Java call and the copy-back
				// have finished.
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p7);
			}
        }

        /// <summary>
        /// A dedicated delegate type is needed because the callback takes 26 parameters: the
        /// environment, the object and the 24 Java parameters. That is more than the 16 type
        /// parameters that Action can take.
        /// </summary>
        delegate void DrawResultsLocationsARMarshal (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4, IntPtr native_p5, int p6, float p7, IntPtr native_p8, int p9, int p10, int p11, int p12, IntPtr native_p13, float p14, float p15, float p16, float p17, float p18, float p19, IntPtr native_p20, float p21, IntPtr native_p22, IntPtr native_p23);

        /// <summary>
        /// Cached callback delegate for drawResultsLocationsAR, built on the custom delegate type
        /// above.
        /// </summary>
        static Delegate cb_drawResultsLocationsAR_IIIILjava_util_List_arrayLcom_alrenor_Alrenor_Result_IFLcom_alrenor_utils_BKDAnimationListener_IIIILcom_alrenor_enums_AlrenorARHeaderShowMode_FFFFFFLcom_alrenor_enums_AlrenorARLocationType_FLcom_alrenor_overlaymanager_AlrenorAROverlayRefresh_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the drawResultsLocationsAR callback. The cast to
        /// DrawResultsLocationsARMarshal picks the 26-parameter shape.
        /// </summary>
        static Delegate GetDrawResultsLocationsAR_IIIILjava_util_List_arrayLcom_alrenor_Alrenor_Result_IFLcom_alrenor_utils_BKDAnimationListener_IIIILcom_alrenor_enums_AlrenorARHeaderShowMode_FFFFFFLcom_alrenor_enums_AlrenorARLocationType_FLcom_alrenor_overlaymanager_AlrenorAROverlayRefresh_Ljava_lang_String_Handler()
        {
            if (cb_drawResultsLocationsAR_IIIILjava_util_List_arrayLcom_alrenor_Alrenor_Result_IFLcom_alrenor_utils_BKDAnimationListener_IIIILcom_alrenor_enums_AlrenorARHeaderShowMode_FFFFFFLcom_alrenor_enums_AlrenorARLocationType_FLcom_alrenor_overlaymanager_AlrenorAROverlayRefresh_Ljava_lang_String_ == null)
                cb_drawResultsLocationsAR_IIIILjava_util_List_arrayLcom_alrenor_Alrenor_Result_IFLcom_alrenor_utils_BKDAnimationListener_IIIILcom_alrenor_enums_AlrenorARHeaderShowMode_FFFFFFLcom_alrenor_enums_AlrenorARLocationType_FLcom_alrenor_overlaymanager_AlrenorAROverlayRefresh_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((DrawResultsLocationsARMarshal) n_DrawResultsLocationsAR_IIIILjava_util_List_arrayLcom_alrenor_Alrenor_Result_IFLcom_alrenor_utils_BKDAnimationListener_IIIILcom_alrenor_enums_AlrenorARHeaderShowMode_FFFFFFLcom_alrenor_enums_AlrenorARLocationType_FLcom_alrenor_overlaymanager_AlrenorAROverlayRefresh_Ljava_lang_String_);
            return cb_drawResultsLocationsAR_IIIILjava_util_List_arrayLcom_alrenor_Alrenor_Result_IFLcom_alrenor_utils_BKDAnimationListener_IIIILcom_alrenor_enums_AlrenorARHeaderShowMode_FFFFFFLcom_alrenor_enums_AlrenorARLocationType_FLcom_alrenor_overlaymanager_AlrenorAROverlayRefresh_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed bridge for the 24-parameter drawResultsLocationsAR. Each reference
        /// argument is turned into its managed form, the virtual method is called, and then the
        /// Result array is synced back to Java.
        /// </summary>
        static void n_DrawResultsLocationsAR_IIIILjava_util_List_arrayLcom_alrenor_Alrenor_Result_IFLcom_alrenor_utils_BKDAnimationListener_IIIILcom_alrenor_enums_AlrenorARHeaderShowMode_FFFFFFLcom_alrenor_enums_AlrenorARLocationType_FLcom_alrenor_overlaymanager_AlrenorAROverlayRefresh_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4, IntPtr native_p5, int p6, float p7, IntPtr native_p8, int p9, int p10, int p11, int p12, IntPtr native_p13, float p14, float p15, float p16, float p17, float p18, float p19, IntPtr native_p20, float p21, IntPtr native_p22, IntPtr native_p23)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java list as a managed IList of BarcodeCacheEntry without taking ownership
            // of the reference.
            global::System.Collections.Generic.IList<BarcodeCacheEntry>? p4 = global::Android.Runtime.JavaList<BarcodeCacheEntry>.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer);
            // Builds a managed Result array from the Java array. This is the only argument written
            // back after the call.
            Alrenor.Result[]? p5 = (Alrenor.Result[]?) global::Android.Runtime.JNIEnv.GetArray (native_p5, JniHandleOwnership.DoNotTransfer, typeof (Alrenor.Result));
            global::Com.Alrenor.Utils.BKDAnimationListener? p8 = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Utils.BKDAnimationListener> (native_p8, JniHandleOwnership.DoNotTransfer)!;
            // The enum-like arguments p13 and p20 are Java objects, so they go through the same
            // wrapper lookup as the listener and the refresh object.
            global::Com.Alrenor.Enums.AlrenorARHeaderShowMode? p13 = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Enums.AlrenorARHeaderShowMode> (native_p13, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Alrenor.Enums.AlrenorARLocationType? p20 = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Enums.AlrenorARLocationType> (native_p20, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Alrenor.Overlaymanager.AlrenorAROverlayRefresh? p22 = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.AlrenorAROverlayRefresh> (native_p22, JniHandleOwnership.DoNotTransfer)!;
            // Converts the Java string into a managed string before the call.
            string p23 = global::Android.Runtime.JNIEnv.GetString (native_p23, JniHandleOwnership.DoNotTransfer)!;
            __this.DrawResultsLocationsAR (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19, p20, p21, p22, p23);
            // Only the Result array is copied back into its Java array, and only when it exists.
            if (p5 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p5, native_p5);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='drawResultsLocationsAR' and count(parameter)=24 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.util.List'] and parameter[6][@type='com.alrenor.Alrenor.Result[]'] and parameter[7][@type='int'] and parameter[8][@type='float'] and parameter[9][@type='com.alrenor.utils.BKDAnimationListener'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='int'] and parameter[13][@type='int'] and parameter[14][@type='com.alrenor.enums.AlrenorARHeaderShowMode'] and parameter[15][@type='float'] and parameter[16][@type='float'] and parameter[17][@type='float'] and parameter[18][@type='float'] and parameter[19][@type='float'] and parameter[20][@type='float'] and parameter[21][@type='com.alrenor.enums.AlrenorARLocationType'] and parameter[22][@type='float'] and parameter[23][@type='com.alrenor.overlaymanager.AlrenorAROverlayRefresh'] and parameter[24][@type='java.lang.String']]"
        [Register ("drawResultsLocationsAR", "(IIIILjava/util/List;[Lcom/alrenor/Alrenor$Result;IFLcom/alrenor/utils/BKDAnimationListener;IIIILcom/alrenor/enums/AlrenorARHeaderShowMode;FFFFFFLcom/alrenor/enums/AlrenorARLocationType;FLcom/alrenor/overlaymanager/AlrenorAROverlayRefresh;Ljava/lang/String;)V", "GetDrawResultsLocationsAR_IIIILjava_util_List_arrayLcom_alrenor_Alrenor_Result_IFLcom_alrenor_utils_BKDAnimationListener_IIIILcom_alrenor_enums_AlrenorARHeaderShowMode_FFFFFFLcom_alrenor_enums_AlrenorARLocationType_FLcom_alrenor_overlaymanager_AlrenorAROverlayRefresh_Ljava_lang_String_Handler")]
        public virtual unsafe void DrawResultsLocationsAR (int p0, int p1, int p2, int p3, global::System.Collections.Generic.IList<BarcodeCacheEntry>? p4, Alrenor.Result[]? p5, int p6, float p7, global::Com.Alrenor.Utils.BKDAnimationListener? p8, int p9, int p10, int p11, int p12, global::Com.Alrenor.Enums.AlrenorARHeaderShowMode? p13, float p14, float p15, float p16, float p17, float p18, float p19, global::Com.Alrenor.Enums.AlrenorARLocationType? p20, float p21, global::Com.Alrenor.Overlaymanager.AlrenorAROverlayRefresh? p22, string? p23)
        {
            // Parameter map: p0 to p3 are ints, p4 a List, p5 a Result array, p6 an int, p7 a
            // float, p8 a listener, p9 to p12 ints, p13 a header show mode, p14 to p19 floats, p20
            // a location type, p21 a float, p22 a refresh object and p23 a String. For example,
            // p13 is the 14th Java parameter and fills __args[13].
            const string __id = "drawResultsLocationsAR.(IIIILjava/util/List;[Lcom/alrenor/Alrenor$Result;IFLcom/alrenor/utils/BKDAnimationListener;IIIILcom/alrenor/enums/AlrenorARHeaderShowMode;FFFFFFLcom/alrenor/enums/AlrenorARLocationType;FLcom/alrenor/overlaymanager/AlrenorAROverlayRefresh;Ljava/lang/String;)V";
			// The list, array and string each become a JNI local reference before the try, so the
			// finally block can release all three.
			IntPtr native_p4 = global::Android.Runtime.JavaList<BarcodeCacheEntry>.ToLocalJniHandle (p4);
			IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewArray (p5);
			IntPtr native_p23 = global::Android.Runtime.JNIEnv.NewString (p23);
			try {
				// Twenty-four slots, one for each Java parameter. The slot index equals the
				// managed parameter number.
				JniArgumentValue* __args = stackalloc JniArgumentValue [24];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// The list, array and string are passed by their local references built above.
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				// For these object parameters (p8, p13, p20, p22), a null value becomes a Java
				// null reference.
				__args [8] = new JniArgumentValue ((p8 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p8).Handle);
				__args [9] = new JniArgumentValue (p9);
				__args [10] = new JniArgumentValue (p10);
				__args [11] = new JniArgumentValue (p11);
				__args [12] = new JniArgumentValue (p12);
				__args [13] = new JniArgumentValue ((p13 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p13).Handle);
				__args [14] = new JniArgumentValue (p14);
				__args [15] = new JniArgumentValue (p15);
				__args [16] = new JniArgumentValue (p16);
				__args [17] = new JniArgumentValue (p17);
				__args [18] = new JniArgumentValue (p18);
				__args [19] = new JniArgumentValue (p19);
				__args [20] = new JniArgumentValue ((p20 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p20).Handle);
				__args [21] = new JniArgumentValue (p21);
				__args [22] = new JniArgumentValue ((p22 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p22).Handle);
				__args [23] = new JniArgumentValue (native_p23);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The list and string references are deleted whether or not their inputs were
				// null, while the array reference is handled only inside the null check that
				// follows.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				if (p5 != null) {
					// Writes element changes made by Java back into the managed Result array
					// before its local reference is released.
					global::Android.Runtime.JNIEnv.CopyArray (native_p5, p5);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
				}

				// Deletes the local reference to the Java string created from p23.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p23);
				// Keeps every managed object whose handle or converted reference went to Java
				// alive until this point. The string p23 is not among them.
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p8);
				global::System.GC.KeepAlive (p13);
				global::System.GC.KeepAlive (p20);
				global::System.GC.KeepAlive (p22);
			}
        }

        /// <summary>
        /// Cached callback delegate for removeLocationCacheOverlay.
        /// </summary>
        static Delegate cb_removeLocationCacheOverlay;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the removeLocationCacheOverlay callback.
        /// </summary>
        static Delegate GetRemoveLocationCacheOverlayHandler()
        {
            if (cb_removeLocationCacheOverlay == null)
                cb_removeLocationCacheOverlay = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_RemoveLocationCacheOverlay);
            return cb_removeLocationCacheOverlay;
        }

        /// <summary>
        /// Routes a Java call to removeLocationCacheOverlay into the managed virtual method.
        /// </summary>
        static void n_RemoveLocationCacheOverlay (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveLocationCacheOverlay ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='removeLocationCacheOverlay' and count(parameter)=0]"
        [Register ("removeLocationCacheOverlay", "()V", "GetRemoveLocationCacheOverlayHandler")]
        public virtual unsafe void RemoveLocationCacheOverlay ()
        {
            // Lookup key for removeLocationCacheOverlay, which takes no arguments.
            const string __id = "removeLocationCacheOverlay.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cached callback delegate for removeLocationOverlay.
        /// </summary>
        static Delegate cb_removeLocationOverlay;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the removeLocationOverlay callback.
        /// </summary>
        static Delegate GetRemoveLocationOverlayHandler()
        {
            if (cb_removeLocationOverlay == null)
                cb_removeLocationOverlay = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_RemoveLocationOverlay);
            return cb_removeLocationOverlay;
        }

        /// <summary>
        /// Routes a Java call to removeLocationOverlay into the managed virtual method.
        /// </summary>
        static void n_RemoveLocationOverlay (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveLocationOverlay ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='removeLocationOverlay' and count(parameter)=0]"
        [Register ("removeLocationOverlay", "()V", "GetRemoveLocationOverlayHandler")]
        public virtual unsafe void RemoveLocationOverlay ()
        {
            // Lookup key for removeLocationOverlay, which takes no arguments.
            const string __id = "removeLocationOverlay.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cached callback delegate for removeNoActiveDecodersText.
        /// </summary>
        static Delegate cb_removeNoActiveDecodersText;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the removeNoActiveDecodersText callback.
        /// </summary>
        static Delegate GetRemoveNoActiveDecodersTextHandler()
        {
            if (cb_removeNoActiveDecodersText == null)
                cb_removeNoActiveDecodersText = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_RemoveNoActiveDecodersText);
            return cb_removeNoActiveDecodersText;
        }

        /// <summary>
        /// Routes a Java call to removeNoActiveDecodersText into the managed virtual method.
        /// </summary>
        static void n_RemoveNoActiveDecodersText (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveNoActiveDecodersText ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='removeNoActiveDecodersText' and count(parameter)=0]"
        [Register ("removeNoActiveDecodersText", "()V", "GetRemoveNoActiveDecodersTextHandler")]
        public virtual unsafe void RemoveNoActiveDecodersText ()
        {
            // Lookup key for removeNoActiveDecodersText, which takes no arguments.
            const string __id = "removeNoActiveDecodersText.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cached callback delegate for removeROIOverlay.
        /// </summary>
        static Delegate cb_removeROIOverlay;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the removeROIOverlay callback.
        /// </summary>
        static Delegate GetRemoveROIOverlayHandler()
        {
            if (cb_removeROIOverlay == null)
                cb_removeROIOverlay = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_RemoveROIOverlay);
            return cb_removeROIOverlay;
        }

        /// <summary>
        /// Routes a Java call to removeROIOverlay into the managed virtual method.
        /// </summary>
        static void n_RemoveROIOverlay (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveROIOverlay ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='removeROIOverlay' and count(parameter)=0]"
        [Register ("removeROIOverlay", "()V", "GetRemoveROIOverlayHandler")]
        public virtual unsafe void RemoveROIOverlay ()
        {
            // Lookup key for removeROIOverlay, which takes no arguments.
            const string __id = "removeROIOverlay.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cached callback delegate for reset.
        /// </summary>
        static Delegate cb_reset;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the reset callback.
        /// </summary>
        static Delegate GetResetHandler()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_Reset);
            return cb_reset;
        }

        /// <summary>
        /// Routes a Java call to reset into the managed virtual Reset, so a managed override runs.
        /// </summary>
        static void n_Reset (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Reset ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='reset' and count(parameter)=0]"
        [Register ("reset", "()V", "GetResetHandler")]
        public virtual unsafe void Reset ()
        {
            // Lookup key for reset, which takes no arguments and returns nothing.
            const string __id = "reset.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cached callback delegate for updateLocations, taking a single Result array handle.
        /// </summary>
        static Delegate cb_updateLocations_arrayLcom_alrenor_Alrenor_Result_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the updateLocations callback.
        /// </summary>
        static Delegate GetUpdateLocations_arrayLcom_alrenor_Alrenor_Result_Handler()
        {
            if (cb_updateLocations_arrayLcom_alrenor_Alrenor_Result_ == null)
                cb_updateLocations_arrayLcom_alrenor_Alrenor_Result_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_UpdateLocations_arrayLcom_alrenor_Alrenor_Result_);
            return cb_updateLocations_arrayLcom_alrenor_Alrenor_Result_;
        }

        /// <summary>
        /// Java-to-managed bridge for updateLocations. It converts the Java array into a managed
        /// array, calls the override, and copies elements back when the array is not null.
        /// </summary>
        static void n_UpdateLocations_arrayLcom_alrenor_Alrenor_Result_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Builds the managed Result array that the override receives.
            Alrenor.Result[]? p0 = (Alrenor.Result[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (Alrenor.Result));
            __this.UpdateLocations (p0);
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='updateLocations' and count(parameter)=1 and parameter[1][@type='com.alrenor.Alrenor.Result[]']]"
        [Register ("updateLocations", "([Lcom/alrenor/Alrenor$Result;)V", "GetUpdateLocations_arrayLcom_alrenor_Alrenor_Result_Handler")]
        public virtual unsafe void UpdateLocations (Alrenor.Result[]? p0)
        {
            // Lookup key for updateLocations, whose single parameter is a Result array.
            const string __id = "updateLocations.([Lcom/alrenor/Alrenor$Result;)V";
			// Creates a Java array local reference from p0 before the try, so the finally block
			// can release it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back and the release run only when a managed array was supplied.
				if (p0 != null) {
					// Element changes made by Java are written into the caller's managed array, so
					// the caller sees them after the method returns.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}

				// Keeps the managed array reachable through the native call and the copy-back.
				global::System.GC.KeepAlive (p0);
			}
        }

        /// <summary>
        /// Cached callback delegate for updateNoActiveDecodersText, taking a single string handle.
        /// </summary>
        static Delegate cb_updateNoActiveDecodersText_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the updateNoActiveDecodersText callback.
        /// </summary>
        static Delegate GetUpdateNoActiveDecodersText_Ljava_lang_String_Handler()
        {
            if (cb_updateNoActiveDecodersText_Ljava_lang_String_ == null)
                cb_updateNoActiveDecodersText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_UpdateNoActiveDecodersText_Ljava_lang_String_);
            return cb_updateNoActiveDecodersText_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed bridge that converts the Java string into a managed string and passes it
        /// to the virtual method. Nothing is copied back, since strings are not changed in place.
        /// </summary>
        static void n_UpdateNoActiveDecodersText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.UpdateNoActiveDecodersText (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='updateNoActiveDecodersText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("updateNoActiveDecodersText", "(Ljava/lang/String;)V", "GetUpdateNoActiveDecodersText_Ljava_lang_String_Handler")]
        public virtual unsafe void UpdateNoActiveDecodersText (string? p0)
        {
            // Lookup key for updateNoActiveDecodersText, whose single parameter is a String.
            const string __id = "updateNoActiveDecodersText.(Ljava/lang/String;)V";
			// Creates a Java string local reference from p0 for the single argument.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference is released even if the Java call throws, because this runs
				// in the finally block.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
        }

        /// <summary>
        /// Cached callback delegate for updateROIOverlay. Its shape is the same as addROIOverlay's.
        /// </summary>
        static Delegate cb_updateROIOverlay_Lcom_alrenor_Alrenor_BKRect_IFIFIIFIZZ;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the updateROIOverlay callback, using the same 13-argument
        /// Action layout as addROIOverlay.
        /// </summary>
        static Delegate GetUpdateROIOverlay_Lcom_alrenor_Alrenor_BKRect_IFIFIIFIZZHandler()
        {
            if (cb_updateROIOverlay_Lcom_alrenor_Alrenor_BKRect_IFIFIIFIZZ == null)
                cb_updateROIOverlay_Lcom_alrenor_Alrenor_BKRect_IFIFIIFIZZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, float, int, float, int, int, float, int, bool, bool>) n_UpdateROIOverlay_Lcom_alrenor_Alrenor_BKRect_IFIFIIFIZZ);
            return cb_updateROIOverlay_Lcom_alrenor_Alrenor_BKRect_IFIFIIFIZZ;
        }

        /// <summary>
        /// Java-to-managed bridge for updateROIOverlay. Only the rect needs a wrapper lookup; the
        /// other ten values arrive as primitives.
        /// </summary>
        static void n_UpdateROIOverlay_Lcom_alrenor_Alrenor_BKRect_IFIFIIFIZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, float p2, int p3, float p4, int p5, int p6, float p7, int p8, bool p9, bool p10)
        {
            global::Com.Alrenor.Overlaymanager.BKDOverlayManager __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.BKDOverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Alrenor.BKRect p0 = global::Java.Lang.Object.GetObject<Alrenor.BKRect> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.UpdateROIOverlay (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.overlaymanager']/class[@name='BKDOverlayManager']/method[@name='updateROIOverlay' and count(parameter)=11 and parameter[1][@type='com.alrenor.Alrenor.BKRect'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='float'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='float'] and parameter[9][@type='int'] and parameter[10][@type='boolean'] and parameter[11][@type='boolean']]"
        [Register ("updateROIOverlay", "(Lcom/alrenor/Alrenor$BKRect;IFIFIIFIZZ)V", "GetUpdateROIOverlay_Lcom_alrenor_Alrenor_BKRect_IFIFIIFIZZHandler")]
        public virtual unsafe void UpdateROIOverlay (Alrenor.BKRect? p0, int p1, float p2, int p3, float p4, int p5, int p6, float p7, int p8, bool p9, bool p10)
        {
            // Same eleven-parameter layout as addROIOverlay: a BKRect, then I F I F I I F I Z Z
            // for p1 to p10. The __args slots must stay in this order.
            const string __id = "updateROIOverlay.(Lcom/alrenor/Alrenor$BKRect;IFIFIIFIZZ)V";
			try {
				// Eleven argument slots, filled in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				// A null rect is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (p8);
				__args [9] = new JniArgumentValue (p9);
				__args [10] = new JniArgumentValue (p10);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the rect alive until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
        }
    }
}
