/*
 * Wraps a Java statistics object built from a SoftReference and exposes three parameterless void
 * methods: incrementDPS, incrementFPS and invalidateTimers. Calls from managed code go to Java
 * through InvokeVirtualVoidMethod. When a managed subclass overrides one of these methods, Java
 * calls come back through the Get...Handler method named in its Register attribute. That handler
 * returns a cached delegate to the matching n_ method, which finds the managed peer and calls the
 * virtual method.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;

namespace Com.Alrenor {
	[global::Android.Runtime.Register ("com/alrenor/BarcodeScannerStats", DoNotGenerateAcw=true)]
	public class BarcodeScannerStats : global::Java.Lang.Object {
		/// <summary>
		/// These delegates are created on first request and held in static fields. This keeps each
		/// delegate reachable while native code may still call it, and every registration gets the
		/// same instance.
		/// </summary>
		static Delegate cb_incrementDPS;
		static Delegate cb_incrementFPS;
		static Delegate cb_invalidateTimers;
		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/BarcodeScannerStats", typeof (BarcodeScannerStats));
		protected BarcodeScannerStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/ref/SoftReference;)V", "")]
		public unsafe BarcodeScannerStats (global::Java.Lang.Ref.SoftReference p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/ref/SoftReference;)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack is enough for the single SoftReference parameter.
				// A null p0 is passed as IntPtr.Zero, which JNI reads as Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call has finished, so its handle cannot be
				// released while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetIncrementDPSHandler ()
		{
			// The first call creates the delegate that wraps n_IncrementDPS; later calls return
			// the cached one.
			if (cb_incrementDPS == null)
				cb_incrementDPS = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IncrementDPS);
			return cb_incrementDPS;
		}

		static void n_IncrementDPS (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is owned by the JNI caller, so DoNotTransfer leaves its release to the
			// caller. GetObject returns the managed peer for that Java object.
			global::Com.Alrenor.BarcodeScannerStats __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.BarcodeScannerStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IncrementDPS ();
		}

		[Register ("incrementDPS", "()V", "GetIncrementDPSHandler")]
		public virtual unsafe void IncrementDPS ()
		{
			const string __id = "incrementDPS.()V";
			try {
				// If a subclass override calls base, this invokes the Java implementation
				// non-virtually. Without that, the call would dispatch back through n_IncrementDPS
				// and loop.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetIncrementFPSHandler ()
		{
			if (cb_incrementFPS == null)
				cb_incrementFPS = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IncrementFPS);
			return cb_incrementFPS;
		}

		static void n_IncrementFPS (IntPtr jnienv, IntPtr native__this)
		{
			// This follows the same route as n_IncrementDPS: get the peer without taking
			// ownership, then call the virtual managed method.
			global::Com.Alrenor.BarcodeScannerStats __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.BarcodeScannerStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IncrementFPS ();
		}

		[Register ("incrementFPS", "()V", "GetIncrementFPSHandler")]
		public virtual unsafe void IncrementFPS ()
		{
			const string __id = "incrementFPS.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetInvalidateTimersHandler ()
		{
			// The delegate is cached in cb_invalidateTimers, exactly as for the two increment
			// handlers.
			if (cb_invalidateTimers == null)
				cb_invalidateTimers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateTimers);
			return cb_invalidateTimers;
		}

		static void n_InvalidateTimers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.BarcodeScannerStats __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.BarcodeScannerStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateTimers ();
		}

		[Register ("invalidateTimers", "()V", "GetInvalidateTimersHandler")]
		public virtual unsafe void InvalidateTimers ()
		{
			const string __id = "invalidateTimers.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
