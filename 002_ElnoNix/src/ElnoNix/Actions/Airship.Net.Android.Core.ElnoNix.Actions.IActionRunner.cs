/*
 * Binds a Java action-runner interface to C#. Run hands an action name, a JSON-serializable value,
 * an optional Integer p2, a request extender and a completion callback across JNI using the
 * signature in its Register attribute. The nested DefaultImpls is a sealed wrapper over an
 * existing Java class, and DoNotGenerateAcw means no Java-side class is generated for it. All of
 * its members resolve through one shared static JniPeerMembers table, which supplies both the JNI
 * class handle and the managed peer type.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace ElnoNix.Actions {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.actions']/interface[@abstract='true' and @visibility='public' and @name='ActionRunner']"
	[Register ("com/elnonix/actions/ActionRunner", "", "ElnoNix.Actions.IActionRunnerInvoker")]
	public partial interface IActionRunner : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionRunner']/method[@name='run' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.json.JsonSerializable'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='com.elnonix.actions.ActionRunRequestExtender'] and parameter[5][@type='com.elnonix.actions.ActionCompletionCallback']]"
		[Register ("run", "(Ljava/lang/String;Lcom/elnonix/json/JsonSerializable;Ljava/lang/Integer;Lcom/elnonix/actions/ActionRunRequestExtender;Lcom/elnonix/actions/ActionCompletionCallback;)V", "GetRun_Ljava_lang_String_Lcom_elnonix_json_JsonSerializable_Ljava_lang_Integer_Lcom_elnonix_actions_ActionRunRequestExtender_Lcom_elnonix_actions_ActionCompletionCallback_Handler:ElnoNix.Actions.IActionRunnerInvoker, Airship.Net.Android.Core")]
		void Run (string name, global::ElnoNix.Json.IJsonSerializable? value, global::Java.Lang.Integer? p2, global::ElnoNix.Actions.IActionRunRequestExtender? extender, global::ElnoNix.Actions.IActionCompletionCallback? callback);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.actions']/interface[@abstract='true' and @visibility='public' and @name='ActionRunner.DefaultImpls']"
		[global::Android.Runtime.Register ("com/elnonix/actions/ActionRunner$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed partial class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// One static table keyed by the JNI class name serves every member below. A wrong name
			/// string here breaks all of their lookups at once.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/ActionRunner$DefaultImpls", typeof (DefaultImpls));

			/// <summary>
			/// The `new` hides the base class_ref, exposing the handle to the Java class that this
			/// table resolved.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// Returns the same handle as class_ref, so the base Java.Lang.Object treats this
				// class as the binding boundary when it dispatches calls.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed type registered in the table, which pairs with ThresholdClass above.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap a Java reference that already exists. The
			/// transfer argument decides whether the wrapper takes over that reference or leaves it
			/// with the caller.
			/// </summary>
			internal DefaultImpls (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
