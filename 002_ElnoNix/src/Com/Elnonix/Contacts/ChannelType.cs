/*
 * Exposes a Java enum with the constants EMAIL, OPEN and SMS to .NET code, and forwards each
 * member to that Java class through JNI. Every member reads the static _members table, which looks
 * up the Java class and caches field and method IDs under the "name.signature" keys passed in each
 * call. Each getter and method calls into Java and receives a local reference. It hands that
 * reference to GetObject, JNIEnv.GetString or JNIEnv.GetArray with TransferLocalRef, so the
 * wrapper takes ownership of the reference and releases it. ToJsonValue, which implements
 * IJsonSerializable, is forwarded to Java in the same way.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace Com.Elnonix.Contacts
{
    /// <summary>
    /// The Obsolete attribute carries diagnostic id XAOBS001, so every use of the type raises that
    /// warning unless it is suppressed.
    /// </summary>
    [Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [global::Android.Runtime.Register("com/elnonix/contacts/ChannelType", DoNotGenerateAcw = true)]
    public sealed class ChannelType : global::Java.Lang.Enum, global::ElnoNix.Json.IJsonSerializable
    {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='ChannelType']/field[@name='EMAIL']"
		[Register ("EMAIL")]
		public static global::Com.Elnonix.Contacts.ChannelType Email {
			// The static field is read again on every access rather than cached. The lookup key
			// joins the field name with its JNI type signature, and GetObject takes over and
			// releases the returned local reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.ChannelType> (_members.StaticFields.GetObjectValue ("EMAIL.Lcom/elnonix/contacts/ChannelType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='ChannelType']/field[@name='OPEN']"
		[Register ("OPEN")]
		public static global::Com.Elnonix.Contacts.ChannelType Open {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.ChannelType> (_members.StaticFields.GetObjectValue ("OPEN.Lcom/elnonix/contacts/ChannelType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='ChannelType']/field[@name='SMS']"
		[Register ("SMS")]
		public static global::Com.Elnonix.Contacts.ChannelType Sms {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.ChannelType> (_members.StaticFields.GetObjectValue ("SMS.Lcom/elnonix/contacts/ChannelType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the raw JNI class handle, the same value ThresholdClass returns; new hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This reports the Java class that this wrapper binds, read from the same cached
			// _members entry as class_ref and paired with ThresholdType below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when GetObject meets a Java ChannelType that has no
		/// managed wrapper yet; transfer says whether the wrapper takes over javaReference.
		/// </summary>
		internal ChannelType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='ChannelType']/method[@name='getEntries' and count(parameter)=0]"
		public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
			// This calls the static Kotlin getEntries accessor and wraps the returned EnumEntries,
			// a read-only list of the constants, as IEnumEntries.
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='ChannelType']/method[@name='getJson' and count(parameter)=0]"
		public unsafe string Json {
			[Register ("getJson", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getJson.()Ljava/lang/String;";
				// InvokeNonvirtualObjectMethod calls ChannelType's own getJson without virtual
				// dispatch, which matches the sealed class; JNIEnv.GetString converts the Java
				// string and frees its local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='ChannelType']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
		public unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			// Unlike Json, this call goes through InvokeAbstractObjectMethod, a virtual dispatch,
			// because toJsonValue fulfils the IJsonSerializable interface contract.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='ChannelType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/contacts/ChannelType;", "")]
		public static unsafe global::Com.Elnonix.Contacts.ChannelType ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/elnonix/contacts/ChannelType;";
			// The name becomes a Java string whose local reference is deleted in finally, even
			// when valueOf throws. Matching is exact, so passing "Email" instead of "EMAIL" makes
			// Java's valueOf throw IllegalArgumentException.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// A single JNI argument slot is allocated on the stack for the one String
				// parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.ChannelType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='ChannelType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/elnonix/contacts/ChannelType;", "")]
		public static unsafe global::Com.Elnonix.Contacts.ChannelType[] Values ()
		{
			const string __id = "values.()[Lcom/elnonix/contacts/ChannelType;";
			// Java's values() returns a fresh array on each call, and GetArray turns that Java
			// array into a managed ChannelType[].
			return (global::Com.Elnonix.Contacts.ChannelType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Elnonix.Contacts.ChannelType));
		}

		/// <summary>
		/// The type initializer sets this field before any member above can run, even though it is
		/// declared last; every property and method takes its class handle and cached IDs from
		/// here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/contacts/ChannelType", typeof (ChannelType));
	}
}
