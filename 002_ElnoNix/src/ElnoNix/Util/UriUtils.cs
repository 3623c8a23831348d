/*
 * Wraps the Java class com/elnonix/util/UriUtils, whose two static methods read the query
 * parameters of an Android Uri and build a Uri from an arbitrary Java object. Both calls pass
 * their argument by its existing handle, or a null reference, through a one-slot stack array. They
 * invoke the Java method via _members with a name-and-signature key and convert the returned
 * reference into a managed object. Because no argument references are created, the finally blocks
 * only keep the argument alive for the call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Util
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.util']/class[@name='UriUtils']"
	[global::Android.Runtime.Register ("com/elnonix/util/UriUtils", DoNotGenerateAcw=true)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "XAOBS001:type is obsolete", Justification = "Suppressed for obsolete types")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "CA1416:not available", Justification = "Suppressed for obsolete types")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "XA0001:type or member is obsolete", Justification = "Suppressed for obsolete types")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "CA1422:not available", Justification = "Suppressed for obsolete types")]
	[Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	public class UriUtils : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, read from _members.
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
		/// With ThresholdType, tells the base class which Java class and managed type this wrapper
		/// is bound to.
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
		protected UriUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for the constructor and both static methods of the Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/elnonix/util/UriUtils", typeof (UriUtils));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.util']/class[@name='UriUtils']/constructor[@name='UriUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UriUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object already attached to this peer means construction must not create a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			// The handle is attached between starting and finishing creation, so the peer is
			// registered before the Java "()V" constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UriUtils']/method[@name='getQueryParameters' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "XAOBS001:type is obsolete", Justification = "Suppressed for obsolete types")]
		[Register ("getQueryParameters", "(Landroid/net/Uri;)Ljava/util/Map;", "")]
		public static unsafe IDictionary<string?, IList<string?>?>? GetQueryParameters (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Uri reaches Java as a null reference.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getQueryParameters.(Landroid/net/Uri;)Ljava/util/Map;", __args);
				// The Java Map is exposed as a dictionary from parameter name to a list of values,
				// so a name that appears more than once can keep several values.
				return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='UriUtils']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "XAOBS001:type is obsolete", Justification = "Suppressed for obsolete types")]
		[Register ("parse", "(Ljava/lang/Object;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri? Parse (global::Java.Lang.Object? value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Accepts any Java object; how the value is interpreted is left to the Java
				// method.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/Object;)Landroid/net/Uri;", __args);
				// The returned reference is wrapped as an Android Uri and the local reference
				// released by the conversion.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (value);
			}
		}

	}
}
