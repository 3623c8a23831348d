/*
 * Binds the Java exception com.alrenor.exceptions.AlrenorException as a Java.Lang.Exception peer,
 * so a failure passed to the config callback arrives as a typed managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

// The Java exception com.alrenor.exceptions.AlrenorException that AlrenorConfigCallback.onFail
// hands over, written from that caller.
namespace Com.Alrenor.Exceptions {
	[global::Android.Runtime.Register ("com/alrenor/exceptions/AlrenorException", DoNotGenerateAcw=true)]
	public partial class AlrenorException : global::Java.Lang.Exception {
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps the exception reference the callback receives; transfer decides who releases it.
		/// </summary>
		protected AlrenorException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/exceptions/AlrenorException", typeof (AlrenorException));
	}
}
