/*
 * Exposes a Java message center object to C# as a managed peer. Each property and method packs its
 * arguments into JNI argument slots and calls the matching Java member through the shared _members
 * table, keyed by "name.signature". Any returned reference is then wrapped as a managed object.
 * The only constructor wraps an existing Java reference, so callers get an instance from Shared or
 * Companion.Shared. ShowMessageCenterEvent carries Java callbacks to C# handlers: adding a handler
 * registers one IOnShowMessageCenterListenerImplementor through SetOnShowMessageCenterListener.
 * The Invoker lets C# call a listener that is implemented in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Content;

namespace ElnoNix.MessageCenter {
	/// <summary>
	/// The ElnoNix MessageCenter that manages the user's inbox.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/messagecenter/MessageCenter", DoNotGenerateAcw=true)]
	public sealed class MessageCenterClass : global::ElnoNix.AirshipComponent {
		/// <summary>
		/// These constants are compiled into callers as literals rather than read over JNI, so each
		/// value must match the Java constant with the registered name.
		/// </summary>
		[Register ("ACTION_UPDATE_INBOX")]
		public const string ActionUpdateInbox = "ACTION_UPDATE_INBOX";

		[Register ("MESSAGE_DATA_SCHEME")]
		public const string MessageDataScheme = "message";

		/// <summary>
		/// The two intent actions are plain strings, and intents are matched on their exact text;
		/// changing a character means they no longer match the Java side.
		/// </summary>
		[Register ("VIEW_MESSAGE_CENTER_INTENT_ACTION")]
		public const string ViewMessageCenterIntentAction = "com.elnonix.VIEW_RICH_PUSH_INBOX";

		[Register ("VIEW_MESSAGE_INTENT_ACTION")]
		public const string ViewMessageIntentAction = "com.elnonix.VIEW_RICH_PUSH_MESSAGE";

		/// <summary>
		/// This is one peer-member table per Java class, and every call below finds its Java method
		/// here by its "name.signature" key. A method is looked up when it is first invoked, so a
		/// mistyped key fails at call time and not at load time.
		/// </summary>
		private static readonly JniPeerMembers _members =  new XAPeerMembers ("com/elnonix/messagecenter/MessageCenter", typeof (MessageCenterClass));

		/// <summary>
		/// The "new" modifier hides the base class member of the same name, so this property
		/// reports the handle of this Java class and not of the parent component class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the binding runtime treats
		/// this exact class as the boundary between bound and derived types.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer flag says whether this peer takes over the given JNI reference or only borrows
		/// it.
		/// </summary>
		internal MessageCenterClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The message center inbox.
		/// </summary>
		public unsafe Inbox Inbox {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/method[@name='getInbox' and count(parameter)=0]"
			[Register ("getInbox", "()Lcom/elnonix/messagecenter/Inbox;", "")]
			get {
				// TransferLocalRef hands the local reference returned by getInbox to the wrapper,
				// so this getter must not delete it again.
				return Java.Lang.Object.GetObject<Inbox> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getInbox.()Lcom/elnonix/messagecenter/Inbox;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Optional <see cref="T:ElnoNix.IPredicate" />. to filter visible messages.
		/// </summary>
		public unsafe IPredicate Predicate {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/method[@name='getPredicate' and count(parameter)=0]"
			[Register ("getPredicate", "()Lcom/elnonix/Predicate;", "")]
			get {
				return Java.Lang.Object.GetObject<global::ElnoNix.IPredicate> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPredicate.()Lcom/elnonix/Predicate;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/method[@name='setPredicate' and count(parameter)=1 and parameter[1][@type='com.elnonix.Predicate']]"
			[Register ("setPredicate", "(Lcom/elnonix/Predicate;)V", "")]
			set {
				const string __id = "setPredicate.(Lcom/elnonix/Predicate;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null predicate is sent to Java as a null reference (IntPtr.Zero);
					// otherwise the raw handle of the wrapper is passed.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive stops the managed wrapper from being collected and finalized while
					// Java is still using the raw handle taken from it above.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The current inbox user or null if the user is not created yet.
		/// </summary>
		public unsafe User User {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/method[@name='getUser' and count(parameter)=0]"
			[Register ("getUser", "()Lcom/elnonix/messagecenter/User;", "")]
			get {
				return Java.Lang.Object.GetObject<User> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUser.()Lcom/elnonix/messagecenter/User;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Extracts the rich message ID from the intent or null, if there is no message ID.
		/// </summary>
		/// <param name="intent"> The optional intent.</param>
		/// <returns>
		/// The rich message ID or null.
		/// </returns>
		[Register ("parseMessageId", "(Landroid/content/Intent;)Ljava/lang/String;", "")]
		public unsafe static string ParseMessageId (global::Android.Content.Intent? intent)
		{
			// This is a static Java call, so it goes through StaticMethods and passes no instance,
			// unlike the property accessors above.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				var __id = _members.StaticMethods.InvokeObjectMethod ("parseMessageId.(Landroid/content/Intent;)Ljava/lang/String;", __args);
				// GetString turns the returned java.lang.String reference into a managed string
				// and takes ownership of the local reference, which frees it.
				return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (intent);
			}
		}

		/// <summary>
		/// Sets the Message Center display listener. Setting the listener will give the app control of displaying the message center UI when
		///  a message center intent is received.
		/// </summary>
		/// <param name="listener">The listener.</param>
		[Register ("setOnShowMessageCenterListener", "(Lcom/elnonix/messagecenter/MessageCenter$OnShowMessageCenterListener;)V", "")]
		public unsafe void SetOnShowMessageCenterListener (global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListener? listener)
		{
			// The event's remove accessor also calls this method, with null, once the last handler
			// is gone. A direct call therefore sets the same Java listener slot that the event
			// uses.
			const string __id = "setOnShowMessageCenterListener.(Lcom/elnonix/messagecenter/MessageCenter$OnShowMessageCenterListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Returns the shared message center instance.
		/// </summary>
		/// <returns>
		/// The shared message center instance.
		/// </returns>
		[Register ("shared", "()Lcom/elnonix/messagecenter/MessageCenter;", "")]
		public unsafe static global::ElnoNix.MessageCenter.MessageCenterClass Shared ()
		{
			const string __id = "shared.()Lcom/elnonix/messagecenter/MessageCenter;";
			// The call passes null as its argument list because the Java method takes no
			// parameters. The local reference it returns is given to GetObject with
			// TransferLocalRef.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterClass> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Displays the message center.
		/// </summary>
		[Register ("showMessageCenter", "()V", "")]
		public unsafe void ShowMessageCenter ()
		{
			const string __id = "showMessageCenter.()V";
			// The overload without an argument sends no message ID; the overload below sends one
			// as a Java string.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Displays the message center.
		/// </summary>
		/// <param name="messageId"> The optional message ID.</param>
		[Register ("showMessageCenter", "(Ljava/lang/String;)V", "")]
		public unsafe void ShowMessageCenter (string? messageId)
		{
			const string __id = "showMessageCenter.(Ljava/lang/String;)V";
			// NewString creates a local Java string reference that this method owns, so the
			// finally block deletes it even when the call throws.
			var native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// Clears any opened activities associated with the Message Center.
		/// </summary>
		[global::System.Obsolete (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[Register ("tearDown", "()V", "")]
		protected override unsafe void TearDown ()
		{
			const string __id = "tearDown.()V";
			// InvokeAbstractVoidMethod dispatches virtually on the Java object, unlike the
			// nonvirtual calls elsewhere in this class, because this method overrides the base
			// component's tearDown.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// This field tracks the one implementor that all ShowMessageCenterEvent handlers share. It
		/// is held weakly, so the field alone does not keep the implementor alive.
		/// </summary>
		WeakReference? weak_implementor_SetOnShowMessageCenterListener;
		/// <summary>
		/// Message center display event.
		/// </summary>
		public event EventHandler<ShowMessageCenterEventArgs> ShowMessageCenterEvent {
			add {
				// The first add creates an implementor through
				// __CreateIOnShowMessageCenterListenerImplementor and registers it with
				// SetOnShowMessageCenterListener. Later adds only append the delegate to that
				// implementor's Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListener, global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListenerImplementor>(
						ref weak_implementor_SetOnShowMessageCenterListener,
						__CreateIOnShowMessageCenterListenerImplementor,
						SetOnShowMessageCenterListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removing a handler takes its delegate out of Handler. When __IsEmpty then
				// reports no handlers left, the Java listener is set to null, so Java stops
				// calling back.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListener, global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListenerImplementor>(
						ref weak_implementor_SetOnShowMessageCenterListener,
						global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListenerImplementor.__IsEmpty,
						v => SetOnShowMessageCenterListener (null),
						__h => __h.Handler -= value);
			}
		}

		global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListenerImplementor __CreateIOnShowMessageCenterListenerImplementor ()
		{
			// The implementor is given this instance as its sender, so every event handler
			// receives the message center as its sender argument.
			return new global::ElnoNix.MessageCenter.MessageCenterClass.IOnShowMessageCenterListenerImplementor (this);
		}

		/// <summary>
		/// The arguments of the message center display event.
		/// </summary>
		public class ShowMessageCenterEventArgs : EventArgs {
			/// <summary>
			/// The handled flag is the only mutable state; it is how handlers report their decision
			/// back to Java.
			/// </summary>
			bool handled;
			string? messageId;

			/// <param name="handled"> Flag indicating whether the Message Center should be displayed by the user.</param>
			/// <param name="messageId"> The inbox message ID.</param>
			public ShowMessageCenterEventArgs(bool handled, string? messageId) {
				this.handled = handled;
				this.messageId = messageId;
			}

			/// <summary>
			/// The setter is public so a handler can change the result. OnShowMessageCenter returns
			/// whatever value is left after all handlers have run.
			/// </summary>
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			public string? MessageId {
				get { return messageId; }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/class[@name='OnShowMessageCenterListener']"
		[global::Android.Runtime.Register ("mono/com/elnonix/messagecenter/MessageCenter_OnShowMessageCenterListenerImplementor")]
		internal sealed class IOnShowMessageCenterListenerImplementor : global::Java.Lang.Object, IOnShowMessageCenterListener
		{
			/// <summary>
			/// The sender is stored only after the Java object has been created and is passed
			/// unchanged to every handler.
			/// </summary>
			object sender;

			public EventHandler<MessageCenterClass.ShowMessageCenterEventArgs>? Handler;

			public unsafe IOnShowMessageCenterListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				// If the runtime has already bound a Java object to this peer, the constructor
				// skips creating a second one.
				if (Handle != IntPtr.Zero)
					return;

				// The Java listener object is built in three steps: a start call, SetHandle taking
				// the local reference, and a finish call. The finish call needs the handle to be
				// set first.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);

				this.sender = sender;
			}

			public bool OnShowMessageCenter (string? messageId)
			{
				// Copying Handler to a local keeps a handler removed on another thread from
				// turning it null between the check and the invocation.
				var __h = Handler;
				// With no handlers attached, the method returns false, which tells Java the
				// display was not handled here.
				if (__h == null)
					return false;

				// Handled starts as true. A handler that ignores it, such as one that only logs,
				// makes the method return true; a handler must set Handled to false to give the
				// display back. Every delegate in a multicast Handler gets the same args object,
				// so the last write wins.
				var __e = new global::ElnoNix.MessageCenter.MessageCenterClass.ShowMessageCenterEventArgs (true, messageId);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// The remove accessor calls this to decide whether the Java listener should be
			/// unregistered.
			/// </summary>
			internal static bool __IsEmpty (IOnShowMessageCenterListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// This class wraps a Java object that implements the listener interface, so C# code can
		/// call its onShowMessageCenter.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/messagecenter/MessageCenter$OnShowMessageCenterListener", DoNotGenerateAcw=true)]
		internal class IOnShowMessageCenterListenerInvoker : global::Java.Lang.Object, IOnShowMessageCenterListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/MessageCenter$OnShowMessageCenterListener", typeof (IOnShowMessageCenterListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass returns the class of the actual wrapped object, taken in the
			/// constructor, rather than the class of the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This is a global reference to the runtime class of the wrapped object. The
			/// constructor creates it, Dispose releases it, and the method ID below is resolved
			/// against it.
			/// </summary>
			IntPtr class_ref;

			public static IOnShowMessageCenterListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnShowMessageCenterListener> (handle, transfer);
			}

			/// <summary>
			/// Validate runs before the base constructor takes the handle. If the Java object does
			/// not implement the listener, it throws InvalidCastException naming the object's
			/// actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.elnonix.messagecenter.MessageCenter.OnShowMessageCenterListener'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The reference is deleted only when it is set, and then zeroed, so a second
				// Dispose does not delete it twice.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnShowMessageCenterListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid for the current
				// JNI frame. The constructor promotes it to a global reference and then drops the
				// local one.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onShowMessageCenter_Ljava_lang_String_;
			static Delegate GetOnShowMessageCenter_Ljava_lang_String_Handler ()
			{
				// The marshalling delegate is created on first request and cached in a static
				// field for later requests.
				if (cb_onShowMessageCenter_Ljava_lang_String_ == null)
					cb_onShowMessageCenter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnShowMessageCenter_Ljava_lang_String_);
				return cb_onShowMessageCenter_Ljava_lang_String_;
			}

			static bool n_OnShowMessageCenter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
			{
				// Java calls this entry point. It finds the managed peer of native__this and
				// forwards the call. DoNotTransfer is used because Java still owns both incoming
				// references.
				var __this = global::Java.Lang.Object.GetObject<IOnShowMessageCenterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var messageId = JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer);
				return __this.OnShowMessageCenter (messageId);
			}

			IntPtr id_onShowMessageCenter_Ljava_lang_String_;
			public unsafe bool OnShowMessageCenter (string? messageId)
			{
				// The method ID is looked up on the first call and then reused for each later call
				// on the same invoker.
				if (id_onShowMessageCenter_Ljava_lang_String_ == IntPtr.Zero)
					id_onShowMessageCenter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onShowMessageCenter", "(Ljava/lang/String;)Z");
				// The Java string made here is a local reference owned by this method and is
				// deleted once the boolean result has been read.
				IntPtr native_messageId = JNIEnv.NewString (messageId);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_messageId);
				var __ret = JNIEnv.CallBooleanMethod (Handle, id_onShowMessageCenter_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_messageId);
				return __ret;
			}
		}

		/// <summary>
		/// This attribute names the Invoker as the type the runtime uses to wrap a Java object that
		/// implements this interface.
		/// </summary>
		[Register ("com/elnonix/messagecenter/MessageCenter$OnShowMessageCenterListener", "", "ElnoNix.MessageCenter.MessageCenterClass/IOnShowMessageCenterListenerInvoker")]
		public interface IOnShowMessageCenterListener : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// The connector string points to the Invoker's handler getter, which lets Java calls
			/// reach a managed implementation of this method.
			/// </summary>
			[Register ("onShowMessageCenter", "(Ljava/lang/String;)Z", "GetOnShowMessageCenter_Ljava_lang_String_Handler:ElnoNix.MessageCenter.MessageCenterClass/IOnShowMessageCenterListenerInvoker, Airship.Net.Android.MessageCenter")]
			bool OnShowMessageCenter (string? messageId);

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/class[@name='Companion']"
		[global::Android.Runtime.Register ("com/elnonix/messagecenter/MessageCenter$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// The companion class has its own peer table, so the calls below are instance calls on
			/// the companion object, not static calls on MessageCenter.
			/// </summary>
			private static readonly JniPeerMembers _members =  new XAPeerMembers ("com/elnonix/messagecenter/MessageCenter$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/class[@name='Companion']/constructor[@name='MessageCenter.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The constructor marker argument is passed through unchanged; a null marker
				// becomes a null JNI reference.
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				try {
					// Creation is skipped when a Java object is already attached to this peer.
					if (Handle != IntPtr.Zero)
						return;

					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The marker is kept alive until the Java constructor has returned, because
					// only its raw handle was passed.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/class[@name='Companion']/method[@name='parseMessageId' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
			[Register ("parseMessageId", "(Landroid/content/Intent;)Ljava/lang/String;", "")]
			public unsafe string ParseMessageId (global::Android.Content.Intent? intent)
			{
				const string __id = "parseMessageId.(Landroid/content/Intent;)Ljava/lang/String;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
					// Unlike the static MessageCenterClass.ParseMessageId, this calls
					// parseMessageId nonvirtually on this companion instance.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (intent);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenter']/class[@name='Companion']/method[@name='shared' and count(parameter)=0]"
			[Register ("shared", "()Lcom/elnonix/messagecenter/MessageCenter;", "")]
			public unsafe global::ElnoNix.MessageCenter.MessageCenterClass Shared ()
			{
				const string __id = "shared.()Lcom/elnonix/messagecenter/MessageCenter;";
				// The local reference returned by shared is handed to GetObject, which wraps it as
				// a MessageCenterClass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterClass> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
