/*
 * Wraps the Java class com/elnonix/util/VersionUtils, whose static methods build a
 * JSON-serializable version object and a JSON predicate and compare two version strings. Each
 * method packs its arguments into a stack-allocated JNI array and calls the Java method through
 * _members by a name-and-signature key. The comparisons create Java string local references and
 * release them in finally blocks. The object-returning methods wrap the result handle as a managed
 * peer. All version logic runs in Java; this class only moves values across the boundary.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.util']/class[@name='VersionUtils']"
	[global::Android.Runtime.Register ("com/elnonix/util/VersionUtils", DoNotGenerateAcw=true)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "XAOBS001:type is obsolete", Justification = "Suppressed for obsolete types")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "CA1416:not available", Justification = "Suppressed for obsolete types")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "XA0001:type or member is obsolete", Justification = "Suppressed for obsolete types")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "CA1422:not available", Justification = "Suppressed for obsolete types")]
	[Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	public class VersionUtils : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, taken from _members.
		/// </summary>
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

		/// <summary>
		/// With ThresholdType, reports to the base class the Java class and managed type this
		/// wrapper is bound to; both come from _members.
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
		/// Wraps an existing Java object; transfer decides whether this peer owns the reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for TypeManager.Activate")]
		protected VersionUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for the constructor and static methods of the Java class; keys must match
		/// Java names and JNI signatures exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/elnonix/util/VersionUtils", typeof (VersionUtils));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.util']/class[@name='VersionUtils']/constructor[@name='VersionUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VersionUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a subclass get its own Java type; attaching the handle before
			// finishing means the peer is registered when the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='VersionUtils']/method[@name='createVersionObject' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "XAOBS001:type is obsolete", Justification = "Suppressed for obsolete types")]
		[Register ("createVersionObject", "(J)Lcom/elnonix/json/JsonSerializable;", "")]
		public static unsafe global::ElnoNix.Json.IJsonSerializable? CreateVersionObject (long appVersion)
		{
			// There is no try/finally, because the only argument is a long passed by value, so
			// nothing needs releasing or keeping alive.
			const string __id = "createVersionObject.(J)Lcom/elnonix/json/JsonSerializable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (appVersion);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetObject with an interface type wraps the returned reference as IJsonSerializable
			// and releases the local reference.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.IJsonSerializable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='VersionUtils']/method[@name='createVersionPredicate' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.ValueMatcher']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "XAOBS001:type is obsolete", Justification = "Suppressed for obsolete types")]
		[Register ("createVersionPredicate", "(Lcom/elnonix/json/ValueMatcher;)Lcom/elnonix/json/JsonPredicate;", "")]
		public static unsafe global::ElnoNix.Json.JsonPredicate? CreateVersionPredicate (global::ElnoNix.Json.ValueMatcher? versionMatcher)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The matcher goes by its existing handle, or a null reference, so only keeping it
				// alive is needed afterwards.
				__args [0] = new JniArgumentValue (versionMatcher == null ? IntPtr.Zero : ((global::Java.Lang.Object) versionMatcher).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createVersionPredicate.(Lcom/elnonix/json/ValueMatcher;)Lcom/elnonix/json/JsonPredicate;", __args);
				// The returned reference is wrapped as a managed JsonPredicate.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonPredicate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps versionMatcher alive so its handle stays valid during the Java call.
				GC.KeepAlive (versionMatcher);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='VersionUtils']/method[@name='isVersionNewer' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "XAOBS001:type is obsolete", Justification = "Suppressed for obsolete types")]
		[Register ("isVersionNewer", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsVersionNewer (string? v1, string? v2)
		{
			// Both version strings become Java string local references, released in finally even
			// if the call throws.
			var native_v1 = global::Android.Runtime.JNIEnv.NewString (v1);
			var native_v2 = global::Android.Runtime.JNIEnv.NewString (v2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_v1);
				__args [1] = new JniArgumentValue (native_v2);
				// The boolean comes straight from the Java method; which version counts as newer
				// is decided there.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isVersionNewer.(Ljava/lang/String;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_v1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_v2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='VersionUtils']/method[@name='isVersionNewerOrEqualTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "XAOBS001:type is obsolete", Justification = "Suppressed for obsolete types")]
		[Register ("isVersionNewerOrEqualTo", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsVersionNewerOrEqualTo (string? v1, string? v2)
		{
			// Same path as IsVersionNewer, differing only in the Java method key it passes.
			var native_v1 = global::Android.Runtime.JNIEnv.NewString (v1);
			var native_v2 = global::Android.Runtime.JNIEnv.NewString (v2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_v1);
				__args [1] = new JniArgumentValue (native_v2);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isVersionNewerOrEqualTo.(Ljava/lang/String;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Both string references are released in the same order they were created.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_v1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_v2);
			}
		}

	}
}
