/*
 * Binds a Java view class, derived from FrameLayout, to managed code: every constructor, property
 * and method forwards through JNI to the Java member with the matching signature string. All calls
 * go through the static _members table, which is tied to the Java class name and looks members up
 * by "name.signature" ids. The nested IListener interface mirrors the Java callback type.
 * IListenerInvoker lets managed code call a Java-side listener and lets Java reach managed
 * implementations through its n_ callbacks, while IListenerImplementor turns those callbacks into
 * .NET events whose data travels in the three EventArgs classes. Object arguments cross as raw
 * handles, with null sent as IntPtr.Zero, and are kept alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Messagecenter.UI.View;

/// <summary>
/// DoNotGenerateAcw means no Java wrapper class is produced for this type; the existing Java class
/// of the registered name is used directly, and the managed type is sealed so no managed override
/// can expect Java to call it.
/// </summary>
[Register ("com/elnonix/messagecenter/ui/view/MessageListView", DoNotGenerateAcw=true)]
public sealed class MessageListView : global::Android.Widget.FrameLayout {

	/// <summary>
	/// One shared member table for the Java class; every constructor and method below resolves its
	/// JNI target through it, so the class name string here must match the Java class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/view/MessageListView", typeof (MessageListView));

	/// <summary>
	/// Handle of the Java class object; `new` hides the inherited member of the same name so
	/// lookups see this class rather than FrameLayout.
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
	/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
	/// binding stands for, so that member lookups stop at this class instead of a base class.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when a Java object already exists, such as one returned from Java; transfer states
	/// whether this wrapper takes over the given reference or only borrows it.
	/// </summary>
	internal MessageListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Each public constructor starts from a null handle, then creates the Java object with the
	/// matching signature; the four overloads differ only in how many arguments they pack.
	/// </summary>
	[Register (".ctor", "(Landroid/content/Context;)V", "")]
	public unsafe MessageListView (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already set means the Java side created this object and activated the managed
		// peer, so creating a second Java instance must be skipped.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// The argument block lives on the stack and holds one slot per parameter in signature
			// order; a null context is sent as IntPtr.Zero.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// StartCreateInstance allocates the Java object, SetHandle takes ownership of the
			// returned local reference, and only then does FinishCreateInstance run the Java
			// constructor on it; this order lets the constructor run against an object that
			// already has a managed peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		} finally {
			// Keeps the managed context wrapper reachable until the Java call finishes, so its
			// handle cannot be released while Java is still using it.
			global::System.GC.KeepAlive (context);
		}
	}

	[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
	public unsafe MessageListView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Same steps as the one-argument constructor, with attrs in the second slot; either
			// argument may be null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		} finally {
			// Both object arguments are kept alive; int arguments are passed by value and need no
			// such guard.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (attrs);
		}
	}

	[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
	public unsafe MessageListView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (attrs);
		}
	}

	[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
	public unsafe MessageListView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			// defStyleRes fills the fourth slot; the signature ends in II because both style
			// values are ints.
			__args [3] = new JniArgumentValue (defStyleRes);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (attrs);
		}
	}

#pragma warning disable 0169
	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListView']/method[@name='clearHighlightedMessage' and count(parameter)=0]"
	[Register ("clearHighlightedMessage", "()V", "")]
	public unsafe void ClearHighlightedMessage ()
	{
		// The id is "javaName.signature"; the member table resolves and caches the Java method
		// from it on first use.
		const string __id = "clearHighlightedMessage.()V";
		try {
			// Nonvirtual invocation runs this Java class's own implementation directly, without
			// dispatch to a Java subclass; null is passed because the method takes no arguments.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	/// <summary>
	/// Maps isEditing and setEditing on the Java side to one managed property.
	/// </summary>
	public unsafe bool Editing {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListView']/method[@name='isEditing' and count(parameter)=0]"
		[Register ("isEditing", "()Z", "")]
		get {
			const string __id = "isEditing.()Z";
			try {
				// The Java boolean comes back already converted to a managed bool.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListView']/method[@name='setEditing' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEditing", "(Z)V", "")]
		set {
			const string __id = "setEditing.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The new value travels as a JNI boolean in the only argument slot.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Maps getListener and setListener to one property typed by the nested IListener interface.
	/// </summary>
	public unsafe global::Com.Elnonix.Messagecenter.UI.View.MessageListView.IListener Listener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListView']/method[@name='getListener' and count(parameter)=0]"
		[Register ("getListener", "()Lcom/elnonix/messagecenter/ui/view/MessageListView$Listener;", "")]
		get {
			const string __id = "getListener.()Lcom/elnonix/messagecenter/ui/view/MessageListView$Listener;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to GetObject with TransferLocalRef, which
				// wraps it as IListener and takes ownership of that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.View.MessageListView.IListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListView']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.messagecenter.ui.view.MessageListView.Listener']]"
		[Register ("setListener", "(Lcom/elnonix/messagecenter/ui/view/MessageListView$Listener;)V", "")]
		set {
			const string __id = "setListener.(Lcom/elnonix/messagecenter/ui/view/MessageListView$Listener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as IntPtr.Zero; otherwise the Java handle of the managed
				// wrapper is passed.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				 _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until setListener returns so its handle stays
				// valid during the call.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListView']/method[@name='refresh' and count(parameter)=0]"
	[Register ("refresh", "()V", "")]
	public unsafe void Refresh ()
	{
		// Calls the no-argument Java refresh; the overloads below add an animation flag and a
		// completion callback.
		const string __id = "refresh.()V";
		try {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListView']/method[@name='refresh' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("refresh", "(Z)V", "")]
	public unsafe void Refresh (bool animateSwipeRefresh)
	{
		// Forwards the flag unchanged as the only argument of the (Z)V overload.
		const string __id = "refresh.(Z)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (animateSwipeRefresh);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListView']/method[@name='refresh' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='kotlin.jvm.functions.Function0']]"
	[Register ("refresh", "(ZLkotlin/jvm/functions/Function0;)V", "")]
	public unsafe void Refresh (bool animateSwipeRefresh, global::Kotlin.Jvm.Functions.IFunction0 onRefreshed)
	{
		// The callback is a Kotlin Function0, so any managed implementation passed here must be a
		// Java object that Java can invoke.
		const string __id = "refresh.(ZLkotlin/jvm/functions/Function0;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (animateSwipeRefresh);
			// A null callback is sent as IntPtr.Zero; what Java then does with it is up to the
			// Java method.
			__args [1] = new JniArgumentValue ((onRefreshed == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onRefreshed).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (onRefreshed);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListView']/method[@name='render' and count(parameter)=1 and parameter[1][@type='com.elnonix.messagecenter.ui.view.MessageListState']]"
	[Register ("render", "(Lcom/elnonix/messagecenter/ui/view/MessageListState;)V", "")]
	public unsafe void Render (global::Com.Elnonix.Messagecenter.UI.View.MessageListState state)
	{
		// Passes the state object to the Java render method as its handle; null is sent as
		// IntPtr.Zero.
		const string __id = "render.(Lcom/elnonix/messagecenter/ui/view/MessageListState;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same null-to-IntPtr.Zero rule as the other object arguments; the wrapper is kept
			// alive in finally.
			__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (state);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListView']/method[@name='setHighlightedMessage' and count(parameter)=1 and parameter[1][@type='com.elnonix.messagecenter.Message']]"
	[Register ("setHighlightedMessage", "(Lcom/elnonix/messagecenter/Message;)V", "")]
	public unsafe void SetHighlightedMessage (global::ElnoNix.MessageCenter.Message message)
	{
		// Sends the message handle to Java; ClearHighlightedMessage is the no-argument
		// counterpart.
		const string __id = "setHighlightedMessage.(Lcom/elnonix/messagecenter/Message;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (message);
		}
	}

#pragma warning restore 0169

	/// <summary>
	/// Builds an event-backed listener with this view as the sender that its events report.
	/// </summary>
	global::Com.Elnonix.Messagecenter.UI.View.MessageListView.IListenerImplementor __CreateIListenerImplementor ()
	{
		return new global::Com.Elnonix.Messagecenter.UI.View.MessageListView.IListenerImplementor (this);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListView']/interface[@name='MessageListView.Listener']"
	[Register ("com/elnonix/messagecenter/ui/view/MessageListView$Listener", "", "Com.Elnonix.Messagecenter.UI.View.MessageListView/IListenerInvoker")]
	public interface IListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListView']/interface[@name='MessageListView.Listener']/method[@name='onAction' and count(parameter)=1 and parameter[1][@type='com.elnonix.messagecenter.ui.view.MessageListAction']]"
		[Register ("onAction", "(Lcom/elnonix/messagecenter/ui/view/MessageListAction;)V", "GetOnAction_Lcom_elnonix_messagecenter_ui_view_MessageListAction_Handler:Com.Elnonix.Messagecenter.UI.View.MessageListView/IListenerInvoker, Airship.Net.Android.MessageCenter")]
		void OnAction (global::Com.Elnonix.Messagecenter.UI.View.MessageListAction action);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListView']/interface[@name='MessageListView.Listener']/method[@name='onEditModeChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onEditModeChanged", "(Z)V", "GetOnEditModeChanged_ZHandler:Com.Elnonix.Messagecenter.UI.View.MessageListView/IListenerInvoker, Airship.Net.Android.MessageCenter")]
		void OnEditModeChanged (bool isEditing);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListView']/interface[@name='MessageListView.Listener']/method[@name='onShowMessage' and count(parameter)=1 and parameter[1][@type='com.elnonix.messagecenter.Message']]"
		[Register ("onShowMessage", "(Lcom/elnonix/messagecenter/Message;)V", "GetOnShowMessage_Lcom_elnonix_messagecenter_Message_Handler:Com.Elnonix.Messagecenter.UI.View.MessageListView/IListenerInvoker, Airship.Net.Android.MessageCenter")]
		void OnShowMessage (global::ElnoNix.MessageCenter.Message message);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListView']/interface[@name='MessageListView.Listener']"
	[Register ("com/elnonix/messagecenter/ui/view/MessageListView$Listener", DoNotGenerateAcw=true)]
	internal class IListenerInvoker : global::Java.Lang.Object, IListener {

		/// <summary>
		/// Member table for the Java Listener interface, separate from the outer class's table of
		/// the same name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/view/MessageListView$Listener", typeof (IListenerInvoker));

		/// <summary>
		/// Handle of the Listener interface class; Validate checks incoming objects against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, so the threshold is the concrete Java class of the
		/// wrapped object, not the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual Java class, created in the constructor
		/// and released in Dispose; the GetMethodID calls below look methods up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw handle as IListener through the shared object lookup; `new` hides the
		/// inherited static of the same name.
		/// </summary>
		public static new global::Com.Elnonix.Messagecenter.UI.View.MessageListView.IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.View.MessageListView.IListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor so a wrong-typed handle fails with InvalidCastException
		/// naming both Java types, instead of producing a wrapper for an object that lacks the
		/// Listener methods.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.messagecenter.ui.view.MessageListView.Listener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference once and sets it to zero, so a second Dispose does
		/// not delete it again, before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is called in the base initializer, so the check happens before any other work
		/// on the handle.
		/// </summary>
		public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; it is promoted to a global one and the
			// local one is deleted at once, so only class_ref remains.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed onAction path; it is filled on first request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_onAction_Lcom_elnonix_messagecenter_ui_view_MessageListAction_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the handler name in the Register attribute on IListener; the delegate wraps
		/// n_OnAction so Java can call into managed code.
		/// </summary>
		static Delegate GetOnAction_Lcom_elnonix_messagecenter_ui_view_MessageListAction_Handler ()
		{
			if (cb_onAction_Lcom_elnonix_messagecenter_ui_view_MessageListAction_ == null)
				cb_onAction_Lcom_elnonix_messagecenter_ui_view_MessageListAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAction_Lcom_elnonix_messagecenter_ui_view_MessageListAction_);
			return cb_onAction_Lcom_elnonix_messagecenter_ui_view_MessageListAction_;
		}

		/// <summary>
		/// Entry point when Java calls onAction on a managed implementation: it finds the managed
		/// peer for the Java this and forwards the converted argument.
		/// </summary>
		static void n_OnAction_Lcom_elnonix_messagecenter_ui_view_MessageListAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			// DoNotTransfer because the references belong to the JNI call frame, not to this
			// method.
			global::Com.Elnonix.Messagecenter.UI.View.MessageListView.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.View.MessageListView.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java action becomes null here and is passed on despite the non-null parameter
			// type.
			global::Com.Elnonix.Messagecenter.UI.View.MessageListAction? action = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.View.MessageListAction> (native_action, JniHandleOwnership.DoNotTransfer);
			__this.OnAction (action!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id cached per wrapper instance, looked up from class_ref on the first managed
		/// call.
		/// </summary>
		IntPtr id_onAction_Lcom_elnonix_messagecenter_ui_view_MessageListAction_;
		public unsafe void OnAction (global::Com.Elnonix.Messagecenter.UI.View.MessageListAction action)
		{
			// The lookup happens only once per instance; later calls reuse the cached id.
			if (id_onAction_Lcom_elnonix_messagecenter_ui_view_MessageListAction_ == IntPtr.Zero)
				id_onAction_Lcom_elnonix_messagecenter_ui_view_MessageListAction_ = JNIEnv.GetMethodID (class_ref, "onAction", "(Lcom/elnonix/messagecenter/ui/view/MessageListAction;)V");
			JValue* __args = stackalloc JValue [1];
			// JValue is the argument form JNIEnv.CallVoidMethod expects; a null action is sent as
			// IntPtr.Zero.
			__args [0] = new JValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAction_Lcom_elnonix_messagecenter_ui_view_MessageListAction_, __args);
		}

		/// <summary>
		/// Delegate cache for onEditModeChanged, filled on first request like the onAction one.
		/// </summary>
		static Delegate? cb_onEditModeChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnEditModeChanged_ZHandler ()
		{
			if (cb_onEditModeChanged_Z == null)
				cb_onEditModeChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnEditModeChanged_Z);
			return cb_onEditModeChanged_Z;
		}

		/// <summary>
		/// Java-to-managed path for the edit-mode flag; the bool needs no conversion, only the this
		/// lookup.
		/// </summary>
		static void n_OnEditModeChanged_Z (IntPtr jnienv, IntPtr native__this, bool isEditing)
		{
			global::Com.Elnonix.Messagecenter.UI.View.MessageListView.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.View.MessageListView.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEditModeChanged (isEditing);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached method id for onEditModeChanged, resolved from class_ref on first
		/// call.
		/// </summary>
		IntPtr id_onEditModeChanged_Z;
		public unsafe void OnEditModeChanged (bool isEditing)
		{
			if (id_onEditModeChanged_Z == IntPtr.Zero)
				id_onEditModeChanged_Z = JNIEnv.GetMethodID (class_ref, "onEditModeChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isEditing);
			JNIEnv.CallVoidMethod (Handle, id_onEditModeChanged_Z, __args);
		}

		/// <summary>
		/// Delegate cache for onShowMessage, filled on first request like the others.
		/// </summary>
		static Delegate? cb_onShowMessage_Lcom_elnonix_messagecenter_Message_;
#pragma warning disable 0169
		static Delegate GetOnShowMessage_Lcom_elnonix_messagecenter_Message_Handler ()
		{
			if (cb_onShowMessage_Lcom_elnonix_messagecenter_Message_ == null)
				cb_onShowMessage_Lcom_elnonix_messagecenter_Message_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnShowMessage_Lcom_elnonix_messagecenter_Message_);
			return cb_onShowMessage_Lcom_elnonix_messagecenter_Message_;
		}

		/// <summary>
		/// Java-to-managed path for onShowMessage; the message handle is wrapped without taking
		/// ownership.
		/// </summary>
		static void n_OnShowMessage_Lcom_elnonix_messagecenter_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Elnonix.Messagecenter.UI.View.MessageListView.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.View.MessageListView.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.MessageCenter.Message? message = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnShowMessage (message!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached method id for onShowMessage; the call below dispatches virtually to
		/// the Java object's implementation.
		/// </summary>
		IntPtr id_onShowMessage_Lcom_elnonix_messagecenter_Message_;
		public unsafe void OnShowMessage (global::ElnoNix.MessageCenter.Message message)
		{
			if (id_onShowMessage_Lcom_elnonix_messagecenter_Message_ == IntPtr.Zero)
				id_onShowMessage_Lcom_elnonix_messagecenter_Message_ = JNIEnv.GetMethodID (class_ref, "onShowMessage", "(Lcom/elnonix/messagecenter/Message;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onShowMessage_Lcom_elnonix_messagecenter_Message_, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListView']/interface[@name='MessageListView.Listener']"
	[global::Android.Runtime.Register ("mono/com/elnonix/messagecenter/ui/view/MessageListView_ListenerImplementor")]
	internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {

		/// <summary>
		/// Object passed as the sender of every event raised below.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates a Java peer through the no-argument constructor; the Register name gives the
		/// Java class that forwards callbacks to this object.
		/// </summary>
		public unsafe IListenerImplementor (object sender)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, the constructor returns before sender is stored, so
			// events would then report a null sender.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Same start, set-handle, finish sequence as the view constructors, with no arguments.
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Each callback raises a matching handler field; a callback with no handler attached does
		/// nothing.
		/// </summary>
		public EventHandler<global::Com.Elnonix.Messagecenter.UI.View.MessageListView.ActionEventArgs>? OnActionHandler;
#pragma warning restore 0649

		public void OnAction (global::Com.Elnonix.Messagecenter.UI.View.MessageListAction action)
		{
			// The handler is copied to a local first, so a concurrent removal between the null
			// check and the call cannot lead to invoking null.
			global::System.EventHandler<global::Com.Elnonix.Messagecenter.UI.View.MessageListView.ActionEventArgs>? handler = OnActionHandler;
			if (handler != null)
				handler (sender, new global::Com.Elnonix.Messagecenter.UI.View.MessageListView.ActionEventArgs (action));
		}

#pragma warning disable 0649
		/// <summary>
		/// Handler raised by OnEditModeChanged with the flag wrapped in EditModeChangedEventArgs.
		/// </summary>
		public EventHandler<global::Com.Elnonix.Messagecenter.UI.View.MessageListView.EditModeChangedEventArgs>? OnEditModeChangedHandler;
#pragma warning restore 0649

		public void OnEditModeChanged (bool isEditing)
		{
			global::System.EventHandler<global::Com.Elnonix.Messagecenter.UI.View.MessageListView.EditModeChangedEventArgs>? handler = OnEditModeChangedHandler;
			if (handler != null)
				handler (sender, new global::Com.Elnonix.Messagecenter.UI.View.MessageListView.EditModeChangedEventArgs (isEditing));
		}

#pragma warning disable 0649
		/// <summary>
		/// Handler raised by OnShowMessage with the message wrapped in ShowMessageEventArgs.
		/// </summary>
		public EventHandler<global::Com.Elnonix.Messagecenter.UI.View.MessageListView.ShowMessageEventArgs>? OnShowMessageHandler;
#pragma warning restore 0649

		public void OnShowMessage (global::ElnoNix.MessageCenter.Message message)
		{
			global::System.EventHandler<global::Com.Elnonix.Messagecenter.UI.View.MessageListView.ShowMessageEventArgs>? handler = OnShowMessageHandler;
			if (handler != null)
				handler (sender, new global::Com.Elnonix.Messagecenter.UI.View.MessageListView.ShowMessageEventArgs (message));
		}

		/// <summary>
		/// True only when all three handler fields are null.
		/// </summary>
		internal static bool __IsEmpty (IListenerImplementor value)
		{
			return value.OnActionHandler == null && value.OnEditModeChangedHandler == null && value.OnShowMessageHandler == null;
		}
	}

	/// <summary>
	/// Carries the action from onAction to event subscribers; set once in the constructor and read
	/// only through Action.
	/// </summary>
	public class ActionEventArgs : global::System.EventArgs {

		public ActionEventArgs (global::Com.Elnonix.Messagecenter.UI.View.MessageListAction action)
		{
			this.action = action;
		}

		global::Com.Elnonix.Messagecenter.UI.View.MessageListAction action;
		public global::Com.Elnonix.Messagecenter.UI.View.MessageListAction Action {
			get { return action; }
		}
	}

	/// <summary>
	/// Carries the edit-mode flag reported by onEditModeChanged; read-only after construction.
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
	/// Carries the message reported by onShowMessage; read-only after construction.
	/// </summary>
	public class ShowMessageEventArgs : global::System.EventArgs {

		public ShowMessageEventArgs (global::ElnoNix.MessageCenter.Message message)
		{
			this.message = message;
		}

		global::ElnoNix.MessageCenter.Message message;
		public global::ElnoNix.MessageCenter.Message Message {
			get { return message; }
		}
	}
}
