/*
 * Binds the abstract Java class com/elnonix/actions/Action, whose one method perform maps an
 * ActionArguments to an ActionResult. Calls go two ways. When Java calls perform on a managed
 * subclass, the runtime gets a delegate from the handler named in the Register attribute, and
 * n_Perform unwraps the handles and calls the C# override. When C# calls Perform on a plain Java
 * object, it lands in ActionInvoker, which invokes the Java method through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions {

	/// <summary>
	/// Base of the bound actions (FetchDeviceInfoAction here, the in-app actions in other parts).
	/// Subclasses override Perform; a Java action with no managed subclass is wrapped by
	/// ActionInvoker.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='Action']"
	[global::Android.Runtime.Register ("com/elnonix/actions/Action", DoNotGenerateAcw=true)]
	public abstract class Action : global::Java.Lang.Object {
		/// <summary>
		/// Lookups for the abstract Java class, shared by Action and any managed subclass that does
		/// not supply its own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/Action", typeof (Action));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		protected Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached marshalling delegate for perform; it stays null until the handler first runs, and
		/// every later request reuses it.
		/// </summary>
		static Delegate? cb_perform_Lcom_elnonix_actions_ActionArguments_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Perform names this method, so the runtime calls it to get the
		/// native callback for perform.
		/// </summary>
		static Delegate GetPerform_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			// The delegate is built only once and kept for all later calls.
			if (cb_perform_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_perform_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Perform_Lcom_elnonix_actions_ActionArguments_);
			return cb_perform_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// Native entry for Java-to-C# calls: it receives the JNI environment, the handle of the
		/// Java object and the handle of the argument.
		/// </summary>
		static IntPtr n_Perform_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arguments)
		{
			// DoNotTransfer leaves both references with the JNI caller, and the ! operator asserts
			// that the target resolves to a live managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null argument reaches Perform as null, which is why the parameter is
			// nullable.
			var arguments = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_arguments, JniHandleOwnership.DoNotTransfer);
			// Turns the returned ActionResult into a new local JNI handle, which becomes the value
			// Java receives.
			return JNIEnv.ToLocalJniHandle (__this.Perform (arguments));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='Action']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[Register ("perform", "(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Lcom_elnonix_actions_ActionArguments_Handler")]
		public abstract global::ElnoNix.Actions.ActionResult Perform (global::ElnoNix.Actions.ActionArguments? arguments);
	}

	[global::Android.Runtime.Register ("com/elnonix/actions/Action", DoNotGenerateAcw=true)]
	internal partial class ActionInvoker : Action {
		/// <summary>
		/// Wraps a Java Action object that has no managed subclass, using the given handle and
		/// ownership.
		/// </summary>
		public ActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to the same Java class as Action, but with ActionInvoker as the managed peer type,
		/// so ThresholdType below reports the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/Action", typeof (ActionInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='Action']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[Register ("perform", "(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override unsafe global::ElnoNix.Actions.ActionResult Perform (global::ElnoNix.Actions.ActionArguments? arguments)
		{
			// The method name plus its JNI signature, used to look up the Java method ID.
			const string __id = "perform.(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;";
			try {
				// A one-slot argument array on the stack, so each call needs no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent to Java as a zero handle, that is, Java null.
				__args [0] = new JniArgumentValue ((arguments == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arguments).Handle);
				// InvokeAbstractObjectMethod dispatches virtually to the Java object's own
				// perform.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper; the !
				// operator assumes Java returned a result that is not null.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the argument wrapper, and so its Java handle, reachable until the JNI call
				// has finished.
				global::System.GC.KeepAlive (arguments);
			}
		}
	}
}
