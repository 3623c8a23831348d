/*
 * Exposes a Java fragment class to C# by forwarding every constructor, property and method across
 * JNI through one static member table, `_members`, keyed by the Java class name. The static
 * `NewInstance` overloads and the nested `Companion` wrapper both call Java factory methods and
 * wrap the returned reference as a managed fragment. Each nested Java listener interface has two
 * helpers: an Invoker, which wraps any Java object implementing the interface so C# can call it,
 * and an Implementor, a Java-visible object whose callbacks raise a C# delegate. The
 * `MessageClose` and `MessageDeleted` events build an Implementor when the first handler is added,
 * install it through the matching listener property setter, and remove it again when the last
 * handler is removed.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Com.Elnonix.Messagecenter.UI {

	[global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/MessageCenterMessageFragment", DoNotGenerateAcw=true)]
	public class MessageCenterMessageFragment : global::Com.Elnonix.Messagecenter.UI.MessageFragment {
		/// <summary>
		/// Hides the base class's `class_ref` so that code asking this type for its Java class gets
		/// this fragment's class handle, resolved through `_members`, and not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base machinery this class's member table, so inherited invocation helpers
			// look up methods on this Java class rather than on the parent class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Identifies this binding's Java class to the base peer machinery, paired with
			// `ThresholdType` below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with `_members`, which here is always
			// `MessageCenterMessageFragment` itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists; `transfer` says whether
		/// this peer takes over the incoming reference.
		/// </summary>
		protected MessageCenterMessageFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type and shared by all instances; every JNI lookup in this class, both
		/// static and instance, goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/MessageCenterMessageFragment", typeof (MessageCenterMessageFragment));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment']/field[@name='ARG_MESSAGE_ID']"
		[Register ("ARG_MESSAGE_ID")]
		public const string ArgMessageId = (string) "message_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment']/field[@name='ARG_MESSAGE_TITLE']"
		[Register ("ARG_MESSAGE_TITLE")]
		public const string ArgMessageTitle = (string) "message_title";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment']/field[@name='ARG_SHOW_NAV_ICON']"
		[Register ("ARG_SHOW_NAV_ICON")]
		public const string ArgShowNavIcon = (string) "show_nav_icon";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment']/constructor[@name='MessageCenterMessageFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MessageCenterMessageFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, so the method
			// returns early instead of creating and binding a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI signature `()V` selects the Java no-argument constructor; the same string
			// must reach both the start and the finish call.
			const string __id = "()V";
			// Passing `GetType()` makes the new Java object match the runtime type, so a managed
			// subclass gets its own registered Java type and not just this class.
			var __ptr = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is bound before `FinishCreateInstance` so that if the Java constructor
			// calls back into C#, the callback finds this peer. `TransferLocalRef` means the peer
			// takes over the local reference and releases it itself.
			SetHandle (__ptr.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment']/constructor[@name='MessageCenterMessageFragment' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe MessageCenterMessageFragment (int contentLayoutId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;


			// The argument array lives on the stack and is only needed for the two creation calls
			// below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// `contentLayoutId` goes through unchanged as the single `int` that the `(I)V`
			// signature expects.
			__args [0] = new JniArgumentValue (contentLayoutId);
			var __ptr = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__ptr.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment']/method[@name='getOnMessageCloseListener' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment.IOnMessageCloseListener OnMessageCloseListener {
			[Register ("getOnMessageCloseListener", "()Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment$OnMessageCloseListener;", "")]
			get {
				const string __id = "getOnMessageCloseListener.()Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment$OnMessageCloseListener;";
				// The Java getter is called nonvirtually on this instance, and the result comes
				// back as a local JNI reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// `GetObject` wraps that reference in a managed listener, reusing an existing peer
				// if one is registered, and `TransferLocalRef` lets it release the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment.IOnMessageCloseListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setOnMessageCloseListener", "(Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment$OnMessageCloseListener;)V", "")]
			set {
				const string __id = "setOnMessageCloseListener.(Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment$OnMessageCloseListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference. Otherwise the managed
					// wrapper's handle is passed directly, with no new reference created.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle crosses JNI, so the wrapper is kept reachable until the
					// call returns; otherwise it could be collected and its Java reference
					// released during the call.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment']/method[@name='getOnMessageDeletedListener' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment.IOnMessageDeletedListener OnMessageDeletedListener {
			[Register ("getOnMessageDeletedListener", "()Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment$OnMessageDeletedListener;", "")]
			get {
				const string __id = "getOnMessageDeletedListener.()Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment$OnMessageDeletedListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment.IOnMessageDeletedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setOnMessageDeletedListener", "(Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment$OnMessageDeletedListener;)V", "")]
			set {
				const string __id = "setOnMessageDeletedListener.(Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment$OnMessageDeletedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment']/method[@name='getToolbar' and count(parameter)=0]"
		public unsafe global::AndroidX.AppCompat.Widget.Toolbar? Toolbar {
			[Register ("getToolbar", "()Landroidx/appcompat/widget/Toolbar;", "")]
			get {
				const string __id = "getToolbar.()Landroidx/appcompat/widget/Toolbar;";
				// Same call pattern as the listener getters, but this property is nullable, so a
				// null Java result simply yields null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.Toolbar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setToolbar", "(Landroidx/appcompat/widget/Toolbar;)V", "")]
			set {
				const string __id = "setToolbar.(Landroidx/appcompat/widget/Toolbar;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing null sends a null Java reference, which the Java setter receives as
					// null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps `value` alive across the JNI call for the same reason as in the
					// listener setters.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment']/method[@name='isToolbarNavIconVisible' and count(parameter)=0]"
		public unsafe bool ToolbarNavIconVisible {
			[Register ("isToolbarNavIconVisible", "()Z", "")]
			get {
				const string __id = "isToolbarNavIconVisible.()Z";
				// Returns the Java boolean directly, so there is no object reference to wrap or
				// release.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setToolbarNavIconVisible", "(Z)V", "")]
			set {
				const string __id = "setToolbarNavIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive boolean needs no reference handling, which is why this setter,
				// unlike the others, has no try/finally block.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("newInstance", "(Ljava/lang/String;)Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment;", "")]
		public static unsafe global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment? NewInstance (string? messageId)
		{
			// `NewString` creates a local Java string reference that this method owns. The
			// `finally` block deletes it on both the return path and the exception path.
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				// A static call on the fragment's Java class itself, not on a `Companion`
				// instance. The returned local reference is wrapped as a fragment, or yields null
				// if Java returns null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Ljava/lang/String;)Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("newInstance", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment;", "")]
		public static unsafe global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment? NewInstance (string? messageId, string? messageTitle)
		{
			// Two local string references are created here and both are released in `finally`. For
			// example, `NewInstance("42", "Hi")` creates two Java strings and deletes both after
			// the call.
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			IntPtr native_messageTitle = JNIEnv.NewString (messageTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_messageId);
				__args [1] = new JniArgumentValue (native_messageTitle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
				JNIEnv.DeleteLocalRef (native_messageTitle);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment']/method[@name='newInstance' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Boolean']]"
		[Register ("newInstance", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment;", "")]
		public static unsafe global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment? NewInstance (string? messageId, string? messageTitle, global::Java.Lang.Boolean? showNavIcon)
		{
			// The third parameter is a boxed `java.lang.Boolean`, not a `bool`, so callers can
			// pass null apart from false.
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			IntPtr native_messageTitle = JNIEnv.NewString (messageTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_messageId);
				__args [1] = new JniArgumentValue (native_messageTitle);
				// `showNavIcon` is already a Java object, so its existing handle is passed and no
				// new local reference is created for it.
				__args [2] = new JniArgumentValue ((showNavIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) showNavIcon).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
				JNIEnv.DeleteLocalRef (native_messageTitle);
				// The two strings were created here and are deleted, but `showNavIcon` belongs to
				// the caller and is only kept alive until the call has finished.
				GC.KeepAlive (showNavIcon);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment']/method[@name='setToolbarTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setToolbarTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetToolbarTitle (string? title)
		{
			const string __id = "setToolbarTitle.(Ljava/lang/String;)V";
			// Creates a local Java string that lives only for the duration of the void call below.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}
		/// <summary>
		/// The first handler added creates an Implementor through
		/// `__CreateIOnMessageCloseListenerImplementor`, installs it with the
		/// `OnMessageCloseListener` setter and records it in the weak reference. Later handlers are
		/// appended to the same Implementor's `Handler` while it is still alive.
		/// </summary>
		public event EventHandler? MessageClose {
			add {
				Java.Interop.EventHelper.AddEventHandler<MessageCenterMessageFragment.IOnMessageCloseListener, MessageCenterMessageFragment.IOnMessageCloseListenerImplementor> (
						ref weak_implementor___SetOnMessageCloseListener,
						__CreateIOnMessageCloseListenerImplementor,
						__v => OnMessageCloseListener = __v,
						__h => __h.Handler += value);
			}
			// The handler is removed from the Implementor. If `__IsEmpty` then reports no handlers
			// left, the Java listener is cleared by setting the property to null.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<MessageCenterMessageFragment.IOnMessageCloseListener, MessageCenterMessageFragment.IOnMessageCloseListenerImplementor> (
						ref weak_implementor___SetOnMessageCloseListener,
						MessageCenterMessageFragment.IOnMessageCloseListenerImplementor.__IsEmpty,
						__v => OnMessageCloseListener = null!,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Holds the current close Implementor weakly, so this managed fragment never keeps it
		/// alive by itself.
		/// </summary>
		System.WeakReference? weak_implementor___SetOnMessageCloseListener;

		MessageCenterMessageFragment.IOnMessageCloseListenerImplementor __CreateIOnMessageCloseListenerImplementor ()
		{
			// Passes this fragment as the sender that every `MessageClose` handler will receive.
			return new MessageCenterMessageFragment.IOnMessageCloseListenerImplementor (this);
		}

		/// <summary>
		/// Works like `MessageClose`, but handlers receive the deleted message in
		/// `MessageDeletedEventArgs`.
		/// </summary>
		public event EventHandler<MessageCenterMessageFragment.MessageDeletedEventArgs>? MessageDeleted {
			add {
				Java.Interop.EventHelper.AddEventHandler<MessageCenterMessageFragment.IOnMessageDeletedListener, MessageCenterMessageFragment.IOnMessageDeletedListenerImplementor> (
						ref weak_implementor___SetOnMessageDeletedListener,
						__CreateIOnMessageDeletedListenerImplementor,
						__v => OnMessageDeletedListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<MessageCenterMessageFragment.IOnMessageDeletedListener, MessageCenterMessageFragment.IOnMessageDeletedListenerImplementor> (
						ref weak_implementor___SetOnMessageDeletedListener,
						MessageCenterMessageFragment.IOnMessageDeletedListenerImplementor.__IsEmpty,
						__v => OnMessageDeletedListener = null!,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak link to the delete Implementor, shared by the add and remove accessors of
		/// `MessageDeleted`.
		/// </summary>
		System.WeakReference? weak_implementor___SetOnMessageDeletedListener;

		MessageCenterMessageFragment.IOnMessageDeletedListenerImplementor __CreateIOnMessageDeletedListenerImplementor ()
		{
			// The fragment is stored as the sender for the `MessageDeleted` events.
			return new MessageCenterMessageFragment.IOnMessageDeletedListenerImplementor (this);
		}

		[global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/MessageCenterMessageFragment$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					// Resolves the `Companion` class through its own member table, separate from
					// the fragment's table.
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			/// <summary>
			/// Only code in this assembly can wrap an existing Java `Companion` reference.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Keyed by the nested class name `...$Companion`, so lookups in this class resolve
			/// against that Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/MessageCenterMessageFragment$Companion", typeof (Companion));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment.Companion']/constructor[@name='MessageCenterMessageFragment.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the marker's existing handle, or a null reference; no reference is
					// created, so `finally` only keeps the marker alive.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __ptr = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__ptr.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					GC.KeepAlive (_constructor_marker);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment.Companion']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("newInstance", "(Ljava/lang/String;)Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment;", "")]
			public unsafe global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment? NewInstance (string? messageId)
			{
				const string __id = "newInstance.(Ljava/lang/String;)Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment;";
				IntPtr native_messageId = JNIEnv.NewString (messageId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_messageId);
					// Invoked nonvirtually on this `Companion` instance, so a `Companion` object
					// is needed, either wrapped or built with the constructor above.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the string this method created is released; the returned reference was
					// already taken over by `GetObject`.
					JNIEnv.DeleteLocalRef (native_messageId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment.Companion']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("newInstance", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment;", "")]
			public unsafe global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment? NewInstance (string? messageId, string? messageTitle)
			{
				const string __id = "newInstance.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment;";
				IntPtr native_messageId = JNIEnv.NewString (messageId);
				IntPtr native_messageTitle = JNIEnv.NewString (messageTitle);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_messageId);
					__args [1] = new JniArgumentValue (native_messageTitle);
					// Same pattern as the one-argument overload, with both string references
					// released in `finally`.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_messageId);
					JNIEnv.DeleteLocalRef (native_messageTitle);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment.Companion']/method[@name='newInstance' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Boolean']]"
			[Register ("newInstance", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment;", "")]
			public unsafe global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment? NewInstance (string? messageId, string? messageTitle, global::Java.Lang.Boolean? showNavIcon)
			{
				const string __id = "newInstance.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment;";
				IntPtr native_messageId = JNIEnv.NewString (messageId);
				IntPtr native_messageTitle = JNIEnv.NewString (messageTitle);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_messageId);
					__args [1] = new JniArgumentValue (native_messageTitle);
					// The boxed Boolean is passed by its existing handle and kept alive in
					// `finally`, as in the fragment's static overload.
					__args [2] = new JniArgumentValue ((showNavIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) showNavIcon).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_messageId);
					JNIEnv.DeleteLocalRef (native_messageTitle);
					GC.KeepAlive (showNavIcon);
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterMessageFragment']/method[@name='setupToolbar' and count(parameter)=1 and parameter[1][@type='androidx.appcompat.widget.Toolbar']]"
		[Register ("setupToolbar", "(Landroidx/appcompat/widget/Toolbar;)V", "")]
		protected unsafe void SetupToolbar (global::AndroidX.AppCompat.Widget.Toolbar? toolbar)
		{
			// Protected, so only subclasses can call it. The toolbar is passed by handle, or as a
			// null reference when null.
			const string __id = "setupToolbar.(Landroidx/appcompat/widget/Toolbar;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (toolbar == null ? IntPtr.Zero : ((global::Java.Lang.Object) toolbar).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (toolbar);
			}
		}

		/// <summary>
		/// The third `Register` argument names the Invoker type used to wrap Java objects that
		/// implement this interface.
		/// </summary>
		[Register ("com/elnonix/messagecenter/ui/MessageCenterMessageFragment$OnMessageCloseListener", "", "Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment/IOnMessageCloseListenerInvoker")]
		public interface IOnMessageCloseListener : IJavaObject, IJavaPeerable {

			/// <summary>
			/// The connector string points at `GetOnCloseMessageHandler`, the method that supplies
			/// the native callback when Java calls `onCloseMessage` on a managed implementation.
			/// </summary>
			[Register ("onCloseMessage", "()V", "GetOnCloseMessageHandler:Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment/IOnMessageCloseListenerInvoker, Airship.Net.Android.MessageCenter")]
			void OnCloseMessage ();
		}

		[global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/MessageCenterMessageFragment$OnMessageCloseListener", DoNotGenerateAcw=true)]
		internal class IOnMessageCloseListenerInvoker : global::Java.Lang.Object, IOnMessageCloseListener {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/MessageCenterMessageFragment$OnMessageCloseListener", typeof (IOnMessageCloseListenerInvoker));

			/// <summary>
			/// Returns the registered managed peer for the handle if there is one; otherwise the
			/// runtime builds a peer for it.
			/// </summary>
			public static IOnMessageCloseListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnMessageCloseListener> (handle, transfer);
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the per-instance class of the wrapped object, not the interface's class,
				// because the object's real class is only known per instance.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A global reference to the wrapped object's runtime class. It is created in the
			/// constructor and released in `Dispose`.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				// The interface's own Java class, used only by `Validate`.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference at most once; zeroing the field makes a
				// repeated `Dispose` skip the deletion.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// `Validate` runs before the base constructor, so a handle of the wrong type throws
			/// `InvalidCastException` before any peer is set up.
			/// </summary>
			public IOnMessageCloseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// `GetObjectClass` returns a local reference. It is promoted to a global reference
				// so it outlives this JNI frame, and the local reference is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// The handle must refer to an instance of the listener interface; otherwise the
				// exception message names the object's actual Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.elnonix.messagecenter.ui.MessageCenterMessageFragment.OnMessageCloseListener'.");
				return handle;
			}

			/// <summary>
			/// Cached static delegate, so every registration reuses the single wrapper built on
			/// first request.
			/// </summary>
			static Delegate? cb_onCloseMessage;
#pragma warning disable 0169
			/// <summary>
			/// Called through the connector name in the `Register` attribute, which is why the
			/// unused-member warning is turned off around it.
			/// </summary>
			static Delegate GetOnCloseMessageHandler ()
			{
				if (cb_onCloseMessage is null)
					cb_onCloseMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCloseMessage);
				return cb_onCloseMessage;
			}

			/// <summary>
			/// Native entry point for Java's `onCloseMessage`. It looks up the managed peer for
			/// `native__this` without taking ownership, then calls that peer's `OnCloseMessage`.
			/// For an Implementor, that invokes its `Handler`.
			/// </summary>
			static void n_OnCloseMessage (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment.IOnMessageCloseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnCloseMessage ();
			}
#pragma warning restore 0169

			/// <summary>
			/// JNI method ID, cached per Invoker instance because it is looked up on that
			/// instance's own class.
			/// </summary>
			IntPtr id_onCloseMessage;
			public unsafe void OnCloseMessage ()
			{
				// Looked up on first use against `class_ref`, the object's real class, so the
				// method is found whatever class implements the interface.
				if (id_onCloseMessage == IntPtr.Zero)
					id_onCloseMessage = JNIEnv.GetMethodID (class_ref, "onCloseMessage", "()V");
				// A virtual JNI call, so the wrapped object's own `onCloseMessage` implementation
				// runs.
				JNIEnv.CallVoidMethod (Handle, id_onCloseMessage);
			}

		}

		/// <summary>
		/// A Java-visible class under a `mono/...` package name. Java can hold and call it, and it
		/// forwards each `onCloseMessage` call to the C# `Handler`.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/elnonix/messagecenter/ui/MessageCenterMessageFragment_OnMessageCloseListenerImplementor")]
		internal sealed class IOnMessageCloseListenerImplementor : global::Java.Lang.Object, IOnMessageCloseListener {

			/// <summary>
			/// The object passed as the event sender; the fragment's events set it to the fragment
			/// itself.
			/// </summary>
			object sender = null!;

			/// <summary>
			/// Has the same early-return guard as the fragment constructors, so an already-bound
			/// handle is not replaced with a new Java object.
			/// </summary>
			public unsafe IOnMessageCloseListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// `GetType()` makes the Java object an instance of this class's registered Java
				// type, so Java's calls reach this managed peer.
				var __ptr = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__ptr.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				this.sender = sender;
			}

			/// <summary>
			/// Public multicast delegate that the event accessors add to and remove from through
			/// `EventHelper`.
			/// </summary>
			public global::System.EventHandler? Handler;
			public void OnCloseMessage ()
			{
				// The delegate is copied to a local first, so a handler removed between the null
				// check and the call cannot cause a null dereference.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Used by the remove accessor: once `Handler` is null, the Implementor is detached
			/// from the Java side.
			/// </summary>
			internal static bool __IsEmpty (IOnMessageCloseListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Carries the Java `Message` received by `onDeleteMessage` to C# handlers of
		/// `MessageDeleted`.
		/// </summary>
		public class MessageDeletedEventArgs : global::System.EventArgs {
			/// <summary>
			/// Stores the message as given; nothing checks it for null here.
			/// </summary>
			public MessageDeletedEventArgs (global::ElnoNix.MessageCenter.Message message)
			{
				this.message = message;
			}

			global::ElnoNix.MessageCenter.Message message;
			public global::ElnoNix.MessageCenter.Message Message {
				get { return message; }
			}
		}

		/// <summary>
		/// Same registration scheme as the close listener, with `IOnMessageDeletedListenerInvoker`
		/// as the wrapper for Java implementations.
		/// </summary>
		[Register ("com/elnonix/messagecenter/ui/MessageCenterMessageFragment$OnMessageDeletedListener", "", "Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment/IOnMessageDeletedListenerInvoker")]
		public interface IOnMessageDeletedListener : IJavaObject, IJavaPeerable {

			/// <summary>
			/// The connector names `GetOnDeleteMessage_..._Handler`, whose delegate converts the
			/// Java `Message` argument before the managed `OnDeleteMessage` runs.
			/// </summary>
			[Register ("onDeleteMessage", "(Lcom/elnonix/messagecenter/Message;)V", "GetOnDeleteMessage_Lcom_elnonix_messagecenter_Message_Handler:Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment/IOnMessageDeletedListenerInvoker, Airship.Net.Android.MessageCenter")]
			void OnDeleteMessage (global::ElnoNix.MessageCenter.Message? message);
		}

		[global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/MessageCenterMessageFragment$OnMessageDeletedListener", DoNotGenerateAcw=true)]
		internal class IOnMessageDeletedListenerInvoker : global::Java.Lang.Object, IOnMessageDeletedListener {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/MessageCenterMessageFragment$OnMessageDeletedListener", typeof (IOnMessageDeletedListenerInvoker));

			/// <summary>
			/// Returns the existing managed peer for the handle when one is registered, as the
			/// close Invoker's `GetObject` does.
			/// </summary>
			public static IOnMessageDeletedListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnMessageDeletedListener> (handle, transfer);
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the wrapped object's own class, which is known only after construction,
				// not the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global class reference owned by this instance. It stays valid until `Dispose`
			/// deletes it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override void Dispose (bool disposing)
			{
				// Clearing the field after deletion keeps repeated `Dispose` calls from deleting
				// the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is type-checked before the base constructor runs, so an object that is
			/// not a delete listener throws `InvalidCastException`.
			/// </summary>
			public IOnMessageDeletedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global reference and then deleted,
				// leaving only `class_ref` to manage.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Checked against the interface class returned by `java_class_ref`. A mismatch
				// reports the instance's actual class name in the exception.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.elnonix.messagecenter.ui.MessageCenterMessageFragment.OnMessageDeletedListener'.");
				return handle;
			}

			/// <summary>
			/// Cached delegate for the `onDeleteMessage` callback, built on first request and
			/// reused afterwards.
			/// </summary>
			static Delegate? cb_onDeleteMessage_Lcom_elnonix_messagecenter_Message_;
#pragma warning disable 0169
			static Delegate GetOnDeleteMessage_Lcom_elnonix_messagecenter_Message_Handler ()
			{
				if (cb_onDeleteMessage_Lcom_elnonix_messagecenter_Message_ is null)
					cb_onDeleteMessage_Lcom_elnonix_messagecenter_Message_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDeleteMessage_Lcom_elnonix_messagecenter_Message_);
				return cb_onDeleteMessage_Lcom_elnonix_messagecenter_Message_;
			}

			/// <summary>
			/// Native entry point for Java's `onDeleteMessage`. It resolves both the receiver and
			/// the message argument to managed peers before calling the managed method.
			/// </summary>
			static void n_OnDeleteMessage_Lcom_elnonix_messagecenter_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment.IOnMessageDeletedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// `DoNotTransfer`, because the message reference belongs to the Java caller for
				// this call. A null `native_message` yields a null `message`.
				var message = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (native_message, JniHandleOwnership.DoNotTransfer);
				__this.OnDeleteMessage (message);
			}
#pragma warning restore 0169

			/// <summary>
			/// JNI method ID, cached per instance on the first call.
			/// </summary>
			IntPtr id_onDeleteMessage_Lcom_elnonix_messagecenter_Message_;
			public unsafe void OnDeleteMessage (global::ElnoNix.MessageCenter.Message? message)
			{
				if (id_onDeleteMessage_Lcom_elnonix_messagecenter_Message_ == IntPtr.Zero)
					id_onDeleteMessage_Lcom_elnonix_messagecenter_Message_ = JNIEnv.GetMethodID (class_ref, "onDeleteMessage", "(Lcom/elnonix/messagecenter/Message;)V");
				JValue* __args = stackalloc JValue [1];
				// The message is passed by its existing handle, or as a null reference when
				// `message` is null.
				__args [0] = new JValue ((message == null) ? IntPtr.Zero : message.Handle);
				// A virtual JNI call with one argument, so the wrapped object's implementation
				// receives the message.
				JNIEnv.CallVoidMethod (Handle, id_onDeleteMessage_Lcom_elnonix_messagecenter_Message_, __args);
			}

		}

		/// <summary>
		/// Java-visible bridge registered under a `mono/...` name. Java calls `onDeleteMessage` on
		/// it, and it raises the C# `Handler` with the deleted message.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/elnonix/messagecenter/ui/MessageCenterMessageFragment_OnMessageDeletedListenerImplementor")]
		internal sealed class IOnMessageDeletedListenerImplementor : global::Java.Lang.Object, IOnMessageDeletedListener {

			/// <summary>
			/// The sender passed to every `MessageDeleted` handler; the fragment passes itself as
			/// the sender.
			/// </summary>
			object sender = null!;

			public unsafe IOnMessageDeletedListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Creates the Java side of this Implementor as its own registered type and binds
				// it to this peer before the Java constructor finishes.
				var __ptr = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__ptr.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				this.sender = sender;
			}

			/// <summary>
			/// Typed delegate whose handlers receive `MessageDeletedEventArgs`; the
			/// `MessageDeleted` accessors add to and remove from it.
			/// </summary>
			public global::System.EventHandler<global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment.MessageDeletedEventArgs>? Handler;
			public void OnDeleteMessage (global::ElnoNix.MessageCenter.Message? message)
			{
				// Takes a local snapshot of the delegate, so a concurrent removal cannot turn it
				// null after the check.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment.MessageDeletedEventArgs (message!));
			}

			/// <summary>
			/// Returns true once the last handler is removed, which tells `EventHelper` to clear
			/// the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnMessageDeletedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

	}
}
