/*
 * Binds an abstract Java matcher type that tests JSON values and can turn itself back into a JSON
 * value. Static factories call Java static methods that build particular matchers, or parse one
 * from JSON, and wrap the returned Java object as a ValueMatcher. Instance calls go to Java, while
 * cached delegates let Java reach managed overrides of the abstract apply and toJsonValue.
 * ValueMatcherInvoker is the concrete wrapper for Java objects that have no more specific managed
 * type. The explicit IPredicate member routes untyped objects into the JSON-specific Apply.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Json {
	/// <summary>
	/// The class is abstract and bound to the Java class of the same name. It implements IPredicate
	/// explicitly at the end of the class and IJsonSerializable through ToJsonValue.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/json/ValueMatcher", DoNotGenerateAcw=true)]
	public abstract class ValueMatcher : global::Java.Lang.Object, global::ElnoNix.IPredicate, global::ElnoNix.Json.IJsonSerializable {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']"
		[Register ("apply", "(Lcom/elnonix/json/JsonValue;Z)Z", "GetApply_Lcom_elnonix_json_JsonValue_ZHandler")]
		protected abstract bool Apply (global::ElnoNix.Json.JsonValue? jsonValue, bool ignoreCase);
		/// <summary>
		/// Subclasses must return the matcher's JSON form. The connector name lets Java reach a
		/// managed override through n_ToJsonValue.
		/// </summary>
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public abstract global::ElnoNix.Json.JsonValue ToJsonValue ();
		/// <summary>
		/// One member cache serves every instance and static call in this class. The invoker keeps
		/// its own cache, keyed to its own type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/ValueMatcher", typeof (ValueMatcher));

		/// <summary>
		/// This is the JNI class handle of the Java ValueMatcher class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member cache for lookups on the Java ValueMatcher class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the declared Java class and managed type. The
		/// runtime compares them with an instance's real type.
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
		/// Wraps an existing Java object. It is protected so that subclass and invoker constructors
		/// can pass the reference through.
		/// </summary>
		protected ValueMatcher (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Managed subclasses are built through this no-argument Java constructor. The runtime type
		/// passed to StartCreateInstance selects the Java class to instantiate.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected unsafe ValueMatcher ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java side started construction, so no second Java
			// object is made.
			if (Handle != global::System.IntPtr.Zero)
				return;
			try {
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The wrapper takes ownership of the local reference before construction
				// completes.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// The finally block that follows is empty because there are no argument wrappers
				// to keep alive.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java's one-argument apply reach the managed Apply. It is
		/// created lazily on first request.
		/// </summary>
		static Delegate? cb_apply_Lcom_elnonix_json_JsonSerializable_;
#pragma warning disable 0169
		static Delegate GetApply_Lcom_elnonix_json_JsonSerializable_Handler ()
		{
			// The check takes no lock, so a race can create two equal delegates, and the last
			// assignment wins.
			if (cb_apply_Lcom_elnonix_json_JsonSerializable_ == null)
				cb_apply_Lcom_elnonix_json_JsonSerializable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Apply_Lcom_elnonix_json_JsonSerializable_);
			return cb_apply_Lcom_elnonix_json_JsonSerializable_;
		}

		/// <summary>
		/// Java enters here when it calls the one-argument apply. Both references are unwrapped
		/// with DoNotTransfer because the Java caller keeps them.
		/// </summary>
		static bool n_Apply_Lcom_elnonix_json_JsonSerializable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonSerializable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var jsonSerializable = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.IJsonSerializable> (native_jsonSerializable, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so Java reaches a subclass override of the public Apply.
			bool __ret = __this.Apply (jsonSerializable);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonSerializable']]"
		[Register ("apply", "(Lcom/elnonix/json/JsonSerializable;)Z", "GetApply_Lcom_elnonix_json_JsonSerializable_Handler")]
		public virtual unsafe bool Apply (global::ElnoNix.Json.IJsonSerializable? jsonSerializable)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// To read its handle, the interface value is cast to Java.Lang.Object. An
				// implementation that does not derive from it fails this cast with
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((jsonSerializable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonSerializable).Handle);
				// Virtual dispatch applies to an exact ValueMatcher peer. When a managed subclass
				// calls the base method, Java's apply runs nonvirtually and the override is not
				// re-entered.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("apply.(Lcom/elnonix/json/JsonSerializable;)Z", this, __args);
			} finally {
				// Keeps the argument wrapper alive until Java has returned.
				GC.KeepAlive (jsonSerializable);
			}
		}

		/// <summary>
		/// Caches the delegate behind the connector of the abstract two-argument Apply. It is
		/// created lazily, like the other caches.
		/// </summary>
		static Delegate? cb_apply_Lcom_elnonix_json_JsonValue_Z;
#pragma warning disable 0169
		static Delegate GetApply_Lcom_elnonix_json_JsonValue_ZHandler ()
		{
			if (cb_apply_Lcom_elnonix_json_JsonValue_Z == null)
				cb_apply_Lcom_elnonix_json_JsonValue_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_Apply_Lcom_elnonix_json_JsonValue_Z);
			return cb_apply_Lcom_elnonix_json_JsonValue_Z;
		}

		/// <summary>
		/// Java enters here when it calls apply with a JSON value and a case flag. A null value
		/// reaches Apply as null.
		/// </summary>
		static bool n_Apply_Lcom_elnonix_json_JsonValue_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonValue, bool ignoreCase)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var jsonValue = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_jsonValue, JniHandleOwnership.DoNotTransfer);
			// Virtual call to the abstract Apply, so the concrete managed subclass computes the
			// result.
			bool __ret = __this.Apply (jsonValue, ignoreCase);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='newArrayContainsMatcher' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonPredicate']]"
		[Register ("newArrayContainsMatcher", "(Lcom/elnonix/json/JsonPredicate;)Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher NewArrayContainsMatcher  (global::ElnoNix.Json.JsonPredicate? predicate)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null predicate is passed as a null JNI reference. Otherwise the wrapper's
				// handle is passed, which needs the wrapper kept alive.
				__args [0] = new JniArgumentValue (predicate == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				// This is a static Java call, so there is no receiver and only the argument array
				// is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newArrayContainsMatcher.(Lcom/elnonix/json/JsonPredicate;)Lcom/elnonix/json/ValueMatcher;", __args);
				// GetObject reuses an existing peer or makes a wrapper for the object's runtime
				// class. Because ValueMatcher is abstract, it falls back to ValueMatcherInvoker.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the predicate wrapper alive until the Java call has returned.
				GC.KeepAlive (predicate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='newArrayContainsMatcher' and count(parameter)=2 and parameter[1][@type='com.elnonix.json.JsonPredicate'] and parameter[2][@type='int']]"
		[Register ("newArrayContainsMatcher", "(Lcom/elnonix/json/JsonPredicate;I)Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher NewArrayContainsMatcher (global::ElnoNix.Json.JsonPredicate? predicate, int index)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (predicate == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				// index is a primitive int, so it cannot be null, unlike the boxed index of the
				// ArrayContainsMatcher constructor, and it needs no KeepAlive.
				__args [1] = new JniArgumentValue (index);
				// The signature ends in I, which chooses the int overload over the one-argument
				// form.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newArrayContainsMatcher.(Lcom/elnonix/json/JsonPredicate;I)Lcom/elnonix/json/ValueMatcher;", __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the predicate is a managed wrapper, so only it is kept alive.
				GC.KeepAlive (predicate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='newArrayLengthMatcher' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonPredicate']]"
		[Register ("newArrayLengthMatcher", "(Lcom/elnonix/json/JsonPredicate;)Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher NewArrayLengthMatcher (global::ElnoNix.Json.JsonPredicate? predicate)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (predicate == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				// Calls Java's static newArrayLengthMatcher with the single predicate.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newArrayLengthMatcher.(Lcom/elnonix/json/JsonPredicate;)Lcom/elnonix/json/ValueMatcher;", __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the predicate wrapper alive until the Java call has returned.
				GC.KeepAlive (predicate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='newIsAbsentMatcher' and count(parameter)=0]"
		[Register ("newIsAbsentMatcher", "()Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher NewIsAbsentMatcher ()
		{
			// There are no arguments, so null stands in place of the argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("newIsAbsentMatcher.()Lcom/elnonix/json/ValueMatcher;", null);
			// The result is wrapped with ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='newIsPresentMatcher' and count(parameter)=0]"
		[Register ("newIsPresentMatcher", "()Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher NewIsPresentMatcher ()
		{
			// This is a no-argument static call, like NewIsAbsentMatcher, with only the Java
			// method name changed.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("newIsPresentMatcher.()Lcom/elnonix/json/ValueMatcher;", null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='newNumberRangeMatcher' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.Double']]"
		[Register ("newNumberRangeMatcher", "(Ljava/lang/Double;Ljava/lang/Double;)Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher NewNumberRangeMatcher (global::Java.Lang.Double? min, global::Java.Lang.Double? max)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both bounds are boxed Doubles, so either may be null and is then passed as a
				// null reference. Java decides what a missing bound means.
				__args [0] = new JniArgumentValue (min == null ? IntPtr.Zero : ((global::Java.Lang.Object) min).Handle);
				__args [1] = new JniArgumentValue (max == null ? IntPtr.Zero : ((global::Java.Lang.Object) max).Handle);
				// The signature takes two java.lang.Double objects, not primitive doubles, which
				// is what allows null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newNumberRangeMatcher.(Ljava/lang/Double;Ljava/lang/Double;)Lcom/elnonix/json/ValueMatcher;", __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (min);
				// Both bound wrappers stay alive until Java returns, including when it throws.
				GC.KeepAlive (max);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='newValueMatcher' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("newValueMatcher", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher NewValueMatcher (global::ElnoNix.Json.JsonValue? value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The JSON value is passed by handle, or as a null reference if it is null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newValueMatcher.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/json/ValueMatcher;", __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the value wrapper alive until the static call completes.
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='newVersionMatcher' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("newVersionMatcher", "(Ljava/lang/String;)Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher NewVersionMatcher (string? constraint)
		{
			// The managed string is copied into a new Java string, and this method owns its local
			// reference. A null constraint gives a null reference.
			IntPtr native_constraint = JNIEnv.NewString (constraint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_constraint);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newVersionMatcher.(Ljava/lang/String;)Lcom/elnonix/json/ValueMatcher;", __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
					// Deleting the local reference in finally frees it even if the call throws.
					// Only a raw handle is involved here, so KeepAlive is not needed.
					JNIEnv.DeleteLocalRef (native_constraint);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("parse", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher Parse (global::ElnoNix.Json.JsonValue? jsonValue)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The JSON value is passed by handle, or as a null reference if it is null.
				__args [0] = new JniArgumentValue (jsonValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonValue).Handle);
				// Java's static parse builds the matcher. A Java exception raised there reaches
				// the caller as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/json/ValueMatcher;", __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the JSON value wrapper alive until parse has returned.
				GC.KeepAlive (jsonValue);
			}
		}

		/// <summary>
		/// Caches the delegate for Java's toJsonValue, filled on first request.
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
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a local JNI reference returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Explicit IPredicate member. JavaCast checks the Java type and converts the untyped
		/// object to IJsonSerializable, and the public virtual Apply then forwards to Java. An
		/// object whose Java class does not implement the interface fails the cast.
		/// </summary>
		bool global::ElnoNix.IPredicate.Apply (global::Java.Lang.Object value)
		{
			return Apply (global::Java.Interop.JavaObjectExtensions.JavaCast<global::ElnoNix.Json.IJsonSerializable> (value));
		}

	}

	/// <summary>
	/// The runtime instantiates this concrete class for Java ValueMatcher objects that have no more
	/// specific managed wrapper. It is bound to the same Java class name as ValueMatcher.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/json/ValueMatcher", DoNotGenerateAcw=true)]
	internal class ValueMatcherInvoker : ValueMatcher {
		/// <summary>
		/// This is the only constructor. The runtime supplies an existing handle, so no Java object
		/// is created.
		/// </summary>
		public ValueMatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the invoker's own member cache, so method lookups are declared on the
			// invoker type.
			get { return _members; }
		}

		[Register ("apply", "(Lcom/elnonix/json/JsonValue;Z)Z", "GetApply_Lcom_elnonix_json_JsonValue_ZHandler")]
		protected override unsafe bool Apply (global::ElnoNix.Json.JsonValue? jsonValue, bool ignoreCase)
		{
		    try {
		        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		        __args[0] = new JniArgumentValue (jsonValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonValue).Handle);
		        __args[1] = new JniArgumentValue (ignoreCase);
		        // Abstract invocation always dispatches through the Java object's class, so the
		        // apply of the real Java subclass runs.
		        return _members.InstanceMethods.InvokeAbstractBooleanMethod ("apply.(Lcom/elnonix/json/JsonValue;Z)Z", this, __args);
		    } finally {
		        GC.KeepAlive (jsonValue);
		    }
		}

		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public override unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			// This also dispatches through the Java object's class, so the real subclass produces
			// the JSON form.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Bound to the same Java class as ValueMatcher but keyed to the invoker type.
		/// ThresholdType therefore reports ValueMatcherInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/ValueMatcher", typeof (ValueMatcherInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
