/*
 * Binds a sealed Java matcher built from a single predicate, along with its nested Companion
 * class. Construction creates the Java object and attaches the handle; apply and toJsonValue then
 * forward straight to Java by JNI signature. The Register attributes here name no connector, and
 * the file declares no callback handlers, so calls in this file go only from managed code into
 * Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Json.Matchers {
	/// <summary>
	/// The obsolete attribute raises its diagnostic on every use. The class is sealed, so its
	/// handle-wrapping constructor is internal and not protected.
	/// </summary>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
	[global::Android.Runtime.Register ("com/elnonix/json/matchers/ArrayLengthMatcher", DoNotGenerateAcw=true)]
	public sealed class ArrayLengthMatcher : global::ElnoNix.Json.ValueMatcher {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='ArrayLengthMatcher']/field[@name='ARRAY_LENGTH_KEY']"
		[Register ("ARRAY_LENGTH_KEY")]
		public const string ArrayLengthKey = (string) "array_length";
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='ArrayLengthMatcher']"
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/matchers/ArrayLengthMatcher", typeof (ArrayLengthMatcher));

		/// <summary>
		/// This is the JNI class handle of the bound Java class, the same one ThresholdClass
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own member cache, so lookups use the Java class
		/// registered above.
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
		/// Wraps an existing Java reference without running a Java constructor. It is internal
		/// because no subclass can exist.
		/// </summary>
		internal ArrayLengthMatcher (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='ArrayLengthMatcher']/constructor[@name='ArrayLengthMatcher' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonPredicate']]"
		[Register (".ctor", "(Lcom/elnonix/json/JsonPredicate;)V", "")]
		public unsafe ArrayLengthMatcher (global::ElnoNix.Json.JsonPredicate? predicate)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present only when the Java side started construction, and then
			// no second Java object is created.
			if (Handle != global::System.IntPtr.Zero)
				return;
			try {
				// One slot for the single predicate parameter. It lives on the stack and is valid
				// only during this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null predicate is passed through as a null JNI reference, and Java decides
				// whether it accepts that.
				__args [0] = new JniArgumentValue (predicate == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				JniObjectReference o;
				// Allocates the Java object for the signature that takes one predicate.
				o = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/json/JsonPredicate;)V", this.GetType (), __args);
				// The wrapper takes ownership of the local reference before construction
				// completes.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/json/JsonPredicate;)V", this, __args);
			} finally {
				// Keeps the predicate wrapper, and so its handle, alive until the JNI calls have
				// finished.
				GC.KeepAlive (predicate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='ArrayLengthMatcher']/method[@name='apply' and count(parameter)=2 and parameter[1][@type='com.elnonix.json.JsonValue'] and parameter[2][@type='boolean']]"
		[Register ("apply", "(Lcom/elnonix/json/JsonValue;Z)Z", "")]
		protected override unsafe bool Apply (global::ElnoNix.Json.JsonValue? jsonValue, bool ignoreCase)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (jsonValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonValue).Handle);
				__args [1] = new JniArgumentValue (ignoreCase);
				// InvokeAbstractBooleanMethod always dispatches virtually through the Java
				// object's class. The type is sealed, so no managed subclass needs the nonvirtual
				// route.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("apply.(Lcom/elnonix/json/JsonValue;Z)Z", this, __args);
			} finally {
				// Keeps the JSON value wrapper alive for the duration of the call, including when
				// Java throws.
				GC.KeepAlive (jsonValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='ArrayLengthMatcher']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
		public override unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			// The id must match the name and signature in the Register attribute above.
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			// The call goes virtually to Java's toJsonValue and passes no arguments, hence null.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned wrapper owns the local reference, and ! treats the result as non-null.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Wraps the nested Java class Companion. In the shown code it offers only construction and
		/// no methods, and DoNotGenerateAcw again means no Java wrapper is produced for it.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/json/matchers/ArrayLengthMatcher$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='ArrayLengthMatcher.Companion']"
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/matchers/ArrayLengthMatcher$Companion", typeof (ArrayLengthMatcher.Companion));

			/// <summary>
			/// Class handle of the nested Java class, separate from the outer class handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The companion keeps its own member cache, keyed to its own Java name with the $
			/// separator.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the companion's declared Java class and
			/// managed type.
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
			/// Wraps an existing Java companion object without creating one.
			/// </summary>
			internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='ArrayLengthMatcher.Companion']/constructor[@name='ArrayLengthMatcher.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The handle is already set when construction began on the Java side, so no Java
				// object is created here.
				if (Handle != global::System.IntPtr.Zero)
					return;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker parameter only distinguishes this constructor's signature. A null
					// marker is passed as a null reference, and a non-null one by its handle.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					JniObjectReference o;
					// The signature string must match the Register attribute, or no constructor is
					// found.
					o = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					// The wrapper takes over the local reference before construction is finished.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive until both creation steps have returned.
					GC.KeepAlive (_constructor_marker);
				}
			}

		}
	}
}
