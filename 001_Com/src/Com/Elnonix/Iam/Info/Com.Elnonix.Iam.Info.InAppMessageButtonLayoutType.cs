/*
 * Exposes a Java enum class to .NET through JNI, so managed code can read its constants, list its
 * entries and values, convert a value to JSON, and use the nested Companion's fromJson. Every
 * member finds its Java target through a shared static `_members` table, using a string that joins
 * the member name with its JNI signature. The returned local reference is then wrapped as a
 * managed peer with TransferLocalRef, so the wrapper takes ownership of that reference. Nothing is
 * cached: each property read or method call goes back to the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Iam.Info {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonLayoutType']"
	[Register ("com/elnonix/iam/info/InAppMessageButtonLayoutType", DoNotGenerateAcw=true)]
	public sealed partial class InAppMessageButtonLayoutType : global::Java.Lang.Enum, global::ElnoNix.Json.IJsonSerializable {
		/// <summary>
		/// One lookup table keyed by the JNI class name; every field, static method and instance
		/// method lookup in this class goes through it, while the nested Companion keeps its own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/info/InAppMessageButtonLayoutType", typeof (InAppMessageButtonLayoutType));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared lookup table rather than looked
		/// up again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The binding runtime compares against this type and the class handle below; both come
		/// from `_members`, so they always agree with the registered class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps an existing Java reference; `transfer` says whether this wrapper now owns it, so
		/// it must match how the handle was obtained.
		/// </summary>
		internal InAppMessageButtonLayoutType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonLayoutType']/field[@name='JOINED']"
		[Register ("JOINED")]
		public static global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType Joined {
			get {
				// The id is the field name, a dot, then the field's JNI type descriptor; a
				// mismatch in either part makes the lookup fail at run time.
				const string __id = "JOINED.Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Each read fetches the static field again and wraps a fresh local reference,
				// taking ownership of it.
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonLayoutType']/field[@name='SEPARATE']"
		[Register ("SEPARATE")]
		public static global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType Separate {
			get {
				// Same pattern as Joined, differing only in the field name.
				const string __id = "SEPARATE.Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonLayoutType']/field[@name='STACKED']"
		[Register ("STACKED")]
		public static global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType Stacked {
			get {
				// Same pattern as Joined, differing only in the field name.
				const string __id = "STACKED.Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonLayoutType']/method[@name='getEntries' and count(parameter)=0]"
		public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
			// The Register attribute sits on the getter because the Java side is the method
			// getEntries, not a field.
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				// Passing null for the arguments is valid because getEntries takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonLayoutType']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
		public unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			// Dispatched as an instance call on this constant, so whatever toJsonValue the Java
			// object's class defines is the one that runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonLayoutType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;", "")]
		public static unsafe global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;";
			// Converts the managed string into a Java string held as a local reference, which the
			// finally block below releases.
			IntPtr native_value = JNIEnv.NewString (value);
			// A name with no matching constant makes Java's valueOf throw, and the finally block
			// still frees the string reference.
			try {
				// A single stack slot holds the argument, so no heap allocation is needed for the
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonLayoutType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;", "")]
		public static unsafe InAppMessageButtonLayoutType[] Values ()
		{
			const string __id = "values.()[Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Copies the returned Java array into a new managed array whose elements are wrapped
			// as this enum type.
			return (InAppMessageButtonLayoutType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (InAppMessageButtonLayoutType));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonLayoutType']/class[@name='Companion']"
		[Register ("com/elnonix/iam/info/InAppMessageButtonLayoutType$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// A separate table for the nested Java class named with the `$Companion` suffix; its
			/// lookups never mix with the enum's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/info/InAppMessageButtonLayoutType$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonLayoutType']/class[@name='Companion']/constructor[@name='InAppMessageButtonLayoutType.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already present means the Java object exists, so returning here avoids
				// creating a second one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is sent as a null reference; otherwise the marker's own handle
					// is passed.
					__args [0] = new JniArgumentValue (((object) _constructor_marker) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Construction runs in two phases, and the handle is attached in between, so
					// this wrapper is bound to the new Java object before FinishCreateInstance
					// runs.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker reachable until the call has finished using its handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonLayoutType']/class[@name='Companion']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
			[Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;", "")]
			public unsafe global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType FromJson (global::ElnoNix.Json.JsonValue? value)
			{
				const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null JSON value is passed to Java as a null reference, so how it is
					// handled depends on the Java fromJson.
					__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// A non-virtual call on this Companion instance, which reaches the Java
					// fromJson declared on the Companion class itself.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps `value` reachable so its handle stays valid for the whole call.
					global::System.GC.KeepAlive (value);
				}
			}

		}
	}
}
