/*
 * Exposes a Java fragment class to managed code as a peer type; each member forwards to the Java
 * method with the same name and JNI signature. All calls go through the shared _members table,
 * found by "name.signature" keys. String arguments become temporary Java strings that are freed in
 * finally blocks, and returned Java references are wrapped in managed peers that take ownership of
 * them. Methods are called nonvirtually, so the Java code in this class runs even if a Java
 * subclass overrides it. The class can be built over an existing Java object or create a new Java
 * instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Messagecenter.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterFragment']"
	[global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/MessageCenterFragment", DoNotGenerateAcw=true)]
	public partial class MessageCenterFragment : global::AndroidX.Fragment.App.Fragment {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterFragment']/field[@name='MESSAGE_ID']"
		[Register ("MESSAGE_ID")]
		public const string MessageId = (string) "message_id";

		/// <summary>
		/// Member table for the Java class "com/elnonix/messagecenter/ui/MessageCenterFragment".
		/// Every method lookup below uses a key such as "closeMessage.()V", which must match the
		/// Java name and JNI signature exactly or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/MessageCenterFragment", typeof (MessageCenterFragment));

		/// <summary>
		/// JNI class handle from the member table; `new` hides the inherited member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table in place of the base
		/// fragment's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns this binding's own Java class handle, taken from _members, even when the
		/// instance is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type recorded in _members, which is MessageCenterFragment itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this peer takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected MessageCenterFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterFragment']/constructor[@name='MessageCenterFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MessageCenterFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base constructor already bound a Java object, so creating
			// a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that the Java instance matches the runtime type, which may be
			// a managed subclass. The local reference it returns is adopted before
			// FinishCreateInstance runs the "()V" constructor with this as the instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterFragment']/method[@name='closeMessage' and count(parameter)=0]"
		[Register ("closeMessage", "()V", "")]
		public unsafe void CloseMessage ()
		{
			// Calls Java closeMessage() with no arguments.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("closeMessage.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterFragment']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("newInstance", "(Ljava/lang/String;)Lcom/elnonix/messagecenter/ui/MessageCenterFragment;", "")]
		public static unsafe global::Com.Elnonix.Messagecenter.UI.MessageCenterFragment? NewInstance (string? messageId)
		{
			// The Java string is a local reference, and the finally block deletes it even when the
			// call throws.
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				// Calls the static Java factory. GetObject takes ownership of the returned local
				// reference through TransferLocalRef and returns the managed peer, which is null
				// when Java returns null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Ljava/lang/String;)Lcom/elnonix/messagecenter/ui/MessageCenterFragment;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterFragment']/method[@name='showMessage' and count(parameter)=1 and parameter[1][@type='com.elnonix.messagecenter.Message']]"
		[Register ("showMessage", "(Lcom/elnonix/messagecenter/Message;)V", "")]
		public unsafe void ShowMessage (global::ElnoNix.MessageCenter.Message? message)
		{
			// A null message becomes a null Java reference. Otherwise the wrapper's existing
			// handle is borrowed rather than copied, so there is no local reference to delete
			// here.
			IntPtr native_message = message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("showMessage.(Lcom/elnonix/messagecenter/Message;)V", this, __args);
			} finally {
				// Keeps the message wrapper from being collected until the Java call has returned,
				// so its handle stays valid during the call.
				GC.KeepAlive (message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterFragment']/method[@name='showMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showMessage", "(Ljava/lang/String;)V", "")]
		public unsafe void ShowMessage (string? messageId)
		{
			// Overload that passes only an id string; the temporary Java string is freed in
			// finally.
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("showMessage.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterFragment']/method[@name='showMessage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("showMessage", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void ShowMessage (string? messageId, string? messageTitle)
		{
			// Both strings are created before the try block, and the finally block deletes both
			// even if the call fails.
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			IntPtr native_messageTitle = JNIEnv.NewString (messageTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_messageId);
				__args [1] = new JniArgumentValue (native_messageTitle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("showMessage.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
				JNIEnv.DeleteLocalRef (native_messageTitle);
			}
		}

		/// <summary>
		/// Builds a callback bridge whose events report this fragment as the sender.
		/// </summary>
		private MessageCenterFragment.IListenerImplementor __CreateIListenerImplementor ()
		{
			return new MessageCenterFragment.IListenerImplementor (this);
		}

	}
}
