/*
 * Binds a Java matcher class so managed code can build one from a predicate and an optional index,
 * then call its apply and toJsonValue methods through JNI. The constructor creates the Java object
 * and attaches its handle to this wrapper. Each later call packs its arguments into a stack array
 * of JNI values, invokes the Java method by name and signature, and keeps managed arguments alive
 * until the call returns. The class is not sealed, so cached delegates let Java calls reach
 * managed overrides of Apply and ToJsonValue.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Json.Matchers {
	/// <summary>
	/// Each use of this type raises the obsolete diagnostic. Register ties the type to the named
	/// Java class, and DoNotGenerateAcw means no Java wrapper class is produced for this binding
	/// itself.
	/// </summary>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
	[global::Android.Runtime.Register ("com/elnonix/json/matchers/ArrayContainsMatcher", DoNotGenerateAcw=true)]
	public class ArrayContainsMatcher : global::ElnoNix.Json.ValueMatcher {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='ArrayContainsMatcher']/field[@name='ARRAY_CONTAINS_KEY']"
		[Register ("ARRAY_CONTAINS_KEY")]
		public const string ArrayContainsKey = (string) "array_contains";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='ArrayContainsMatcher']/field[@name='INDEX_KEY']"
		[Register ("INDEX_KEY")]
		public const string IndexKey = (string) "index";
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='ArrayContainsMatcher']"
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/matchers/ArrayContainsMatcher", typeof (ArrayContainsMatcher));

		/// <summary>
		/// This is the JNI class handle of the bound Java class, read from the shared member cache.
		/// ThresholdClass returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member cache, so instance calls resolve against the Java
		/// class registered above and not against ValueMatcher.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding was
		/// declared for. The runtime compares them with an instance's actual type when it chooses
		/// how to dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The handle is adopted
		/// as given, no Java constructor runs, and transfer says whether this wrapper takes
		/// ownership of the reference.
		/// </summary>
		protected ArrayContainsMatcher (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='ArrayContainsMatcher']/constructor[@name='ArrayContainsMatcher' and count(parameter)=2 and parameter[1][@type='com.elnonix.json.JsonPredicate'] and parameter[2][@type='java.lang.Integer']]"
		[Register (".ctor", "(Lcom/elnonix/json/JsonPredicate;Ljava/lang/Integer;)V", "")]
		public unsafe ArrayContainsMatcher (global::ElnoNix.Json.JsonPredicate? predicate, global::Java.Lang.Integer? index)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when construction began on the Java side. Only construction
			// that starts in managed code creates a Java instance here, so one peer never gets two
			// Java objects.
			if (Handle != global::System.IntPtr.Zero)
				return;
			try {
				// There are two slots, one per Java constructor parameter, in signature order.
				// They live on the stack and are valid only inside this method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null predicate is passed as a null JNI reference. Otherwise the wrapper's
				// handle is passed, and it stays valid only while the wrapper is alive, which is
				// why KeepAlive runs in the finally block.
				__args [0] = new JniArgumentValue (predicate == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				// index is a boxed Java Integer, so null is allowed and reaches Java as null. The
				// int overload of ValueMatcher.NewArrayContainsMatcher cannot pass null.
				__args [1] = new JniArgumentValue (index == null ? IntPtr.Zero : ((global::Java.Lang.Object) index).Handle);
				JniObjectReference o;
				// The runtime type is passed so that a managed subclass is created as its own
				// registered Java class instead of this one.
				o = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/json/JsonPredicate;Ljava/lang/Integer;)V", this.GetType (), __args);
				// The handle is attached between the two creation steps, so the wrapper already
				// owns the Java object when FinishCreateInstance completes. TransferLocalRef gives
				// the local reference to the wrapper to release.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/json/JsonPredicate;Ljava/lang/Integer;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the JNI call has returned, even if
				// it throws.
				GC.KeepAlive (predicate);
				GC.KeepAlive (index);
			}
		}

		/// <summary>
		/// Caches the delegate for the Java-to-managed path of apply. It is created on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate? cb_apply_Lcom_elnonix_json_JsonValue_Z;
#pragma warning disable 0169
		static Delegate GetApply_Lcom_elnonix_json_JsonValue_ZHandler ()
		{
			// The check takes no lock, so two threads may each create a delegate. The later
			// assignment wins, and both wrap the same method.
			if (cb_apply_Lcom_elnonix_json_JsonValue_Z == null)
				cb_apply_Lcom_elnonix_json_JsonValue_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_Apply_Lcom_elnonix_json_JsonValue_Z);
			return cb_apply_Lcom_elnonix_json_JsonValue_Z;
		}

		/// <summary>
		/// Java enters here when it calls apply. The code finds the managed peer of the Java
		/// receiver, wraps the argument and dispatches virtually to Apply, so a managed override
		/// runs.
		/// </summary>
		static bool n_Apply_Lcom_elnonix_json_JsonValue_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonValue, bool ignoreCase)
		{
			// DoNotTransfer is used because the references belong to the Java caller's frame.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.Matchers.ArrayContainsMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null JSON value arrives as a null wrapper and is passed on to Apply unchanged.
			var jsonValue = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_jsonValue, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Apply (jsonValue, ignoreCase);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='ArrayContainsMatcher']/method[@name='apply' and count(parameter)=2 and parameter[1][@type='com.elnonix.json.JsonValue'] and parameter[2][@type='boolean']]"
		[Register ("apply", "(Lcom/elnonix/json/JsonValue;Z)Z", "GetApply_Lcom_elnonix_json_JsonValue_ZHandler")]
		protected override unsafe bool Apply (global::ElnoNix.Json.JsonValue? jsonValue, bool ignoreCase)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (jsonValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonValue).Handle);
				__args [1] = new JniArgumentValue (ignoreCase);
				// InvokeVirtualBooleanMethod dispatches virtually when the instance is exactly
				// this type. When a managed subclass calls this base method, the Java
				// implementation is invoked nonvirtually, so the call does not loop back into the
				// override.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("apply.(Lcom/elnonix/json/JsonValue;Z)Z", this, __args);
			} finally {
				GC.KeepAlive (jsonValue);
			}
		}

		/// <summary>
		/// Caches the delegate for the Java-to-managed path of toJsonValue, filled lazily like the
		/// apply cache.
		/// </summary>
		static Delegate? cb_toJsonValue;
#pragma warning disable 0169
		static Delegate GetToJsonValueHandler ()
		{
			if (cb_toJsonValue == null)
				cb_toJsonValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonValue);
			return cb_toJsonValue;
		}

		static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.Matchers.ArrayContainsMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new local JNI reference, which becomes the
			// return value of the native call.
			return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='ArrayContainsMatcher']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public override unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			// The id joins the Java method name and its JNI signature. It must match the Register
			// attribute, or the method lookup fails at call time.
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef makes the returned wrapper own and release the local reference, and
			// ! treats the result as non-null.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
