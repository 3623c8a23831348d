/*
 * Connects the fragment's Java Listener callbacks with managed code in both directions. IListener
 * is the managed form of the five callbacks. IListenerInvoker wraps a Java object that implements
 * Listener so managed code can call it, and its static n_ methods let Java call a managed
 * IListener through delegates that are created lazily. IListenerImplementor is a Java-visible
 * listener that turns each callback into a .NET event raised with a stored sender, and the
 * EventArgs classes carry the callback arguments. For onShowMessage, the boolean reply travels
 * back through the Handled flag of the event args.
 */
using System;
using Android.Runtime;
using AndroidX.Fragment.App;
using AndroidX.SlidingPaneLayout.Widget;
using Com.Elnonix.Messagecenter.UI.View;
using Java.Interop;
using ElnoNix;
using ElnoNix.MessageCenter;

namespace Com.Elnonix.Messagecenter.UI
{
    partial class MessageCenterFragment
    {

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterFragment.Listener']"
        [Register("com/elnonix/messagecenter/ui/MessageCenterFragment$Listener", "", "Com.Elnonix.Messagecenter.UI.MessageCenterFragment/IListenerInvoker")]
        public interface IListener : IJavaObject, IDisposable, IJavaPeerable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterFragment.Listener']/method[@name='onCloseMessage' and count(parameter)=0]"
            [Register("onCloseMessage", "()V", "GetOnCloseMessageHandler:Com.Elnonix.Messagecenter.UI.MessageCenterFragment/IListenerInvoker, Airship.Net.Android.MessageCenter")]
            void OnCloseMessage();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterFragment.Listener']/method[@name='onListEditModeChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("onListEditModeChanged", "(Z)V", "GetOnListEditModeChanged_ZHandler:Com.Elnonix.Messagecenter.UI.MessageCenterFragment/IListenerInvoker, Airship.Net.Android.MessageCenter")]
            void OnListEditModeChanged(bool isEditing);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterFragment.Listener']/method[@name='onMessageLoadError' and count(parameter)=1 and parameter[1][@type='com.elnonix.messagecenter.ui.view.MessageViewState.Error.Type']]"
            [Register("onMessageLoadError", "(Lcom/elnonix/messagecenter/ui/view/MessageViewState$Error$Type;)V", "GetOnMessageLoadError_Lcom_elnonix_messagecenter_ui_view_MessageViewState_Error_Type_Handler:Com.Elnonix.Messagecenter.UI.MessageCenterFragment/IListenerInvoker, Airship.Net.Android.MessageCenter")]
            void OnMessageLoadError(global::Com.Elnonix.Messagecenter.UI.View.MessageViewState.Error.Type error);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterFragment.Listener']/method[@name='onMessageLoaded' and count(parameter)=1 and parameter[1][@type='com.elnonix.messagecenter.Message']]"
            [Register("onMessageLoaded", "(Lcom/elnonix/messagecenter/Message;)V", "GetOnMessageLoaded_Lcom_elnonix_messagecenter_Message_Handler:Com.Elnonix.Messagecenter.UI.MessageCenterFragment/IListenerInvoker, Airship.Net.Android.MessageCenter")]
            void OnMessageLoaded(global::ElnoNix.MessageCenter.Message? message);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterFragment.Listener']/method[@name='onShowMessage' and count(parameter)=1 and parameter[1][@type='com.elnonix.messagecenter.Message']]"
            [Register("onShowMessage", "(Lcom/elnonix/messagecenter/Message;)Z", "GetOnShowMessage_Lcom_elnonix_messagecenter_Message_Handler:Com.Elnonix.Messagecenter.UI.MessageCenterFragment/IListenerInvoker, Airship.Net.Android.MessageCenter")]
            bool OnShowMessage(global::ElnoNix.MessageCenter.Message? message);
        }

        /// <summary>
        /// Named as the invoker in IListener's Register attribute; it is used when a Java Listener
        /// that has no managed peer must be seen as an IListener.
        /// </summary>
        [global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/MessageCenterFragment$Listener", DoNotGenerateAcw=true)]
	internal class IListenerInvoker : global::Java.Lang.Object, IListener {
		/// <summary>
		/// Member table for the Listener interface itself; it supplies java_class_ref and
		/// ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/MessageCenterFragment$Listener", typeof (IListenerInvoker));

		/// <summary>
		/// Handle of the interface class, used only by Validate to check that a wrapped object
		/// implements Listener.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, owned by this
		/// invoker. All method IDs are resolved against it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete class of the wrapped object, not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the existing managed peer for the handle if there is one, and otherwise a
		/// wrapper; transfer decides who owns the reference.
		/// </summary>
		public static new IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so an object of the wrong type is rejected
		/// before any peer is built. The exception message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.messagecenter.ui.MessageCenterFragment.Listener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference at most once; resetting it to zero makes a second Dispose skip
		/// the delete before base cleanup runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
		/// it is promoted to a global reference for the invoker's lifetime and the local one is
		/// deleted.
		/// </summary>
		public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate that Java native registration uses to reach n_OnCloseMessage; it is made
		/// on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_onCloseMessage;
#pragma warning disable 0169
		/// <summary>
		/// Named by the connector string on IListener.OnCloseMessage, which is how the runtime
		/// finds the delegate for a managed implementation.
		/// </summary>
		static Delegate GetOnCloseMessageHandler ()
		{
			if (cb_onCloseMessage == null)
				cb_onCloseMessage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCloseMessage);
			return cb_onCloseMessage;
		}

		/// <summary>
		/// Entry point from Java: it looks up the managed IListener for the native object without
		/// taking ownership, then dispatches through the interface so the actual implementation
		/// runs.
		/// </summary>
		static void n_OnCloseMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Messagecenter.UI.MessageCenterFragment.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterFragment.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCloseMessage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per invoker and resolved on the first call from class_ref.
		/// </summary>
		IntPtr id_onCloseMessage;
		public unsafe void OnCloseMessage ()
		{
			if (id_onCloseMessage == IntPtr.Zero)
				id_onCloseMessage = JNIEnv.GetMethodID (class_ref, "onCloseMessage", "()V");
			// A regular, virtual JNI call, so the wrapped object's own implementation runs.
			JNIEnv.CallVoidMethod (Handle, id_onCloseMessage);
		}

		static Delegate? cb_onListEditModeChanged_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching, but for the callback that takes a boolean.
		/// </summary>
		static Delegate GetOnListEditModeChanged_ZHandler ()
		{
			if (cb_onListEditModeChanged_Z == null)
				cb_onListEditModeChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnListEditModeChanged_Z);
			return cb_onListEditModeChanged_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a bool and is passed straight through.
		/// </summary>
		static void n_OnListEditModeChanged_Z (IntPtr jnienv, IntPtr native__this, bool isEditing)
		{
			global::Com.Elnonix.Messagecenter.UI.MessageCenterFragment.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterFragment.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnListEditModeChanged (isEditing);
		}
#pragma warning restore 0169

		IntPtr id_onListEditModeChanged_Z;
		public unsafe void OnListEditModeChanged (bool isEditing)
		{
			if (id_onListEditModeChanged_Z == IntPtr.Zero)
				id_onListEditModeChanged_Z = JNIEnv.GetMethodID (class_ref, "onListEditModeChanged", "(Z)V");
			// Packs the bool into a one-element argument array on the stack.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isEditing);
			JNIEnv.CallVoidMethod (Handle, id_onListEditModeChanged_Z, __args);
		}

		static Delegate? cb_onMessageLoadError_Lcom_elnonix_messagecenter_ui_view_MessageViewState_Error_Type_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onMessageLoadError; the delegate takes an extra handle for the error
		/// object.
		/// </summary>
		static Delegate GetOnMessageLoadError_Lcom_elnonix_messagecenter_ui_view_MessageViewState_Error_Type_Handler ()
		{
			if (cb_onMessageLoadError_Lcom_elnonix_messagecenter_ui_view_MessageViewState_Error_Type_ == null)
				cb_onMessageLoadError_Lcom_elnonix_messagecenter_ui_view_MessageViewState_Error_Type_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMessageLoadError_Lcom_elnonix_messagecenter_ui_view_MessageViewState_Error_Type_);
			return cb_onMessageLoadError_Lcom_elnonix_messagecenter_ui_view_MessageViewState_Error_Type_;
		}

		/// <summary>
		/// The error handle is borrowed (DoNotTransfer) and may yield a null wrapper, which is
		/// passed on as is.
		/// </summary>
		static void n_OnMessageLoadError_Lcom_elnonix_messagecenter_ui_view_MessageViewState_Error_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Com.Elnonix.Messagecenter.UI.MessageCenterFragment.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterFragment.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Elnonix.Messagecenter.UI.View.MessageViewState.Error.Type? error = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.View.MessageViewState.Error.Type> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageLoadError (error);
		}
