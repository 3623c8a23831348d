/*
 * Wraps a Java object that implements the listener interface so managed code can call it, and
 * bridges Java calls into managed listeners. Construction first checks the handle against the
 * interface class. It then keeps a global reference to the object's concrete class for method
 * lookups, which Dispose releases. In the Java-to-managed direction, the registered handler getter
 * hands out a cached delegate to a static callback; that callback wraps the incoming handles and
 * calls the managed OnEmbeddedViewInfoUpdate.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Embedded {

	public sealed partial class AirshipEmbeddedObserver {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedObserver']/interface[@name='AirshipEmbeddedObserver.Listener']"
		[Register ("com/elnonix/embedded/AirshipEmbeddedObserver$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, global::Com.Elnonix.Embedded.AirshipEmbeddedObserver.IListener {

			/// <summary>
			/// Member table for the Java listener interface itself; java_class_ref reads the
			/// interface class from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/embedded/AirshipEmbeddedObserver$Listener", typeof (IListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, owned by this instance
			/// and used both as ThresholdClass and for method ID lookup.
			/// </summary>
			IntPtr class_ref;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This is fine.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This is fine.")]
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Called from constructor.")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Called from constructor.")]
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Called from constructor.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Called from constructor.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Called from constructor.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Called from constructor.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Called from constructor.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Called from constructor.")]
			public static global::Com.Elnonix.Embedded.AirshipEmbeddedObserver.IListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Embedded.AirshipEmbeddedObserver.IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. A handle whose object does not implement the
			/// interface is rejected with an InvalidCastException naming its actual Java class,
			/// instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.elnonix.embedded.AirshipEmbeddedObserver.Listener'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once and zeroes the field, so a second
				// Dispose skips the delete; the base is disposed afterwards.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Called from constructor.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Called from constructor.")]
			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Gets the object's class as a local reference, promotes it to a global one that
				// outlives this call, then frees the local one.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate shared by all instances, created on the first request.
			/// </summary>
			static Delegate? cb_onEmbeddedViewInfoUpdate_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnEmbeddedViewInfoUpdate_Ljava_util_List_Handler ()
			{
				// Wraps the static callback once; later requests return the same delegate, and the
				// static field keeps it referenced.
				if (cb_onEmbeddedViewInfoUpdate_Ljava_util_List_ == null)
					cb_onEmbeddedViewInfoUpdate_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEmbeddedViewInfoUpdate_Ljava_util_List_);
				return cb_onEmbeddedViewInfoUpdate_Ljava_util_List_;
			}

			static void n_OnEmbeddedViewInfoUpdate_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_views)
			{
				// Both incoming handles belong to the Java caller, so DoNotTransfer wraps them
				// without taking ownership; native__this resolves to the managed IListener for
				// that Java object, and native_views becomes the views list passed on.
				global::Com.Elnonix.Embedded.AirshipEmbeddedObserver.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Embedded.AirshipEmbeddedObserver.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IList<global::Com.Elnonix.Embedded.AirshipEmbeddedInfo>? views = global::Android.Runtime.JavaList<global::Com.Elnonix.Embedded.AirshipEmbeddedInfo>.FromJniHandle (native_views, JniHandleOwnership.DoNotTransfer)!;
				__this.OnEmbeddedViewInfoUpdate (views);
			}
#pragma warning restore 0169

			IntPtr id_onEmbeddedViewInfoUpdate_Ljava_util_List_;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
			public unsafe void OnEmbeddedViewInfoUpdate (global::System.Collections.Generic.IList<global::Com.Elnonix.Embedded.AirshipEmbeddedInfo>? views)
			{
				// The method ID is looked up on the concrete class on the first call and kept per
				// instance, since class_ref may differ between wrapped objects.
				if (id_onEmbeddedViewInfoUpdate_Ljava_util_List_ == IntPtr.Zero)
					id_onEmbeddedViewInfoUpdate_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onEmbeddedViewInfoUpdate", "(Ljava/util/List;)V");
				// Converts the managed list to a Java list local reference, which is deleted once
				// the call returns.
				IntPtr native_views = global::Android.Runtime.JavaList<global::Com.Elnonix.Embedded.AirshipEmbeddedInfo>.ToLocalJniHandle (views);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_views);
				JNIEnv.CallVoidMethod  (Handle, id_onEmbeddedViewInfoUpdate_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_views);
			}
		}
	}

}
