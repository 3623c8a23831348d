/*
 * Binds the Java class com.elnonix.Autopilot and its one static method, automaticTakeOff, which
 * takes an Android Context. The managed call places the context's JNI handle in a one-slot
 * argument buffer and invokes the static Java method through the shared member table. It returns
 * nothing. The context wrapper is kept alive until the Java call has finished.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix {

	/// <summary>
	/// Takes the SDK off from the app's start: the app's main activity calls AutomaticTakeOff with
	/// its application context, and the Java side reads the config and starts the SDK once.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix']/class[@name='Autopilot']"
	[global::Android.Runtime.Register ("com/elnonix/Autopilot", DoNotGenerateAcw=true)]
	public class Autopilot : global::Java.Lang.Object {
		/// <summary>
		/// Besides class identity, this table supplies the StaticMethods accessor that
		/// AutomaticTakeOff calls, so no Autopilot instance is needed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/Autopilot", typeof (Autopilot));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected Autopilot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='Autopilot']/method[@name='automaticTakeOff' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("automaticTakeOff", "(Landroid/content/Context;)V", "")]
		public static unsafe void AutomaticTakeOff (global::Android.Content.Context context)
		{
			// The id joins the Java method name and its JNI signature, here one Context parameter
			// and a void return, so the table can find the static method ID.
			const string __id = "automaticTakeOff.(Landroid/content/Context;)V";
			try {
				// The stack buffer holds exactly one argument and exists only for the length of
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a zero handle, which Java sees as null. Otherwise the
				// Context wrapper's raw handle is passed.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The static call goes to the Java class itself, and no managed state changes.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the context wrapper reachable until the Java call returns, so collection
				// cannot release the handle while Java is using it. It sits in finally so this
				// also holds when the call throws.
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
