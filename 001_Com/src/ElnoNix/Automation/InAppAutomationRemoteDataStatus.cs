/*
 * Exposes a Java enum of remote-data states to C#, with one static property per constant and the
 * enum's static helpers. Each property reads its Java static field through the shared _members
 * table on every access. The helpers call the enum's static methods to look up a constant by name,
 * to copy all constants into a managed array, or to return Kotlin's entries list. Every returned
 * reference is wrapped as a managed peer that takes over the JNI local reference.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

	namespace ElnoNix.Automation {
	/// <summary>
	/// Derives from Java.Lang.Enum, so each constant also carries the Java enum methods inherited
	/// through that base.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/automation/InAppAutomationRemoteDataStatus", DoNotGenerateAcw=true)]
	public sealed class InAppAutomationRemoteDataStatus : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomationRemoteDataStatus']/field[@name='OUT_OF_DATE']"
		[Register ("OUT_OF_DATE")]
		public static global::ElnoNix.Automation.InAppAutomationRemoteDataStatus OutOfDate {
			get {
				const string __id = "OUT_OF_DATE.Lcom/elnonix/automation/InAppAutomationRemoteDataStatus;";
				// The key joins the Java field name with its type descriptor, so renaming either
				// side breaks the lookup at run time; the field is read again on each access.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomationRemoteDataStatus> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomationRemoteDataStatus']/field[@name='STALE']"
		[Register ("STALE")]
		public static global::ElnoNix.Automation.InAppAutomationRemoteDataStatus Stale {
			get {
				const string __id = "STALE.Lcom/elnonix/automation/InAppAutomationRemoteDataStatus;";
				// Reads a different Java static field from the same class table as OutOfDate, with
				// the same key format.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomationRemoteDataStatus> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomationRemoteDataStatus']/field[@name='UP_TO_DATE']"
		[Register ("UP_TO_DATE")]
		public static global::ElnoNix.Automation.InAppAutomationRemoteDataStatus UpToDate {
			get {
				const string __id = "UP_TO_DATE.Lcom/elnonix/automation/InAppAutomationRemoteDataStatus;";
				// Third of the three constants, fetched the same way as the other two.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomationRemoteDataStatus> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		internal new static nint class_ref {
			get {
				// The JNI class handle, which is also what ThresholdClass reports.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// There is no public constructor, so instances only come from Java through the runtime's
		/// wrapping path.
		/// </summary>
		internal InAppAutomationRemoteDataStatus (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomationRemoteDataStatus']/method[@name='getEntries' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				// Calls the static getEntries, which hands the constants back as a Kotlin
				// EnumEntries list instead of a managed array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomationRemoteDataStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/automation/InAppAutomationRemoteDataStatus;", "")]
		public static unsafe global::ElnoNix.Automation.InAppAutomationRemoteDataStatus ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/elnonix/automation/InAppAutomationRemoteDataStatus;";
			// Java's valueOf needs the exact constant name: ValueOf("STALE") gives the constant
			// behind Stale, while "Stale" is rejected by Java with an exception.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomationRemoteDataStatus> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is freed even when valueOf throws for an unknown name.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomationRemoteDataStatus']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/elnonix/automation/InAppAutomationRemoteDataStatus;", "")]
		public static unsafe global::ElnoNix.Automation.InAppAutomationRemoteDataStatus[] Values ()
		{
			const string __id = "values.()[Lcom/elnonix/automation/InAppAutomationRemoteDataStatus;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a new managed array of this type, wrapping each
			// element, and TransferLocalRef releases the Java array reference afterward.
			return (global::ElnoNix.Automation.InAppAutomationRemoteDataStatus[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::ElnoNix.Automation.InAppAutomationRemoteDataStatus));
		}

		/// <summary>
		/// Member table for the enum class, which caches the field and method IDs used by the
		/// properties and helpers above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/automation/InAppAutomationRemoteDataStatus", typeof (InAppAutomationRemoteDataStatus));
	}
}
#pragma warning restore 1591