#pragma warning restore 0169

		IntPtr id_onMessageLoadError_Lcom_elnonix_messagecenter_ui_view_MessageViewState_Error_Type_;
		public unsafe void OnMessageLoadError (global::Com.Elnonix.Messagecenter.UI.View.MessageViewState.Error.Type? error)
		{
			if (id_onMessageLoadError_Lcom_elnonix_messagecenter_ui_view_MessageViewState_Error_Type_ == IntPtr.Zero)
				id_onMessageLoadError_Lcom_elnonix_messagecenter_ui_view_MessageViewState_Error_Type_ = JNIEnv.GetMethodID (class_ref, "onMessageLoadError", "(Lcom/elnonix/messagecenter/ui/view/MessageViewState$Error$Type;)V");
			JValue* __args = stackalloc JValue [1];
			// A null error becomes a null Java reference; otherwise the wrapper's handle is passed
			// without being copied.
			__args [0] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onMessageLoadError_Lcom_elnonix_messagecenter_ui_view_MessageViewState_Error_Type_, __args);
		}

		static Delegate? cb_onMessageLoaded_Lcom_elnonix_messagecenter_Message_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onMessageLoaded, cached in the same way.
		/// </summary>
		static Delegate GetOnMessageLoaded_Lcom_elnonix_messagecenter_Message_Handler ()
		{
			if (cb_onMessageLoaded_Lcom_elnonix_messagecenter_Message_ == null)
				cb_onMessageLoaded_Lcom_elnonix_messagecenter_Message_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMessageLoaded_Lcom_elnonix_messagecenter_Message_);
			return cb_onMessageLoaded_Lcom_elnonix_messagecenter_Message_;
		}

		/// <summary>
		/// Converts the borrowed message handle into its managed wrapper, or null, before
		/// dispatching.
		/// </summary>
		static void n_OnMessageLoaded_Lcom_elnonix_messagecenter_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Elnonix.Messagecenter.UI.MessageCenterFragment.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterFragment.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.MessageCenter.Message? message = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageLoaded (message);
		}
