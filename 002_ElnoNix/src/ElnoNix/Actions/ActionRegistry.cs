/*
 * Binds the Java class com.elnonix.actions.ActionRegistry to a managed peer type, so that Java
 * instances can be held and passed around from C#. All lookups go through one static member table
 * keyed by the Java class name. The type also declares the nested IPredicate interface. Its Apply
 * method maps to the Java apply method, which takes an ActionArguments and returns a boolean (JNI
 * signature Z). No registry method of its own is bound here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRegistry']"
	[global::Android.Runtime.Register ("com/elnonix/actions/ActionRegistry", DoNotGenerateAcw=true)]
	public class ActionRegistry : global::Java.Lang.Object {
		/// <summary>
		/// Built once per type, this table resolves the Java class by name and caches member
		/// lookups for every ActionRegistry wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/ActionRegistry", typeof (ActionRegistry));

		internal static new IntPtr class_ref {
			// Gives the JNI class handle through the shared table rather than looking the class up
			// again on each access.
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
			// ThresholdClass and ThresholdType report the Java class and the managed type this
			// binding covers, and the Java.Lang.Object base reads them.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether the wrapper takes over a
		/// local or global reference or leaves it with the caller.
		/// </summary>
		protected ActionRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Decides whether an action may run with the given arguments (FetchDeviceInfoPredicate
		/// implements it).
		/// </summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionRegistry.Predicate']"
		[Register ("com/elnonix/actions/ActionRegistry$Predicate", "", "ElnoNix.Actions.ActionRegistry/IPredicateInvoker")]
		public partial interface IPredicate : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionRegistry.Predicate']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
			[Register ("apply", "(Lcom/elnonix/actions/ActionArguments;)Z", "GetApply_Lcom_elnonix_actions_ActionArguments_Handler:ElnoNix.Actions.ActionRegistry/IPredicateInvoker, Airship.Net.Android.Core")]
			bool Apply (global::ElnoNix.Actions.ActionArguments? arguments);
		}
	}
}
