/*
 * Wraps Java classes from the com.alrenor library so managed Android code can create them, call
 * their methods, read and write their fields, and receive their callbacks. Each class holds one
 * static JniPeerMembers table keyed by its JNI class name. Every constructor, method and field
 * accessor finds its Java member through that table, using a string made of the member name, a dot
 * and the JNI signature. Outgoing calls turn managed arguments into JNI handles and run the call.
 * They then free temporary local references and keep managed arguments alive until Java returns.
 * BKDResultListener and BKDAnimationListener also send Java calls back into overridable managed
 * methods through cached native delegates.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Alrenor {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alrenor']/class[@name='BKDPermissionHelper']"
	[global::Android.Runtime.Register ("com/alrenor/BKDPermissionHelper", DoNotGenerateAcw=true)]
	public class BKDPermissionHelper : global::Android.App.Fragment {
		/// <summary>
		/// Raw JNI handle of the Java class this type binds, taken from _members so other code in
		/// the assembly can hand the class to direct JNI calls.
		/// </summary>
		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the same member table this type uses, so base-class
		/// lookups resolve against com/alrenor/BKDPermissionHelper and not against Fragment.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}
		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper stands for, so it can tell an instance of this exact type from a managed
		/// subclass, whose GetType() differs.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed: it adopts
		/// javaReference as transfer describes and builds no new Java object.
		/// </summary>
		protected BKDPermissionHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alrenor']/class[@name='BKDPermissionHelper']/constructor[@name='BKDPermissionHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BKDPermissionHelper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java built
			// it and the runtime is now making this managed peer; returning here avoids a second
			// Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Begins creating the Java object through its no-argument constructor; passing the
			// runtime type means a managed subclass is created through its own Java class rather
			// than this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Takes ownership of the new local reference and binds it to this object, so the
			// reference is not deleted here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Second half of creation; it must name the same constructor signature as the
			// StartCreateInstance call above, or the Java object is finished with a different
			// constructor than it was started with.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Member table for com/alrenor/BKDPermissionHelper; every member string used in this class
		/// is resolved against it, so a wrong name or signature fails only when that member is
		/// first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/BKDPermissionHelper", typeof (BKDPermissionHelper));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='BKDPermissionHelper']/method[@name='hasPermission' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("hasPermission", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool HasPermission (global::Android.Content.Context p0, string p1)
		{
			// Copies the managed string into a new Java string local reference, freed in finally,
			// because local references pile up until control returns to Java.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The argument buffer lives on the stack and is valid only during this call; slot
				// order must match the JNI signature, Context first and String second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Context is passed as a Java null handle rather than rejected here; how
				// null is handled is left to the Java method.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Static call found by name and signature; the trailing Z marks a Java boolean
				// result, which arrives directly as the C# bool returned.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("hasPermission.(Landroid/content/Context;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Frees the temporary Java string on every path, including when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the Context wrapper reachable until the call has returned, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alrenor']/class[@name='BKDResultListener']"
	[global::Android.Runtime.Register ("com/alrenor/BKDResultListener", DoNotGenerateAcw=true)]
	public class BKDResultListener : global::Java.Lang.Object, global::Com.Alrenor.Alrenor.IDecodingImageResultListener {
		/// <summary>
		/// JNI handle of com/alrenor/BKDResultListener, exposed for direct JNI use inside the
		/// assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java listener without calling any Java constructor.
		/// </summary>
		protected BKDResultListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alrenor']/class[@name='BKDResultListener']/constructor[@name='BKDResultListener' and count(parameter)=1 and parameter[1][@type='java.lang.ref.SoftReference']]"
		[Register (".ctor", "(Ljava/lang/ref/SoftReference;)V", "")]
		public unsafe BKDResultListener (global::Java.Lang.Ref.SoftReference p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already attached, as happens when Java
			// created the listener first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The SoftReference goes in by its own handle, or as Java null when p0 is null, so
				// no extra reference needs freeing afterwards.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Picks the one Java constructor that takes a SoftReference, matched by the JNI
				// signature string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/ref/SoftReference;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/ref/SoftReference;)V", this, __args);
			} finally {
				// Only p0 needs keeping alive; unlike string arguments, no temporary local
				// reference was made.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed onDecoded calls, built once and then reused; holding
		/// it in a static field keeps it from being collected while native code may still call it.
		/// </summary>
		static Delegate? cb_onDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_;
#pragma warning disable 0169
		static Delegate GetOnDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_Handler ()
		{
			// Lazy creation with no lock; racing threads may each build a delegate and the last
			// write stays, and every copy wraps the same method.
			if (cb_onDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_ == null)
				cb_onDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_);
			return cb_onDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_;
		}

		/// <summary>
		/// Entry point when Java calls onDecoded: it turns the JNI handles into managed objects,
		/// dispatches to the virtual OnDecoded so an override runs, then writes the array back.
		/// </summary>
		static void n_OnDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds or creates the managed peer of the Java listener; DoNotTransfer because the
			// incoming handles belong to the JNI call frame, not to this code.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.BKDResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed copy of the Java Result array; a null Java array yields null.
			global::Com.Alrenor.Alrenor.Result[]? p0 = (global::Com.Alrenor.Alrenor.Result[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Alrenor.Alrenor.Result));
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Media.Image> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch: a managed subclass that overrides OnDecoded receives the Java call
			// here.
			__this.OnDecoded (p0!, p1!);
			// Copies the managed array back into the Java array so element changes made by the
			// override reach the Java caller; skipped when Java passed null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='BKDResultListener']/method[@name='onDecoded' and count(parameter)=2 and parameter[1][@type='com.alrenor.Alrenor.Result[]'] and parameter[2][@type='android.media.Image']]"
		[Register ("onDecoded", "([Lcom/alrenor/Alrenor$Result;Landroid/media/Image;)V", "GetOnDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_Handler")]
		public virtual unsafe void OnDecoded (global::Com.Alrenor.Alrenor.Result[]? p0, global::Android.Media.Image? p1)
		{
			// Arrays cross the boundary as copies: the managed elements go into a new Java array
			// local reference, and the copy back in finally is what makes Java-side changes
			// visible in p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls onDecoded on the Java object this wrapper holds.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDecoded.([Lcom/alrenor/Alrenor$Result;Landroid/media/Image;)V", this, __args);
			} finally {
				// A Java array exists to copy from and free only when p0 was non-null.
				if (p0 != null) {
					// Reads Java's element changes back into p0; it must run before the local
					// reference below is deleted.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Member table for com/alrenor/BKDResultListener, shared by both constructors and
		/// OnDecoded.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/BKDResultListener", typeof (BKDResultListener));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alrenor']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/alrenor/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.alrenor";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='BuildConfig']/field[@name='Version']"
		[Register ("Version")]
		public const string Version = "1.6.6";

		/// <summary>
		/// The constants above are C# const values, so the compiler copies them into any assembly
		/// built against them; they do not follow the Java library's values at run time.
		/// </summary>
		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only this assembly can wrap an existing Java BuildConfig object.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alrenor']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists, the same guard as in the other
			// constructors.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Member table for com/alrenor/BuildConfig; the constants above do not use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/BuildConfig", typeof (BuildConfig));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alrenor']/class[@name='HeaderEdgeHelper']"
	[global::Android.Runtime.Register ("com/alrenor/HeaderEdgeHelper", DoNotGenerateAcw=true)]
	public class HeaderEdgeHelper : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='HeaderEdgeHelper']/field[@name='headerEdgeEndIndex']"
		[Register ("headerEdgeEndIndex")]
		public static int HeaderEdgeEndIndex {
			get {
				int __v = _members.StaticFields.GetInt32Value ("headerEdgeEndIndex.I");
				return __v;
			}

			set {
				// Writes straight into the Java static field, which all Java code reading
				// headerEdgeEndIndex shares.
				_members.StaticFields.SetValue ("headerEdgeEndIndex.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='HeaderEdgeHelper']/field[@name='headerEdgeStartIndex']"
		[Register ("headerEdgeStartIndex")]
		public static int HeaderEdgeStartIndex {
			get {
				// Same uncached read as HeaderEdgeEndIndex, for the start field.
				int __v = _members.StaticFields.GetInt32Value ("headerEdgeStartIndex.I");
				return __v;
			}

			set {
				// Direct write to the Java static start field, with no range check on this side.
				_members.StaticFields.SetValue ("headerEdgeStartIndex.I", value);
			}
		}

		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java HeaderEdgeHelper handle.
		/// </summary>
		protected HeaderEdgeHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alrenor']/class[@name='HeaderEdgeHelper']/constructor[@name='HeaderEdgeHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HeaderEdgeHelper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object was made first; nothing more is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/HeaderEdgeHelper", typeof (HeaderEdgeHelper));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='HeaderEdgeHelper']/method[@name='setHeaderEdge' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setHeaderEdge", "(I)V", "")]
		public static unsafe void SetHeaderEdge (int p0)
		{
			// One int argument, passed by value with no handle to free afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Runs the static Java setHeaderEdge; whether it changes the two static index fields
			// is decided in Java, not here.
			_members.StaticMethods.InvokeVoidMethod ("setHeaderEdge.(I)V", __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alrenor']/class[@name='ThumbnailEntry']"
	[global::Android.Runtime.Register ("com/alrenor/ThumbnailEntry", DoNotGenerateAcw=true)]
	public class ThumbnailEntry : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='ThumbnailEntry']/field[@name='textualData']"
		[Register ("textualData")]
		public string TextualData {
			get {
				// GetObjectValue returns a new local reference to the Java string;
				// TransferLocalRef lets GetString copy it into a .NET string and free the
				// reference, so every read makes a fresh copy.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("textualData.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The Java field keeps its own reference to the string, so the temporary local
				// reference can be deleted right after SetValue.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("textualData.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='ThumbnailEntry']/field[@name='thumbnail']"
		[Register ("thumbnail")]
		public global::Android.Graphics.Bitmap? Thumbnail {
			get {
				// Each read fetches the field again and returns the managed wrapper for that
				// Bitmap, with the local reference handed over to the wrapper.
				return Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceFields.GetObjectValue ("thumbnail.Landroid/graphics/Bitmap;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a local reference to the bitmap's Java object, freed in finally once the
				// field holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("thumbnail.Landroid/graphics/Bitmap;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ThumbnailEntry without building a new one.
		/// </summary>
		protected ThumbnailEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alrenor']/class[@name='ThumbnailEntry']/constructor[@name='ThumbnailEntry' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register (".ctor", "(Ljava/lang/String;Landroid/graphics/Bitmap;)V", "")]
		public unsafe ThumbnailEntry (string p0, global::Android.Graphics.Bitmap? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// The text argument becomes a temporary Java string, freed in finally after
			// construction.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The bitmap is passed by its existing handle, or Java null when p1 is null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Landroid/graphics/Bitmap;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				// Frees the temporary string even when construction throws.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the Bitmap wrapper alive until the Java constructor has returned.
				global::System.GC.KeepAlive (p1);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/ThumbnailEntry", typeof (ThumbnailEntry));
	}
}

namespace Com.Alrenor.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alrenor.utils']/class[@name='BKDAnimationListener']"
	[global::Android.Runtime.Register ("com/alrenor/utils/BKDAnimationListener", DoNotGenerateAcw=true)]
	public abstract class BKDAnimationListener : global::Java.Lang.Object, global::Android.Views.Animations.Animation.IAnimationListener {
		/// <summary>
		/// JNI handle of the Java class com/alrenor/utils/BKDAnimationListener.
		/// </summary>
		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime, and by the invoker below, to wrap an existing Java listener.
		/// </summary>
		protected BKDAnimationListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alrenor.utils']/class[@name='BKDAnimationListener']/constructor[@name='BKDAnimationListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BKDAnimationListener ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime is only building a managed peer for a Java object
			// that already exists.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Because the runtime type is passed, a managed subclass of this abstract class is
			// created through its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate that lets Java's onAnimationEnd reach the managed override.
		/// </summary>
		static Delegate? cb_onAnimationEnd_Landroid_view_animation_Animation_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute on OnAnimationEnd; keep both names in
		/// step.
		/// </summary>
		static Delegate GetOnAnimationEnd_Landroid_view_animation_Animation_Handler ()
		{
			if (cb_onAnimationEnd_Landroid_view_animation_Animation_ == null)
				cb_onAnimationEnd_Landroid_view_animation_Animation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnimationEnd_Landroid_view_animation_Animation_);
			return cb_onAnimationEnd_Landroid_view_animation_Animation_;
		}

		static void n_OnAnimationEnd_Landroid_view_animation_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed listener for the Java this-pointer without taking ownership of
			// the handle.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Utils.BKDAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so a subclass override handles the Java callback.
			__this.OnAnimationEnd (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.utils']/class[@name='BKDAnimationListener']/method[@name='onAnimationEnd' and count(parameter)=1 and parameter[1][@type='android.view.animation.Animation']]"
		[Register ("onAnimationEnd", "(Landroid/view/animation/Animation;)V", "GetOnAnimationEnd_Landroid_view_animation_Animation_Handler")]
		public virtual unsafe void OnAnimationEnd (global::Android.Views.Animations.Animation? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java onAnimationEnd on the wrapped object, matched by name and
				// signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAnimationEnd.(Landroid/view/animation/Animation;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed onAnimationRepeat calls, built on first request.
		/// </summary>
		static Delegate? cb_onAnimationRepeat_Landroid_view_animation_Animation_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the connector name in the Register attribute on OnAnimationRepeat.
		/// </summary>
		static Delegate GetOnAnimationRepeat_Landroid_view_animation_Animation_Handler ()
		{
			if (cb_onAnimationRepeat_Landroid_view_animation_Animation_ == null)
				cb_onAnimationRepeat_Landroid_view_animation_Animation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnimationRepeat_Landroid_view_animation_Animation_);
			return cb_onAnimationRepeat_Landroid_view_animation_Animation_;
		}

		/// <summary>
		/// Converts the Java handles and forwards the repeat callback to the virtual
		/// OnAnimationRepeat.
		/// </summary>
		static void n_OnAnimationRepeat_Landroid_view_animation_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Utils.BKDAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAnimationRepeat (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.utils']/class[@name='BKDAnimationListener']/method[@name='onAnimationRepeat' and count(parameter)=1 and parameter[1][@type='android.view.animation.Animation']]"
		[Register ("onAnimationRepeat", "(Landroid/view/animation/Animation;)V", "GetOnAnimationRepeat_Landroid_view_animation_Animation_Handler")]
		public virtual unsafe void OnAnimationRepeat (global::Android.Views.Animations.Animation? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java onAnimationRepeat on the wrapped object.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAnimationRepeat.(Landroid/view/animation/Animation;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed onAnimationStart calls.
		/// </summary>
		static Delegate? cb_onAnimationStart_Landroid_view_animation_Animation_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the connector name in the Register attribute on OnAnimationStart.
		/// </summary>
		static Delegate GetOnAnimationStart_Landroid_view_animation_Animation_Handler ()
		{
			if (cb_onAnimationStart_Landroid_view_animation_Animation_ == null)
				cb_onAnimationStart_Landroid_view_animation_Animation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnimationStart_Landroid_view_animation_Animation_);
			return cb_onAnimationStart_Landroid_view_animation_Animation_;
		}

		/// <summary>
		/// Converts the Java handles and forwards the start callback to the virtual
		/// OnAnimationStart.
		/// </summary>
		static void n_OnAnimationStart_Landroid_view_animation_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Utils.BKDAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAnimationStart (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.utils']/class[@name='BKDAnimationListener']/method[@name='onAnimationStart' and count(parameter)=1 and parameter[1][@type='android.view.animation.Animation']]"
		[Register ("onAnimationStart", "(Landroid/view/animation/Animation;)V", "GetOnAnimationStart_Landroid_view_animation_Animation_Handler")]
		public virtual unsafe void OnAnimationStart (global::Android.Views.Animations.Animation? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java onAnimationStart on the wrapped object.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAnimationStart.(Landroid/view/animation/Animation;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Member table for the abstract listener; all three callbacks and the constructor resolve
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/utils/BKDAnimationListener", typeof (BKDAnimationListener));
	}

	/// <summary>
	/// Concrete type registered to the same Java class; the runtime uses it to wrap a Java
	/// BKDAnimationListener object that has no managed subclass, since the abstract base cannot be
	/// instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("com/alrenor/utils/BKDAnimationListener", DoNotGenerateAcw=true)]
	internal class BKDAnimationListenerInvoker : BKDAnimationListener {
		/// <summary>
		/// Only ever wraps an existing handle; it never creates a Java object.
		/// </summary>
		public BKDAnimationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the invoker's own table so member lookups use this concrete type.
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type, so calls through an invoker count as calls on the bound
			// type and not on a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed on the same Java class as the abstract base but on the invoker's managed type,
		/// which is what ManagedPeerType reports here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/utils/BKDAnimationListener", typeof (BKDAnimationListenerInvoker));
	}
}
