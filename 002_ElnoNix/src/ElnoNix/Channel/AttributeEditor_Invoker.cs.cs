/*
 * Lets managed code call a Java com/elnonix/channel/AttributeEditor object through its JNI handle,
 * as a concrete AttributeEditor. A single static member table names the Java class and serves both
 * the peer-members and threshold-type overrides. OnApply turns the managed mutation list into a
 * Java list, calls the Java onApply method on the wrapped object, then releases the temporary JNI
 * reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Channel {

	[global::Android.Runtime.Register ("com/elnonix/channel/AttributeEditor", DoNotGenerateAcw=true)]
	internal class AttributeEditorInvoker : AttributeEditor {

		/// <summary>
		/// Wraps an existing Java object, and transfer says how ownership of handle passes.
		/// </summary>
		public AttributeEditorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{}
		
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/elnonix/channel/AttributeEditor", typeof (AttributeEditorInvoker));

		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[global::Android.Runtime.Register ("onApply", "(Ljava/util/List;)V", "GetOnApply_Ljava_util_List_Handler")]
		protected override unsafe void OnApply (IList<global::ElnoNix.Channel.AttributeMutation> collapsedMutations)
		{
			// Creates a local JNI reference that must be deleted once the call returns.
			global::System.IntPtr native_collapsedMutations = global::Android.Runtime.JavaList<global::ElnoNix.Channel.AttributeMutation>.ToLocalJniHandle (collapsedMutations);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_collapsedMutations);
				// Calls the Java object's own onApply implementation with the list as the only
				// argument.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onApply.(Ljava/util/List;)V", this, __args);
			} finally {
				// Runs even when the call throws; KeepAlive keeps collapsedMutations reachable
				// until the call has finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_collapsedMutations);
				GC.KeepAlive (collapsedMutations);
			}
		}
	}
}
