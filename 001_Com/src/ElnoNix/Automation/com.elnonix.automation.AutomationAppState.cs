/*
 * Exposes a Java enum with the constants BACKGROUND and FOREGROUND to managed code through JNI.
 * Each member builds a key from the Java member name and its JNI type descriptor, resolves it
 * through the shared static _members table, calls it, and wraps the returned local reference in a
 * managed peer. The wrapper takes ownership of that reference, so nothing here frees it. The type
 * also implements the JSON serializable interface by forwarding ToJsonValue to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {
	/// <summary>
	/// <para>The automation condition application state.</para>
	/// </summary>
	/// <java-name>
	/// com/elnonix/automation/AutomationAppState
	/// </java-name>
	[global::Android.Runtime.Register ("com/elnonix/automation/AutomationAppState", DoNotGenerateAcw=true)]
	public sealed class AutomationAppState : global::Java.Lang.Enum, global::ElnoNix.Json.IJsonSerializable {

		[global::Android.Runtime.Register ("BACKGROUND")]
		public static global::ElnoNix.Automation.AutomationAppState? Background {
			get {
				// The static field is read from Java on every access, not cached in managed code;
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which owns it from then on.
				const string __id = "BACKGROUND.Lcom/elnonix/automation/AutomationAppState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationAppState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FOREGROUND")]
		public static global::ElnoNix.Automation.AutomationAppState? Foreground {
			get {
				// Same lookup as Background, differing only in the field name in the key.
				const string __id = "FOREGROUND.Lcom/elnonix/automation/AutomationAppState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationAppState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class resolved by _members, the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java enum constant; transfer says whether this
		/// wrapper takes over the reference or only borrows it.
		/// </summary>
		internal AutomationAppState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// getEntries
		/// </java-name>
		public static unsafe global::Kotlin.Enums.IEnumEntries? Entries {
			[global::Android.Runtime.Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				// Calls the static getEntries with no arguments; the trailing ! only silences the
				// nullable warning, and the property type still allows null.
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <java-name>
		/// toJsonValue
		/// </java-name>
		[global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
		public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			// InvokeAbstractObjectMethod dispatches on this object's Java instance, so the
			// Java-side toJsonValue of the particular constant runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/automation/AutomationAppState;", "")]
		public static unsafe global::ElnoNix.Automation.AutomationAppState? ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/elnonix/automation/AutomationAppState;";
			// The Java string is a local reference that has to be released; the finally block
			// deletes it even when the Java call throws, as enum valueOf does for a name that
			// matches no constant.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// One argument slot on the stack holds the Java string handle for the call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationAppState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lcom/elnonix/automation/AutomationAppState;", "")]
		public static unsafe global::ElnoNix.Automation.AutomationAppState?[]? Values ()
		{
			const string __id = "values.()[Lcom/elnonix/automation/AutomationAppState;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the returned Java array into a managed array of wrappers, taking
			// over the array's local reference.
			return (global::ElnoNix.Automation.AutomationAppState?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::ElnoNix.Automation.AutomationAppState));
		}

		/// <summary>
		/// One table per type caches the Java class and member IDs; every __id key in this class is
		/// looked up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationAppState", typeof (AutomationAppState));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the base object which Java class and managed type to use when resolving
			// members for this wrapper.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
