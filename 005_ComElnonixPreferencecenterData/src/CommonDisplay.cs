/*
 * Wraps a Java CommonDisplay object that holds two strings, name and description, for managed
 * callers. The constructors create the Java object in steps and attach it to the wrapper. String
 * arguments travel as JNI local references that are deleted once each call returns. Getters call
 * the Java accessors nonvirtually and turn the returned references into managed strings or
 * wrappers. EMPTY is the only static member, and it goes through the static method table rather
 * than through an instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Preferencecenter.Data {
	[global::Android.Runtime.Register ("com/elnonix/preferencecenter/data/CommonDisplay", DoNotGenerateAcw=true)]
	public sealed class CommonDisplay : global::Java.Lang.Object {
		/// <summary>
		/// Returns the class handle from the shared lookup table, the same value that
		/// ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference under the ownership rule given by transfer.
		/// </summary>
		internal CommonDisplay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One lookup table per type for the Java class and its members, keyed by the Java class
		/// name. Every member below resolves through it, so the name must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/preferencecenter/data/CommonDisplay", typeof (CommonDisplay));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and enforcing this will create unneeded complexity.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and enforcing this will create unneeded complexity.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='CommonDisplay']/constructor[@name='CommonDisplay' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CommonDisplay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java handle is already attached. Otherwise it allocates
			// through StartCreateInstance, attaches the handle with SetHandle, and only then calls
			// FinishCreateInstance, in that order.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='CommonDisplay']/constructor[@name='CommonDisplay' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe CommonDisplay (string? name, string? description) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same guard as the parameterless constructor, here with two string
			// arguments.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references that the finally block deletes even if
			// creation throws. The argument order, name then description, matches the signature.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_description);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='CommonDisplay']/method[@name='getDescription' and count(parameter)=0]"
		public unsafe string? Description {
			[Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				// Makes a nonvirtual Java call, and TransferLocalRef hands the returned reference
				// to GetString to release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDescription.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='CommonDisplay']/method[@name='getEMPTY' and count(parameter)=0]"
		public static unsafe global::Com.Elnonix.Preferencecenter.Data.CommonDisplay? EMPTY {
			[Register ("getEMPTY", "()Lcom/elnonix/preferencecenter/data/CommonDisplay;", "")]
			get {
				// A static Java call with no instance. Each read of EMPTY calls into Java again
				// and wraps the returned reference, so keep the result rather than reading the
				// property repeatedly.
				var __v = _members.StaticMethods.InvokeObjectMethod ("getEMPTY.()Lcom/elnonix/preferencecenter/data/CommonDisplay;", null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.CommonDisplay> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='CommonDisplay']/method[@name='getName' and count(parameter)=0]"
		public unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				// Reads getName in the same way that Description reads getDescription.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='CommonDisplay']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// component1 is its own Java method, called directly rather than through Name.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='CommonDisplay']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Same pattern as Component1, for the second String-returning member through
			// component2.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='CommonDisplay']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/preferencecenter/data/CommonDisplay;", "")]
		public unsafe global::Com.Elnonix.Preferencecenter.Data.CommonDisplay? Copy (string? name, string? description)
		{
			// Sends name and description, in constructor order, to the Java copy method on this
			// instance and wraps the CommonDisplay it returns. Only the two string references are
			// deleted afterwards.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_description);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/preferencecenter/data/CommonDisplay;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.CommonDisplay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_description);
			}
		}
	}
}