#pragma warning restore 0169

		IntPtr id_onMessageLoaded_Lcom_elnonix_messagecenter_Message_;
		public unsafe void OnMessageLoaded (global::ElnoNix.MessageCenter.Message? message)
		{
			if (id_onMessageLoaded_Lcom_elnonix_messagecenter_Message_ == IntPtr.Zero)
				id_onMessageLoaded_Lcom_elnonix_messagecenter_Message_ = JNIEnv.GetMethodID (class_ref, "onMessageLoaded", "(Lcom/elnonix/messagecenter/Message;)V");
			JValue* __args = stackalloc JValue [1];
			// A null message is sent as a null reference.
			__args [0] = new JValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onMessageLoaded_Lcom_elnonix_messagecenter_Message_, __args);
		}

		static Delegate? cb_onShowMessage_Lcom_elnonix_messagecenter_Message_;
#pragma warning disable 0169
		/// <summary>
		/// This connector uses a Func because Java expects a boolean result.
		/// </summary>
		static Delegate GetOnShowMessage_Lcom_elnonix_messagecenter_Message_Handler ()
		{
			if (cb_onShowMessage_Lcom_elnonix_messagecenter_Message_ == null)
				cb_onShowMessage_Lcom_elnonix_messagecenter_Message_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnShowMessage_Lcom_elnonix_messagecenter_Message_);
			return cb_onShowMessage_Lcom_elnonix_messagecenter_Message_;
		}

		/// <summary>
		/// The bool returned by the managed implementation is handed back to Java as the callback's
		/// result.
		/// </summary>
		static bool n_OnShowMessage_Lcom_elnonix_messagecenter_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Elnonix.Messagecenter.UI.MessageCenterFragment.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterFragment.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.MessageCenter.Message? message = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (native_message, JniHandleOwnership.DoNotTransfer);
			return __this.OnShowMessage (message);
		}
