/*
 * Exposes a Java ViewModel class to managed code through JNI, so the list state and every action
 * on it live in the Java object and this class holds only its handle. Each member packs its
 * arguments as JNI handles, calls the Java method with the matching signature through the shared
 * static `_members` table, and wraps any returned local reference as a managed object. The public
 * constructor creates the Java object in a fixed order: start the creation, attach the handle,
 * then run the Java constructor. The nested `Companion` type binds the same `factory` methods as
 * instance methods on a companion object, while the outer class calls them as static methods.
 */
using System;
using Android.Runtime;

namespace Com.Elnonix.Messagecenter.UI.View;

/// <summary>
/// `DoNotGenerateAcw=true` states that this Java class already exists, so no separate Java wrapper
/// class is produced and the runtime maps instances of that class name to this managed type.
/// </summary>
[global::Android.Runtime.Register("com/elnonix/messagecenter/ui/view/MessageListViewModel", DoNotGenerateAcw=true)]
public sealed class MessageListViewModel : global::AndroidX.Lifecycle.ViewModel {
	/// <summary>
	/// `new` hides the base class's `class_ref`, so callers get this class's JNI class handle,
	/// which is resolved through `_members` rather than looked up again.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// The base `Java.Lang.Object` code reads this override to find the method table for this
	/// class; without it, calls would resolve against the base ViewModel's members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The base class uses this Java class handle, together with `ThresholdType`, to decide which
	/// class its JNI dispatch treats as the boundary for this wrapper.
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
	/// The runtime uses this constructor to wrap a Java object that already exists; `transfer` says
	/// whether the wrapper takes over the reference or leaves it with the caller.
	/// </summary>
	internal MessageListViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// One table is shared by all instances; it caches the class lookup and the method IDs for each
	/// signature string, so the class name here must match the Java class exactly or every call
	/// fails to resolve.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/elnonix/messagecenter/ui/view/MessageListViewModel", typeof (MessageListViewModel));

