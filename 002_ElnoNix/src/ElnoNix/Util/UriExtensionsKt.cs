/*
 * Lets managed code call four static Java methods of com/elnonix/util/UriExtensionsKt that convert
 * an Android Uri into a java.net URI or URL. Each method passes the Uri's existing handle, or a
 * null reference, in a one-slot argument array. It calls the Java method through _members by its
 * name-and-signature key and wraps the returned reference as a managed Java.Net object. No
 * argument references are created, so each finally block only keeps the Uri alive. The class is
 * sealed and has no public constructor, so it is used only through its static methods.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Util
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.util']/class[@name='UriExtensionsKt']"
	[global::Android.Runtime.Register ("com/elnonix/util/UriExtensionsKt", DoNotGenerateAcw=true)]
	public sealed class UriExtensionsKt : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this wrapper to com/elnonix/util/UriExtensionsKt for the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal and the only constructor, so managed code outside the assembly cannot create
		/// instances; it exists so the runtime can wrap an existing Java handle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for TypeManager.Activate")]
		internal UriExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type of this binding to
		/// the base class; both come from _members, so they stay consistent.
		/// </summary>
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

		/// <summary>
		/// Method lookup table shared by the four static calls below; each key must match the Java
		/// name and JNI signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/elnonix/util/UriExtensionsKt", typeof (UriExtensionsKt));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UriExtensionsKt']/method[@name='toURI' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "XAOBS001:type is obsolete", Justification = "Suppressed for obsolete types")]
		[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("toURI", "(Landroid/net/Uri;)Ljava/net/URI;", "")]
		public static unsafe global::Java.Net.URI? ToURI (global::Android.Net.Uri? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Uri is passed by its existing handle, so no local reference is created here
				// and none has to be deleted; a null Uri becomes a null reference.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toURI.(Landroid/net/Uri;)Ljava/net/URI;", __args);
				// GetObject wraps the returned reference as a Java.Net.URI and, with
				// TransferLocalRef, releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Net.URI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Uri alive so its handle remains valid until the Java call returns.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UriExtensionsKt']/method[@name='toURIOrNull' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "XAOBS001:type is obsolete", Justification = "Suppressed for obsolete types")]
		[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("toURIOrNull", "(Landroid/net/Uri;)Ljava/net/URI;", "")]
		public static unsafe global::Java.Net.URI? ToURIOrNull (global::Android.Net.Uri? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Differs from ToURI only in the Java method it calls; the result handling is
				// identical, so any difference in behavior lies in the Java code.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toURIOrNull.(Landroid/net/Uri;)Ljava/net/URI;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Net.URI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UriExtensionsKt']/method[@name='toURL' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "XAOBS001:type is obsolete", Justification = "Suppressed for obsolete types")]
		[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("toURL", "(Landroid/net/Uri;)Ljava/net/URL;", "")]
		public static unsafe global::Java.Net.URL? ToURL (global::Android.Net.Uri? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Same argument path as ToURI, but the result is wrapped as a Java.Net.URL.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toURL.(Landroid/net/Uri;)Ljava/net/URL;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Net.URL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UriExtensionsKt']/method[@name='toURLOrNull' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "XAOBS001:type is obsolete", Justification = "Suppressed for obsolete types")]
		[Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("toURLOrNull", "(Landroid/net/Uri;)Ljava/net/URL;", "")]
		public static unsafe global::Java.Net.URL? ToURLOrNull (global::Android.Net.Uri? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Differs from ToURL only in the Java method key; result wrapping and cleanup are
				// the same.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toURLOrNull.(Landroid/net/Uri;)Ljava/net/URL;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Net.URL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

	}
}