#pragma warning restore 0169

		IntPtr id_onShowMessage_Lcom_elnonix_messagecenter_Message_;
		public unsafe bool OnShowMessage (global::ElnoNix.MessageCenter.Message? message)
		{
			if (id_onShowMessage_Lcom_elnonix_messagecenter_Message_ == IntPtr.Zero)
				id_onShowMessage_Lcom_elnonix_messagecenter_Message_ = JNIEnv.GetMethodID (class_ref, "onShowMessage", "(Lcom/elnonix/messagecenter/Message;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			// Returns Java's boolean answer unchanged.
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_onShowMessage_Lcom_elnonix_messagecenter_Message_, __args);
			return __rm;
		}

	}

    /// <summary>
    /// Argument for the show-message event. Handled can be changed so that handlers can report back
    /// to Java, while Message is fixed at construction.
    /// </summary>
    public class ShowMessageEventArgs : global::System.EventArgs {

        public ShowMessageEventArgs(bool handled, global::ElnoNix.MessageCenter.Message message) : base()
        {
            this.handled = handled;
            this.message = message;
        }

        bool handled;
        public bool Handled {
            get { return handled; }
            set { handled = value; }
        }

        global::ElnoNix.MessageCenter.Message message;
        public global::ElnoNix.MessageCenter.Message Message {
            get { return message; }
        }
    }

    /// <summary>
    /// Carries the loaded message to OnMessageLoaded handlers.
    /// </summary>
    public class MessageLoadedEventArgs : global::System.EventArgs {

        public MessageLoadedEventArgs (global::ElnoNix.MessageCenter.Message message) : base ()
        {
            this.message = message;
        }

        global::ElnoNix.MessageCenter.Message message;
        public global::ElnoNix.MessageCenter.Message Message {
            get { return message; }
        }
    }

    /// <summary>
    /// Carries the load-error type to OnMessageLoadError handlers.
    /// </summary>
    public class MessageLoadErrorEventArgs : global::System.EventArgs {

        public MessageLoadErrorEventArgs (global::Com.Elnonix.Messagecenter.UI.View.MessageViewState.Error.Type error) : base ()
        {
            this.error = error;
        }

        global::Com.Elnonix.Messagecenter.UI.View.MessageViewState.Error.Type error;
        public global::Com.Elnonix.Messagecenter.UI.View.MessageViewState.Error.Type Error {
            get { return error; }
        }
    }

    /// <summary>
    /// Carries the new list edit state to OnListEditModeChanged handlers.
    /// </summary>
    public class ListEditModeChangedEventArgs : global::System.EventArgs {

        public ListEditModeChangedEventArgs (bool isEditing) : base ()
        {
            this.isEditing = isEditing;
        }

        bool isEditing;
        public bool IsEditing {
            get { return isEditing; }
        }
    }

    /// <summary>
    /// Java-visible Listener registered under its own "mono/..." class name; each callback raises
    /// the matching handler field with the stored sender.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/elnonix/messagecenter/ui/MessageCenterFragment_ListenerImplementor")]
    internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {

        /// <summary>
        /// Object passed as the sender to every handler, in place of this implementor.
        /// </summary>
        object sender;

        /// <summary>
        /// Creates the Java side through the "()V" constructor, as the fragment's constructor does;
        /// sender is stored only after the Java object exists.
        /// </summary>
        public unsafe IListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
            this.sender = sender;
        }

#pragma warning disable 0649
        /// <summary>
        /// One public delegate field per callback; a null field means that callback has no
        /// subscriber and does nothing.
        /// </summary>
        public EventHandler? OnCloseMessageHandler;
        public EventHandler<ListEditModeChangedEventArgs>? OnListEditModeChangedHandler;
        public EventHandler<MessageLoadErrorEventArgs>? OnMessageLoadErrorHandler;
        public EventHandler<MessageLoadedEventArgs>? OnMessageLoadedHandler;
        public EventHandler<ShowMessageEventArgs>? OnShowMessageHandler;
#pragma warning restore 0649

        public void OnCloseMessage ()
        {
            // Copied to a local before the null check, so an unsubscribe between the check and the
            // call cannot leave a null delegate being invoked.
            var handler = OnCloseMessageHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public void OnListEditModeChanged (bool isEditing)
        {
            // Same local-copy pattern; the edit flag is wrapped in event args.
            var handler = OnListEditModeChangedHandler;
            if (handler != null)
                handler (this.sender, new ListEditModeChangedEventArgs (isEditing));
        }

        public void OnMessageLoadError (global::Com.Elnonix.Messagecenter.UI.View.MessageViewState.Error.Type error)
        {
            // Raises the load-error event with the error type.
            var handler = OnMessageLoadErrorHandler;
            if (handler != null)
                handler (this.sender, new MessageLoadErrorEventArgs (error));
        }

        public void OnMessageLoaded (global::ElnoNix.MessageCenter.Message? message)
        {
            // Raises the loaded event; message may be null.
            var handler = OnMessageLoadedHandler;
            if (handler != null)
                handler (this.sender, new MessageLoadedEventArgs (message));
        }

        public bool OnShowMessage (global::ElnoNix.MessageCenter.Message? message)
        {
            // With no subscriber, Java gets false.
            var __h = OnShowMessageHandler;
            if (__h == null)
                return false;
            // Handled starts as true, so a handler that leaves it alone reports the message as
            // handled. For example, a handler that sets Handled = false makes Java receive false.
            // When several handlers share these args, the last value written wins.
            var __e = new ShowMessageEventArgs (true, message);
            __h (this.sender, __e);
            return __e.Handled;
        }

        /// <summary>
        /// True only when all five handler fields are null.
        /// </summary>
        internal static bool __IsEmpty (IListenerImplementor value)
        {
            return value.OnCloseMessageHandler == null && value.OnListEditModeChangedHandler == null && value.OnMessageLoadErrorHandler == null && value.OnMessageLoadedHandler == null && value.OnShowMessageHandler == null;
        }
    }
    }

}