	[global::Android.Runtime.Register (".ctor", "(Lcom/elnonix/Predicate;Lcom/elnonix/messagecenter/Inbox;Landroidx/lifecycle/SavedStateHandle;)V", "")]
	public unsafe MessageListViewModel (global::ElnoNix.IPredicate? predicate, global::ElnoNix.MessageCenter.Inbox? inbox, global::AndroidX.Lifecycle.SavedStateHandle? savedStateHandle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// This skips Java construction when the base constructor has already attached a Java
		// object, so a second Java instance is never created for the same wrapper.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// The argument slots must follow the order of the Java signature (predicate, inbox,
			// saved state); a null managed argument becomes `IntPtr.Zero`, which the Java side
			// receives as null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (((object) predicate) == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((inbox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inbox).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue ((savedStateHandle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedStateHandle).Handle);
			// `StartCreateInstance` allocates the Java object and returns a local reference.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/Predicate;Lcom/elnonix/messagecenter/Inbox;Landroidx/lifecycle/SavedStateHandle;)V", GetType (), __args);
			// `SetHandle` must run before `FinishCreateInstance`, because that call passes `this`
			// and needs the handle in place. `TransferLocalRef` makes the wrapper own the
			// reference.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/Predicate;Lcom/elnonix/messagecenter/Inbox;Landroidx/lifecycle/SavedStateHandle;)V", this, __args);
		} finally {
			// Each argument is kept reachable until the Java call has returned, so the garbage
			// collector cannot collect the managed objects whose raw handles are still sitting in
			// the argument array.
			global::System.GC.KeepAlive (predicate);
			global::System.GC.KeepAlive (inbox);
			global::System.GC.KeepAlive (savedStateHandle);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListViewModel']/method[@name='getStates' and count(parameter)=0]"
	public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow? States {
		[global::Android.Runtime.Register ("getStates", "()Lkotlinx/coroutines/flow/StateFlow;", "")]
		get {
			const string __id = "getStates.()Lkotlinx/coroutines/flow/StateFlow;";
			// The call is non-virtual on this exact class. The returned local reference is handed
			// to `GetObject` with `TransferLocalRef`, so the wrapper takes ownership of it, and a
			// Java null comes back as a managed null.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListViewModel']/method[@name='getStatesLiveData' and count(parameter)=0]"
	public unsafe global::AndroidX.Lifecycle.LiveData? StatesLiveData {
		[global::Android.Runtime.Register ("getStatesLiveData", "()Landroidx/lifecycle/LiveData;", "")]
		get {
			const string __id = "getStatesLiveData.()Landroidx/lifecycle/LiveData;";
			// This works like `States`, but it asks the Java object for a `LiveData` view instead
			// of a `StateFlow`. Each read of the property makes a new Java call.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListViewModel']/method[@name='deleteMessages' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
	[global::Android.Runtime.Register ("deleteMessages", "(Ljava/util/List;)V", "")]
	public unsafe void DeleteMessages (global::System.Collections.Generic.IList<global::ElnoNix.MessageCenter.Message?>? messages)
	{
		const string __id = "deleteMessages.(Ljava/util/List;)V";
		// This converts the managed list into a Java `List` local reference that belongs to this
		// method, which is why it is deleted in `finally`.
		IntPtr native_messages = global::Android.Runtime.JavaList<global::ElnoNix.MessageCenter.Message?>.ToLocalJniHandle (messages);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_messages);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// The local reference is deleted even when the Java call throws, so repeated calls
			// cannot exhaust the JNI local reference table.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messages);
			global::System.GC.KeepAlive (messages);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListViewModel']/method[@name='factory' and count(parameter)=0]"
	[global::Android.Runtime.Register ("factory", "()Landroidx/lifecycle/ViewModelProvider$Factory;", "")]
	public static unsafe global::AndroidX.Lifecycle.ViewModelProvider.IFactory? Factory ()
	{
		const string __id = "factory.()Landroidx/lifecycle/ViewModelProvider$Factory;";
		// This is a static call through `StaticMethods`, so it needs no instance. The result is
		// owned by the returned wrapper through `TransferLocalRef`.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModelProvider.IFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListViewModel']/method[@name='factory' and count(parameter)=1 and parameter[1][@type='com.elnonix.Predicate']]"
	[global::Android.Runtime.Register ("factory", "(Lcom/elnonix/Predicate;)Landroidx/lifecycle/ViewModelProvider$Factory;", "")]
	public static unsafe global::AndroidX.Lifecycle.ViewModelProvider.IFactory? Factory (global::ElnoNix.IPredicate? predicate)
	{
		const string __id = "factory.(Lcom/elnonix/Predicate;)Landroidx/lifecycle/ViewModelProvider$Factory;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null predicate is sent as a Java null and selects the one-argument overload of
			// `factory`, not the no-argument one.
			__args [0] = new global::Java.Interop.JniArgumentValue (((object) predicate) == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModelProvider.IFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (predicate);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListViewModel']/method[@name='markMessagesRead' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
	[global::Android.Runtime.Register ("markMessagesRead", "(Ljava/util/List;)V", "")]
	public unsafe void MarkMessagesRead (global::System.Collections.Generic.IList<global::ElnoNix.MessageCenter.Message?>? messages)
	{
		const string __id = "markMessagesRead.(Ljava/util/List;)V";
		// This uses the same conversion and cleanup as `DeleteMessages`: a Java list local
		// reference is built from `messages` and freed in `finally` whatever the call does.
		IntPtr native_messages = global::Android.Runtime.JavaList<global::ElnoNix.MessageCenter.Message?>.ToLocalJniHandle (messages);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_messages);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messages);
			global::System.GC.KeepAlive (messages);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListViewModel']/method[@name='refreshInbox' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function0']]"
	[global::Android.Runtime.Register ("refreshInbox", "(Lkotlin/jvm/functions/Function0;)V", "")]
	public unsafe void RefreshInbox (global::Kotlin.Jvm.Functions.IFunction0? onRefreshed)
	{
		const string __id = "refreshInbox.(Lkotlin/jvm/functions/Function0;)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null callback is sent as a Java null. The callback object is kept alive only for
			// the length of this call; the `finally` block does not hold it after the call
			// returns.
			__args [0] = new global::Java.Interop.JniArgumentValue (((object) onRefreshed) == null ? IntPtr.Zero : ((global::Java.Lang.Object) onRefreshed).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (onRefreshed);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListViewModel']/method[@name='setHighlighted' and count(parameter)=1 and parameter[1][@type='com.elnonix.messagecenter.Message']]"
	[global::Android.Runtime.Register ("setHighlighted", "(Lcom/elnonix/messagecenter/Message;)V", "")]
	public unsafe void SetHighlighted (global::ElnoNix.MessageCenter.Message? message)
	{
		const string __id = "setHighlighted.(Lcom/elnonix/messagecenter/Message;)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// This overload passes the handle of the message object. The string overload below
			// passes only an identifier, and the Java signature picks between the two.
			__args [0] = new global::Java.Interop.JniArgumentValue (((object) message) == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (message);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListViewModel']/method[@name='setHighlighted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setHighlighted", "(Ljava/lang/String;)V", "")]
	public unsafe void SetHighlighted (string? messageId)
	{
		const string __id = "setHighlighted.(Ljava/lang/String;)V";
		// `NewString` creates a Java string local reference from the managed string. A
		// `GC.KeepAlive` is not needed here because the managed string has no Java peer whose
		// handle could be released; deleting the local reference is the only cleanup.
		IntPtr native_messageId = JNIEnv.NewString (messageId);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_messageId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messageId);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListViewModel']/method[@name='setPredicate' and count(parameter)=1 and parameter[1][@type='com.elnonix.Predicate']]"
	[global::Android.Runtime.Register ("setPredicate", "(Lcom/elnonix/Predicate;)V", "")]
	public unsafe void SetPredicate (global::ElnoNix.IPredicate? predicate)
	{
		const string __id = "setPredicate.(Lcom/elnonix/Predicate;)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null predicate is sent to `setPredicate` as a Java null, and the Java side decides
			// how to treat it.
			__args [0] = new global::Java.Interop.JniArgumentValue (((object) predicate) == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (predicate);
		}
	}

	/// <summary>
	/// This wraps the Kotlin companion object of the ViewModel class. Its `factory` methods are
	/// instance calls on a `Companion` object, whereas the outer `Factory` methods call the
	/// same-named static methods without needing an instance.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/view/MessageListViewModel$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {
		/// <summary>
		/// This hides the outer class's `class_ref` and returns the handle of the nested
		/// `$Companion` Java class instead.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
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
		/// The runtime uses this constructor to wrap an existing companion object reference under
		/// the given ownership rule.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This is a separate member table keyed by the `$Companion` class name, so the method IDs
		/// are resolved on the companion class and not on the ViewModel class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/elnonix/messagecenter/ui/view/MessageListViewModel$Companion", typeof (Companion));

		/// <summary>
		/// The single argument has the Kotlin `DefaultConstructorMarker` type; a null marker is
		/// passed as a Java null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (((object) _constructor_marker) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// This follows the same three-step order as the outer constructor: allocate the
				// object, attach and own the handle, then run the Java constructor with the
				// argument array.
				global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListViewModel.Companion']/method[@name='factory' and count(parameter)=0]"
		[global::Android.Runtime.Register ("factory", "()Landroidx/lifecycle/ViewModelProvider$Factory;", "")]
		public unsafe global::AndroidX.Lifecycle.ViewModelProvider.IFactory? Factory ()
		{
			const string __id = "factory.()Landroidx/lifecycle/ViewModelProvider$Factory;";
			// The call is non-virtual on the companion instance `this`, so a `Companion` wrapper
			// with a handle must exist before this can be called.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModelProvider.IFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageListViewModel.Companion']/method[@name='factory' and count(parameter)=1 and parameter[1][@type='com.elnonix.Predicate']]"
		[global::Android.Runtime.Register ("factory", "(Lcom/elnonix/Predicate;)Landroidx/lifecycle/ViewModelProvider$Factory;", "")]
		public unsafe global::AndroidX.Lifecycle.ViewModelProvider.IFactory? Factory (global::ElnoNix.IPredicate? predicate)
		{
			const string __id = "factory.(Lcom/elnonix/Predicate;)Landroidx/lifecycle/ViewModelProvider$Factory;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (((object) predicate) == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				// This is the instance form of the one-argument `factory`. The predicate handle
				// goes in slot zero and is kept alive until the Java call and the wrapping of its
				// result have finished.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModelProvider.IFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (predicate);
			}
		}

	}
}
