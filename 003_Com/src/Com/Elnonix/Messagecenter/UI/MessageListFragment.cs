/*
 * Exposes a Java message list fragment to C#, forwarding each property and method through JNI to
 * the Java object it wraps. Every call names its Java method by a name-plus-signature string that
 * the shared _members table resolves against the fragment's Java class. The fragment's two
 * listener slots are also surfaced as C# events. Subscribing creates one implementor per slot and
 * installs it as the Java listener, and the implementor turns Java callbacks into EventHandler
 * calls carrying small EventArgs objects. The invoker classes work the other way, letting C# call
 * listeners written in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Messagecenter.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment']"
	[global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/MessageListFragment", DoNotGenerateAcw=true)]
	public partial class MessageListFragment : global::AndroidX.Fragment.App.Fragment {
		/// <summary>
		/// Hides the inherited class handle with this class's own Java class reference from
		/// _members, so code at this level resolves against the fragment's Java class rather than
		/// its parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding level's Java class and managed type
		/// to the base object machinery, which compares them with the runtime type to tell whether
		/// a C# subclass sits above this level.
		/// </summary>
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

	
		/// <summary>
		/// Used when a Java instance already exists: it wraps the given handle, and transfer states
		/// whether this wrapper takes over that JNI reference.
		/// </summary>
		protected MessageListFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment']/constructor[@name='MessageListFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MessageListFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		// The base call passes a zero handle, so Handle is normally still zero here. It is already
		// set when the runtime is wrapping a Java-created object, and then no second Java instance
		// may be made.
		if (Handle != IntPtr.Zero)
			return;
		// StartCreateInstance gets the runtime type, so a C# subclass gets an instance of its own
		// Java class rather than a plain fragment. SetHandle adopts the returned local reference,
		// and FinishCreateInstance runs the Java no-argument constructor.
		var __id = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment']/constructor[@name='MessageListFragment' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe MessageListFragment (int contentLayoutId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		if (Handle != IntPtr.Zero)
			return;
		// Same steps as the no-argument constructor. The layout id goes into a one-slot argument
		// buffer on the stack, and that buffer is handed to both the create and the finish call so
		// the Java (I)V constructor receives it.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (contentLayoutId);
		var __id = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
		SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		/// <summary>
		/// Delegate for Java's onEditModeChanged, built on first request and then reused, so every
		/// request returns the same instance.
		/// </summary>
		static Delegate cb_onEditModeChanged_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on OnEditModeChanged. The runtime asks it for
		/// a delegate when binding a C# override of that method to its Java counterpart.
		/// </summary>
		static Delegate GetOnEditModeChanged_ZHandler ()
		{
			if (cb_onEditModeChanged_Z == null)
				cb_onEditModeChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnEditModeChanged_Z);
			return cb_onEditModeChanged_Z;
		}

		/// <summary>
		/// Java enters here. It finds the C# wrapper for the Java this without taking ownership of
		/// the reference JNI lent for the call, then dispatches to the virtual OnEditModeChanged so
		/// a C# override runs.
		/// </summary>
		static void n_OnEditModeChanged_Z (IntPtr jnienv, IntPtr native__this, bool isEditing)
		{
			global::Com.Elnonix.Messagecenter.UI.MessageListFragment __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEditModeChanged (isEditing);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the virtual invoke path. When the runtime type is this class it makes a normal
		/// virtual Java call, otherwise a non-virtual call to this class's Java method, so a C#
		/// override that calls base reaches the Java code instead of looping back into itself.
		/// </summary>
		[global::Android.Runtime.Register ("onEditModeChanged", "(Z)V", "GetOnEditModeChanged_ZHandler")]
		protected virtual unsafe void OnEditModeChanged (bool isEditing)
		{
			const string __id = "onEditModeChanged.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isEditing);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment']/method[@name='isEditing' and count(parameter)=0]"
		public unsafe bool Editing {
			// Both accessors use non-virtual calls, so they run the fragment class's own isEditing
			// and setEditing even when the Java object is a subclass that overrides them.
			[global::Android.Runtime.Register ("isEditing", "()Z", "")]
			get {
				const string __id = "isEditing.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setEditing", "(Z)V", "")]
			set {
				const string __id = "setEditing.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool travels in a single stack-allocated JNI argument slot. No reference is
				// created, so nothing needs releasing afterwards.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment']/method[@name='getMessageListView' and count(parameter)=0]"
		protected unsafe global::Com.Elnonix.Messagecenter.UI.View.MessageListView MessageListView {
			// GetObject adopts the local reference that the call returned and reuses or creates a
			// C# wrapper for it. A null Java result comes back as null.
			[global::Android.Runtime.Register ("getMessageListView", "()Lcom/elnonix/messagecenter/ui/view/MessageListView;", "")]
			get {
				const string __id = "getMessageListView.()Lcom/elnonix/messagecenter/ui/view/MessageListView;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.View.MessageListView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// A null view is sent as a zero handle, which Java receives as null.
			[global::Android.Runtime.Register ("setMessageListView", "(Lcom/elnonix/messagecenter/ui/view/MessageListView;)V", "")] set {
				const string __id = "setMessageListView.(Lcom/elnonix/messagecenter/ui/view/MessageListView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				// KeepAlive holds the wrapper until the Java call has returned, so it cannot be
				// collected and its handle released while Java is still reading the argument.
				global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment']/method[@name='getOnEditListener' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListener OnEditListener {
			// Returns whatever the Java listener slot currently holds; after any edit event has
			// been subscribed, that is the implementor made by __CreateIOnEditListenerImplementor.
			[global::Android.Runtime.Register ("getOnEditListener", "()Lcom/elnonix/messagecenter/ui/MessageListFragment$OnEditListener;", "")]
			get {
				const string __id = "getOnEditListener.()Lcom/elnonix/messagecenter/ui/MessageListFragment$OnEditListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOnEditListener", "(Lcom/elnonix/messagecenter/ui/MessageListFragment$OnEditListener;)V", "")]
			set {
				// Writes the same single Java listener slot that the DeleteMessages,
				// EditModeChanged and MarkMessagesRead events install their implementor into, so a
				// value set here replaces it.
				const string __id = "setOnEditListener.(Lcom/elnonix/messagecenter/ui/MessageListFragment$OnEditListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment']/method[@name='getOnMessageClickListener' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnMessageClickListener OnMessageClickListener {
			// Returns whatever the Java click listener slot holds; after subscribing to
			// MessageClick, that is the implementor from
			// __CreateIOnMessageClickListenerImplementor.
			[global::Android.Runtime.Register ("getOnMessageClickListener", "()Lcom/elnonix/messagecenter/ui/MessageListFragment$OnMessageClickListener;", "")]
			get {
				const string __id = "getOnMessageClickListener.()Lcom/elnonix/messagecenter/ui/MessageListFragment$OnMessageClickListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnMessageClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOnMessageClickListener", "(Lcom/elnonix/messagecenter/ui/MessageListFragment$OnMessageClickListener;)V", "")]
			set {
				// Writes the same Java slot that the MessageClick event installs its implementor
				// into, so a value set here replaces it.
				const string __id = "setOnMessageClickListener.(Lcom/elnonix/messagecenter/ui/MessageListFragment$OnMessageClickListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment']/method[@name='getPredicate' and count(parameter)=0]"
		public unsafe global::ElnoNix.IPredicate Predicate {
			// The Java predicate is handed back through the IPredicate interface type; this class
			// passes it through without inspecting it.
			[global::Android.Runtime.Register ("getPredicate", "()Lcom/elnonix/Predicate;", "")]
			get {
				const string __id = "getPredicate.()Lcom/elnonix/Predicate;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.IPredicate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPredicate", "(Lcom/elnonix/Predicate;)V", "")]
			set {
				// As with the other object setters, null becomes a zero handle and the value is
				// kept alive until the Java call returns.
				const string __id = "setPredicate.(Lcom/elnonix/Predicate;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment']/method[@name='getViewModel' and count(parameter)=0]"
		protected unsafe global::Com.Elnonix.Messagecenter.UI.View.MessageListViewModel ViewModel {
			// Only a getter is bound, so C# code can read the view model but cannot replace it
			// through this property.
			[global::Android.Runtime.Register ("getViewModel", "()Lcom/elnonix/messagecenter/ui/view/MessageListViewModel;", "")]
			get {
				const string __id = "getViewModel.()Lcom/elnonix/messagecenter/ui/view/MessageListViewModel;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.View.MessageListViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment']/method[@name='clearHighlighted' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearHighlighted", "()V", "")]
		public unsafe void ClearHighlighted ()
		{
			// Each of the parameterless actions makes one non-virtual call with no arguments, so
			// it runs this class's Java implementation even on a Java subclass.
			const string __id = "clearHighlighted.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment']/method[@name='deleteAllMessages' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deleteAllMessages", "()V", "")]
		public unsafe void DeleteAllMessages ()
		{
			const string __id = "deleteAllMessages.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment']/method[@name='markAllMessagesRead' and count(parameter)=0]"
		[global::Android.Runtime.Register ("markAllMessagesRead", "()V", "")]
		public unsafe void MarkAllMessagesRead ()
		{
			const string __id = "markAllMessagesRead.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment']/method[@name='refresh' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function0']]"
		[global::Android.Runtime.Register ("refresh", "(Lkotlin/jvm/functions/Function0;)V", "")]
		public unsafe void Refresh (global::Kotlin.Jvm.Functions.IFunction0 onRefreshed)
		{
			// The Kotlin Function0 callback is passed as its Java handle, or a zero handle for
			// null. It is kept alive at least until refresh returns.
			const string __id = "refresh.(Lkotlin/jvm/functions/Function0;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (onRefreshed == null ? IntPtr.Zero : ((global::Java.Lang.Object) onRefreshed).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (onRefreshed);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment']/method[@name='setHighlighted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setHighlighted", "(Ljava/lang/String;)V", "")]
		public unsafe void SetHighlighted (string messageId)
		{
			const string __id = "setHighlighted.(Ljava/lang/String;)V";
			// NewString creates a Java string as a local reference. The finally block deletes it
			// even when the call throws, so repeated calls do not fill the JNI local reference
			// table.
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// Peer-member table keyed by the fragment's JNI class name and this managed type. Every
		/// __id string in the class is resolved through it, and JniPeerMembers exposes it so the
		/// base classes use the same table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/MessageListFragment", typeof (MessageListFragment));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Shared by all three edit events. It weakly holds the one IOnEditListenerImplementor
		/// installed as the Java listener, so the fragment itself does not keep that implementor
		/// alive.
		/// </summary>
		global::System.WeakReference weak_implementor___SetOnEditListener;
		public event global::System.EventHandler<MessageListFragment.DeleteMessagesEventArgs> DeleteMessages {
			add {
				// AddEventHandler reuses the implementor in the weak reference if it is still
				// alive. Otherwise it calls __CreateIOnEditListenerImplementor, installs the
				// result through the OnEditListener setter and stores it. Either way it then adds
				// this handler to the matching field.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListener, global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListenerImplementor>(
						ref weak_implementor___SetOnEditListener,
						__CreateIOnEditListenerImplementor,
						__v => OnEditListener = __v,
						__h => __h.OnDeleteMessagesHandler += value);
			}
			remove {
				// RemoveEventHandler takes the handler off the implementor. Only when __IsEmpty
				// reports all three handler fields null does it clear the Java listener by setting
				// OnEditListener to null, so one edit event still subscribed keeps the listener in
				// place.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListener, global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListenerImplementor>(
						ref weak_implementor___SetOnEditListener,
						global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListenerImplementor.__IsEmpty,
						__v => OnEditListener = null,
						__h => __h.OnDeleteMessagesHandler -= value);
			}
		}

		public event global::System.EventHandler<MessageListFragment.EditModeChangedEventArgs> EditModeChanged {
			add {
				// Same shared implementor and weak reference as DeleteMessages, with only the
				// handler field different. Subscribing to either event installs one listener that
				// serves both.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListener, global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListenerImplementor>(
						ref weak_implementor___SetOnEditListener,
						__CreateIOnEditListenerImplementor,
						__v => OnEditListener = __v,
						__h => __h.OnEditModeChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListener, global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListenerImplementor>(
						ref weak_implementor___SetOnEditListener,
						global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListenerImplementor.__IsEmpty,
						__v => OnEditListener = null,
						__h => __h.OnEditModeChangedHandler -= value);
			}
		}

		public event global::System.EventHandler<MessageListFragment.MarkMessagesReadEventArgs> MarkMessagesRead {
			add {
				// Third user of the shared edit implementor. A mark-read callback reaches only the
				// handlers in OnMarkMessagesReadHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListener, global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListenerImplementor>(
						ref weak_implementor___SetOnEditListener,
						__CreateIOnEditListenerImplementor,
						__v => OnEditListener = __v,
						__h => __h.OnMarkMessagesReadHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListener, global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListenerImplementor>(
						ref weak_implementor___SetOnEditListener,
						global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListenerImplementor.__IsEmpty,
						__v => OnEditListener = null,
						__h => __h.OnMarkMessagesReadHandler -= value);
			}
		}

		/// <summary>
		/// Passes the fragment as sender, so every event raised by this implementor reports this
		/// fragment as its source.
		/// </summary>
		global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListenerImplementor __CreateIOnEditListenerImplementor ()
		{
			return new global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListenerImplementor (this);
		}

			
		/// <summary>
		/// Lets C# call an edit listener that lives in Java: GetObject builds this wrapper when a
		/// Java listener object has no C# peer of its own.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/MessageListFragment$OnEditListener", DoNotGenerateAcw=true)]
		internal class IOnEditListenerInvoker : global::Java.Lang.Object, IOnEditListener {

			/// <summary>
			/// Global reference to the wrapped object's actual runtime class rather than the
			/// interface, so GetMethodID resolves the concrete implementation. Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class reference of the listener interface itself, taken from _members; only Validate
			/// uses it, for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports the wrapped object's concrete class as the threshold, unlike the
				// fragment, which reports its fixed class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A Java object that does not
			/// implement the listener interface is rejected with InvalidCastException naming its
			/// real class, so no wrapper is built around it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.messagecenter.ui.MessageListFragment.OnEditListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference before base disposal and zeroes it, so a second
			/// Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnEditListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only during the current
				// JNI frame. It is promoted to a global reference for storage and the local one is
				// deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			
			/// <summary>
			/// These static members are the handlers named in the interface's Register attributes.
			/// Java calls n_OnDeleteMessages_I, which finds the C# IOnEditListener for the Java
			/// this and forwards the count.
			/// </summary>
			static Delegate cb_onDeleteMessages_I;
			static Delegate GetOnDeleteMessages_IHandler ()
			{
				if (cb_onDeleteMessages_I == null)
					cb_onDeleteMessages_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnDeleteMessages_I);
				return cb_onDeleteMessages_I;
			}
		
			static void n_OnDeleteMessages_I (IntPtr jnienv, IntPtr native__this, int count)
			{
				global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListener __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDeleteMessages (count);
			}
			
			/// <summary>
			/// Method id resolved against class_ref on first use and cached per instance; zero
			/// means not yet looked up.
			/// </summary>
			IntPtr id_onDeleteMessages_I;
			public unsafe void OnDeleteMessages (int count)
			{
				if (id_onDeleteMessages_I == IntPtr.Zero)
					id_onDeleteMessages_I = JNIEnv.GetMethodID (class_ref, "onDeleteMessages", "(I)V");
				// The count goes into a one-slot JValue buffer on the stack, and the call is made
				// virtually on the wrapped object, so that object's own implementation runs.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (count);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDeleteMessages_I, __args);
			}

			static Delegate cb_onEditModeChanged_Z;
			static Delegate GetOnEditModeChanged_ZHandler ()
			{
				if (cb_onEditModeChanged_Z == null)
					cb_onEditModeChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnEditModeChanged_Z);
				return cb_onEditModeChanged_Z;
			}
		
			static void n_OnEditModeChanged_Z (IntPtr jnienv, IntPtr native__this, bool isEditing)
			{
				global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListener __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnEditModeChanged (isEditing);
			}
			
			IntPtr id_onEditModeChanged_Z;
			/// <summary>
			/// Same lazy method-id lookup and virtual call as OnDeleteMessages, with the bool as
			/// the single argument.
			/// </summary>
			public unsafe void OnEditModeChanged (bool isEditing)
			{
				if (id_onEditModeChanged_Z == IntPtr.Zero)
					id_onEditModeChanged_Z = JNIEnv.GetMethodID (class_ref, "onEditModeChanged", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (isEditing);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onEditModeChanged_Z, __args);
			}

			static Delegate cb_onMarkMessagesRead_I;
			static Delegate GetOnMarkMessagesRead_IHandler ()
			{
				if (cb_onMarkMessagesRead_I == null)
					cb_onMarkMessagesRead_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnMarkMessagesRead_I);
				return cb_onMarkMessagesRead_I;
			}
		
			static void n_OnMarkMessagesRead_I (IntPtr jnienv, IntPtr native__this, int count)
			{
				global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListener __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnEditListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnMarkMessagesRead (count);
			}
			
			IntPtr id_onMarkMessagesRead_I;
			/// <summary>
			/// Same lazy method-id lookup and virtual call as OnDeleteMessages, forwarding the
			/// mark-read count.
			/// </summary>
			public unsafe void OnMarkMessagesRead (int count)
			{
				if (id_onMarkMessagesRead_I == IntPtr.Zero)
					id_onMarkMessagesRead_I = JNIEnv.GetMethodID (class_ref, "onMarkMessagesRead", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (count);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMarkMessagesRead_I, __args);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/MessageListFragment$OnEditListener", typeof (IOnEditListenerInvoker));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
		}

		/// <summary>
		/// Carries the count passed to onDeleteMessages unchanged; this class applies no range
		/// check to it.
		/// </summary>
		public class DeleteMessagesEventArgs : global::System.EventArgs {
			
			public DeleteMessagesEventArgs (int count)
			{
				this.count = count;
			}
			int count;
			public int Count {
				get { return count; }
			}
		}

		/// <summary>
		/// Carries the flag passed to onEditModeChanged, exposed read-only through IsEditing.
		/// </summary>
		public class EditModeChangedEventArgs : global::System.EventArgs {
			
			public EditModeChangedEventArgs (bool isEditing)
			{
				this.isEditing = isEditing;
			}
			bool isEditing;
			public bool IsEditing {
				get { return isEditing; }
			}
		}

		/// <summary>
		/// Carries the count passed to onMarkMessagesRead unchanged, exposed read-only through
		/// Count.
		/// </summary>
		public class MarkMessagesReadEventArgs : global::System.EventArgs {
			
			public MarkMessagesReadEventArgs (int count)
			{
				this.count = count;
			}
			int count;
			public int Count {
				get { return count; }
			}
		}

		/// <summary>
		/// C# listener with its own Java peer class registered under this name. One instance serves
		/// all three edit events, and its Java side is what setOnEditListener receives.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/elnonix/messagecenter/ui/MessageListFragment_OnEditListenerImplementor")]
		internal sealed class IOnEditListenerImplementor : global::Java.Lang.Object, IOnEditListener {
			object sender;

			public unsafe IOnEditListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If Handle is already set, the constructor returns before storing sender, so
				// events from such an instance report a null sender.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java peer through its no-argument constructor first; sender is
				// stored only after the peer exists.
				var __id = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

			/// <summary>
			/// Public delegate fields that the event accessors combine handlers into with += and
			/// -=. A null field means that callback has no subscriber.
			/// </summary>
			public global::System.EventHandler<MessageListFragment.DeleteMessagesEventArgs> OnDeleteMessagesHandler;
			public void OnDeleteMessages (int count)
			{
				// Copying the field to a local before the null test stops a concurrent unsubscribe
				// from nulling it between the test and the call. With no handlers, the Java
				// callback is simply ignored.
				global::System.EventHandler<MessageListFragment.DeleteMessagesEventArgs> __h = OnDeleteMessagesHandler;
				if (__h != null)
					__h (sender, new MessageListFragment.DeleteMessagesEventArgs (
					                   count)
					);
			}

			public global::System.EventHandler<MessageListFragment.EditModeChangedEventArgs> OnEditModeChangedHandler;
			public void OnEditModeChanged (bool isEditing)
			{
				global::System.EventHandler<MessageListFragment.EditModeChangedEventArgs> __h = OnEditModeChangedHandler;
				if (__h != null)
					__h (sender, new MessageListFragment.EditModeChangedEventArgs (
					                   isEditing)
					);
			}

			public global::System.EventHandler<MessageListFragment.MarkMessagesReadEventArgs> OnMarkMessagesReadHandler;
			public void OnMarkMessagesRead (int count)
			{
				global::System.EventHandler<MessageListFragment.MarkMessagesReadEventArgs> __h = OnMarkMessagesReadHandler;
				if (__h != null)
					__h (sender, new MessageListFragment.MarkMessagesReadEventArgs (
					                   count)
					);
			}

			/// <summary>
			/// True only when all three handler fields are null. RemoveEventHandler uses it to
			/// decide when to detach the listener from Java.
			/// </summary>
			internal static bool __IsEmpty (IOnEditListenerImplementor value)
			{
				return value.OnDeleteMessagesHandler == null && value.OnEditModeChangedHandler == null && value.OnMarkMessagesReadHandler == null;
			}
		}

		/// <summary>
		/// Weakly holds the single click implementor, as the edit-listener field does, but for
		/// MessageClick alone.
		/// </summary>
		global::System.WeakReference weak_implementor___SetOnMessageClickListener;
		public event global::System.EventHandler<MessageListFragment.MessageClickEventArgs> MessageClick {
			add {
				// The first subscription creates the implementor and installs it through
				// OnMessageClickListener. Later subscriptions only add to its Handler field.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnMessageClickListener, global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnMessageClickListenerImplementor>(
						ref weak_implementor___SetOnMessageClickListener,
						__CreateIOnMessageClickListenerImplementor,
						__v => OnMessageClickListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// The Java listener is cleared only once __IsEmpty finds Handler null after this
				// removal.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnMessageClickListener, global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnMessageClickListenerImplementor>(
						ref weak_implementor___SetOnMessageClickListener,
						global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnMessageClickListenerImplementor.__IsEmpty,
						__v => OnMessageClickListener = null,
						__h => __h.Handler -= value);
			}
		}

		global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnMessageClickListenerImplementor __CreateIOnMessageClickListenerImplementor ()
		{
			return new global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnMessageClickListenerImplementor (this);
		}

			
		/// <summary>
		/// Same pattern as IOnEditListenerInvoker, for the click listener: an instance check in
		/// Validate, a per-instance global class reference, and a lazily cached method id.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/MessageListFragment$OnMessageClickListener", DoNotGenerateAcw=true)]
		internal class IOnMessageClickListenerInvoker : global::Java.Lang.Object, IOnMessageClickListener {

			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnMessageClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnMessageClickListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.messagecenter.ui.MessageListFragment.OnMessageClickListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnMessageClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			
			static Delegate cb_onMessageClick_Lcom_elnonix_messagecenter_Message_;
			static Delegate GetOnMessageClick_Lcom_elnonix_messagecenter_Message_Handler ()
			{
				if (cb_onMessageClick_Lcom_elnonix_messagecenter_Message_ == null)
					cb_onMessageClick_Lcom_elnonix_messagecenter_Message_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMessageClick_Lcom_elnonix_messagecenter_Message_);
				return cb_onMessageClick_Lcom_elnonix_messagecenter_Message_;
			}
		
			/// <summary>
			/// The message is wrapped without taking ownership of its JNI reference. The
			/// null-forgiving operator affects only nullability analysis, so a null Java message
			/// still arrives as null.
			/// </summary>
			static void n_OnMessageClick_Lcom_elnonix_messagecenter_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
			{
				global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnMessageClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageListFragment.IOnMessageClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.MessageCenter.Message message = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (native_message, JniHandleOwnership.DoNotTransfer)!;
				__this.OnMessageClick (message);
			}
			
			IntPtr id_onMessageClick_Lcom_elnonix_messagecenter_Message_;
			public unsafe void OnMessageClick (global::ElnoNix.MessageCenter.Message message)
			{
				if (id_onMessageClick_Lcom_elnonix_messagecenter_Message_ == IntPtr.Zero)
					id_onMessageClick_Lcom_elnonix_messagecenter_Message_ = JNIEnv.GetMethodID (class_ref, "onMessageClick", "(Lcom/elnonix/messagecenter/Message;)V");
				JValue* __args = stackalloc JValue [1];
				// A null message is sent as a zero handle, which Java receives as null.
				__args [0] = new JValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMessageClick_Lcom_elnonix_messagecenter_Message_, __args);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/MessageListFragment$OnMessageClickListener", typeof (IOnMessageClickListenerInvoker));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
		}

		/// <summary>
		/// Holds the message wrapper that Java passed to onMessageClick, exposed read-only through
		/// Message.
		/// </summary>
		public class MessageClickEventArgs : global::System.EventArgs {
			
			public MessageClickEventArgs (global::ElnoNix.MessageCenter.Message message)
			{
				this.message = message;
			}
			global::ElnoNix.MessageCenter.Message message;
			public global::ElnoNix.MessageCenter.Message Message {
				get { return message; }
			}
		}

		/// <summary>
		/// C# click listener with its own Java peer; its Handler field receives the MessageClick
		/// subscriptions.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/elnonix/messagecenter/ui/MessageListFragment_OnMessageClickListenerImplementor")]
		internal sealed class IOnMessageClickListenerImplementor : global::Java.Lang.Object, IOnMessageClickListener {
			object sender;

			public unsafe IOnMessageClickListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				var __id = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				// As in the edit implementor, sender stays null when the constructor returned
				// early for an existing handle.
				this.sender = sender;
			}

			public global::System.EventHandler<MessageListFragment.MessageClickEventArgs> Handler;
			public void OnMessageClick (global::ElnoNix.MessageCenter.Message message)
			{
				// Same local copy before the null test as the edit callbacks; a click with no
				// subscribers does nothing.
				global::System.EventHandler<MessageListFragment.MessageClickEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new MessageListFragment.MessageClickEventArgs (
					                   message)
					);
			}

			/// <summary>
			/// Reports whether Handler is null, which tells RemoveEventHandler to detach this
			/// listener from Java.
			/// </summary>
			internal static bool __IsEmpty (IOnMessageClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
