/*
 * Gives managed code access to the static string, encoding, hashing and resource helpers of the
 * Java class com/elnonix/util/UAStringUtil by calling them through JNI. Every method follows the
 * same path. It turns each managed argument into a JNI local reference and packs those into a
 * stack-allocated argument array. It then invokes the Java static method through the shared
 * _members table using a name-plus-signature key, converts the returned reference into a managed
 * value, and releases its argument references in a finally block. The abstract class holds the
 * calls, while UAStringUtilInvoker is the concrete type used to wrap an existing Java instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Util
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.util']/class[@name='UAStringUtil']"
	[global::Android.Runtime.Register ("com/elnonix/util/UAStringUtil", DoNotGenerateAcw=true)]
	public abstract class UAStringUtil : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared _members table so code elsewhere
		/// in the assembly can reach the class without looking it up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the member table bound to com/elnonix/util/UAStringUtil,
		/// so construction and instance calls resolve against that Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// wrapper is bound to; both read from _members, so they always describe the same binding.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for TypeManager.Activate")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for TypeManager.Activate")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this peer takes over
		/// the reference. The runtime activates peers through exactly this signature, so it must
		/// stay even though the body adds nothing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for TypeManager.Activate")]
		protected UAStringUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for the Java class's constructors and static methods, shared by every call
		/// in this class; each key passed to it must match the Java name and JNI signature exactly,
		/// or the method cannot be found.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/elnonix/util/UAStringUtil", typeof (UAStringUtil));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.util']/class[@name='UAStringUtil']/constructor[@name='UAStringUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UAStringUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so creating
			// another would leave two Java objects behind one managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than a fixed type lets a managed subclass get its own matching Java
			// type; the handle is attached between starting and finishing creation, so the peer is
			// registered before the Java "()V" constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UAStringUtil']/method[@name='base64Decode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("base64Decode", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] Base64Decode (string encoded)
		{
			// The encoded text becomes a Java string local reference, which the finally block
			// releases even if the Java call throws.
			var native_encoded = global::Android.Runtime.JNIEnv.NewString (encoded);
			try {
				// One argument slot on the stack, so the call allocates nothing on the managed
				// heap for its arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encoded);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("base64Decode.(Ljava/lang/String;)[B", __args);
				// The returned Java byte array is read into a managed byte[]; TransferLocalRef
				// lets the conversion release the Java local reference afterwards.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_encoded);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UAStringUtil']/method[@name='base64DecodedString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("base64DecodedString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? Base64DecodedString (string encoded)
		{
			var native_encoded = global::Android.Runtime.JNIEnv.NewString (encoded);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encoded);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("base64DecodedString.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// Same path as Base64Decode, except the Java method returns a string, which
				// GetString converts while releasing its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_encoded);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UAStringUtil']/method[@name='byteToHex' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("byteToHex", "([B)Ljava/lang/String;", "")]
		public static unsafe string? ByteToHex (byte[] bytes)
		{
			// The managed bytes are placed in a new Java byte array; the Java method works on that
			// array, not on the caller's.
			var native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byteToHex.([B)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call the Java array is copied back into bytes, so any change made on
				// the Java side shows up in the caller's array; with no array there is nothing to
				// copy back or release.
				if (bytes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
			// Keeps bytes reachable until the copy-back has finished.
			GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UAStringUtil']/method[@name='equals' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("equals", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool Equals (string? firstString, string? secondString)
		{
			// Each string gets its own local reference and both are released in finally. A call
			// with two string arguments binds to this static overload instead of
			// object.Equals(object, object), because string parameters are the closer match.
			var native_firstString = global::Android.Runtime.JNIEnv.NewString (firstString);
			var native_secondString = global::Android.Runtime.JNIEnv.NewString (secondString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_firstString);
				__args [1] = new JniArgumentValue (native_secondString);
				// The JNI boolean comes back as a plain value, so there is no reference to convert
				// or release.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("equals.(Ljava/lang/String;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_firstString);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_secondString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UAStringUtil']/method[@name='generateSignedToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "XAOBS001:type is obsolete", Justification = "Suppressed for obsolete types")]
		[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("generateSignedToken", "(Ljava/lang/String;Ljava/util/List;)Ljava/lang/String;", "")]
		public static unsafe string? GenerateSignedToken (string? secret, IList<string?>? values)
		{
			// The secret becomes a Java string and values a Java List local reference; both are
			// released in finally once the Java method has returned its string.
			var native_secret = global::Android.Runtime.JNIEnv.NewString (secret);
			var native_values = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_secret);
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("generateSignedToken.(Ljava/lang/String;Ljava/util/List;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_secret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
			// Keeps the managed list reachable until the native call and cleanup are done.
			GC.KeepAlive (values);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UAStringUtil']/method[@name='isEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isEmpty", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsEmpty (string? stringToCheck)
		{
			// Returns the Java method's boolean answer; what counts as empty is decided entirely
			// on the Java side.
			var native_stringToCheck = global::Android.Runtime.JNIEnv.NewString (stringToCheck);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_stringToCheck);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isEmpty.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stringToCheck);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UAStringUtil']/method[@name='join' and count(parameter)=2 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("join", "(Ljava/util/Collection;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? Join (ICollection<string?> c, string? delimiter)
		{
			// The managed collection becomes a Java Collection local reference and the delimiter a
			// Java string; the joining itself happens in Java.
			var native_c = global::Android.Runtime.JavaCollection<string?>.ToLocalJniHandle (c);
			var native_delimiter = global::Android.Runtime.JNIEnv.NewString (delimiter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_c);
				__args [1] = new JniArgumentValue (native_delimiter);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("join.(Ljava/util/Collection;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_c);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_delimiter);
			// Keeps the managed collection reachable until the Java call and cleanup are complete.
			GC.KeepAlive (c);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UAStringUtil']/method[@name='namedStringResource' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("namedStringResource", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? NamedStringResource (global::Android.Content.Context? context, string? name, string? defaultValue)
		{
			// Only name and defaultValue get new local references; the context goes by its
			// existing handle, so only the two strings are released afterwards.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			var native_defaultValue = global::Android.Runtime.JNIEnv.NewString (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context is sent to Java as a null reference (IntPtr.Zero) rather than
				// failing on the managed side.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("namedStringResource.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultValue);
			// Keeps context alive so its handle stays valid for as long as Java may use it during
			// the call.
			GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UAStringUtil']/method[@name='nullIfEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("nullIfEmpty", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? NullIfEmpty (string? value)
		{
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("nullIfEmpty.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// The returned reference is converted to a managed string by GetString, which also
				// releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UAStringUtil']/method[@name='repeat' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("repeat", "(Ljava/lang/String;ILjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? Repeat (string? repeater, int times, string? separator)
		{
			var native_repeater = global::Android.Runtime.JNIEnv.NewString (repeater);
			var native_separator = global::Android.Runtime.JNIEnv.NewString (separator);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_repeater);
				// times goes by value as a JNI int, so it needs no reference and no cleanup; only
				// the two strings are released.
				__args [1] = new JniArgumentValue (times);
				__args [2] = new JniArgumentValue (native_separator);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("repeat.(Ljava/lang/String;ILjava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_repeater);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_separator);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UAStringUtil']/method[@name='sha256' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sha256", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? Sha256 (string? value)
		{
			// Returns the Java method's string result; Sha256Digest below uses the same argument
			// path but gets a byte array back.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("sha256.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UAStringUtil']/method[@name='sha256Digest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sha256Digest", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] Sha256Digest (string? value)
		{
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("sha256Digest.(Ljava/lang/String;)[B", __args);
				// The Java byte array is read into a managed byte[] and its local reference
				// released by the conversion.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.util']/class[@name='UAStringUtil']"
	[global::Android.Runtime.Register ("com/elnonix/util/UAStringUtil", DoNotGenerateAcw=true)]
	internal class UAStringUtilInvoker : UAStringUtil {
		/// <summary>
		/// Concrete peer for handles whose managed type is the abstract UAStringUtil; wrapping a
		/// handle needs a non-abstract type with this constructor.
		/// </summary>
		public UAStringUtilInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for TypeManager.Activate")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Separate table bound to the same Java class but to the invoker type, so peers created
		/// through it report UAStringUtilInvoker as their managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/util/UAStringUtil", typeof (UAStringUtilInvoker));
	}
}
