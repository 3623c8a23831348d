/*
 * Binds three Java data classes nested under Item.ContactManagement to managed wrappers that hold
 * a JNI handle to the Java object and forward every member call across JNI. Each class keeps one
 * static JniPeerMembers table keyed by its Java class name, and every constructor, getter,
 * componentN, copy and toJson call looks up its Java method there by name plus JNI signature.
 * Constructors marshal their arguments into a stack array, create the Java object and bind its
 * handle to the new wrapper. Getters call the Java getter on each access and wrap what comes back,
 * since no field values are stored on the managed side. RemoveChannelPrompt groups a type string,
 * a display, three buttons and a submit message; RemovePrompt pairs one such prompt with an icon
 * button; ResendOptions holds an interval, a message, a button and a success message, and they
 * reach each other only as Java handles.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
namespace Com.Elnonix.Preferencecenter.Data{
	public abstract partial class Item
	{
		public partial class ContactManagement
		{
			[global::Android.Runtime.RegisterAttribute ("com/elnonix/preferencecenter/data/Item$ContactManagement$RemoveChannelPrompt", DoNotGenerateAcw=true)]
			public sealed partial class RemoveChannelPrompt : global::Java.Lang.Object
			{
				/// <summary>
				/// The class name string must match the Java class exactly, including the $
				/// separators of the nested classes, because every method lookup below resolves
				/// against it and a mismatch makes each member fail at run time; the table is
				/// static so the class lookup and method ids are shared by all instances.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/preferencecenter/data/Item$ContactManagement$RemoveChannelPrompt", typeof (RemoveChannelPrompt));
				
				/// <summary>
				/// Hands the Java class handle from the shared table to the Java.Lang.Object base;
				/// it is hidden from the debugger and editor because it is binding plumbing, not
				/// prompt data.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}
				
				/// <summary>
				/// Pairs with ThresholdClass by reporting the managed type that the shared table
				/// binds to the Java class.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps a Java object that already exists instead of creating one; the transfer
				/// value tells the base class whether this wrapper takes over the passed reference,
				/// and GetObject reaches this path when a RemoveChannelPrompt handle comes back
				/// from Copy or RemovePrompt.Prompt with no wrapper yet.
				/// </summary>
				internal RemoveChannelPrompt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// The JNI signature here and the two identical strings passed to
				/// StartCreateInstance and FinishCreateInstance below must list the six parameters
				/// in the same order as the C# parameters; if the Java constructor changes, all
				/// three strings and the argument slots must change together.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;)V", "")]
				public unsafe RemoveChannelPrompt (string? type, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.PromptDisplay? display, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? submitButton, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton? closeButton, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? cancelButton, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage? onSubmit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// A non-zero handle means a Java object is already bound to this wrapper, so
					// creating a second one would leave two Java objects for a single peer; the
					// constructor returns instead.
					if (Handle != IntPtr.Zero)
						return;
					
					// The managed string must become a JNI local reference before it can go into
					// the argument array; that reference belongs to this constructor and is
					// deleted in the finally block.
					IntPtr native_type = JNIEnv.NewString (type);
					try {
						// Six slots, one per parameter, live on the stack so nothing needs
						// freeing; the slots are positional and must follow the signature order:
						// type, display, submitButton, closeButton, cancelButton, onSubmit.
						JniArgumentValue* __args = stackalloc JniArgumentValue [6];
						__args [0] = new JniArgumentValue (native_type);
						// A null wrapper becomes a zero handle, which Java receives as null; a
						// non-null one is cast to Java.Lang.Object only to read its Handle.
						__args [1] = new JniArgumentValue ((display == null) ? IntPtr.Zero : ((global::Java.Lang.Object) display).Handle);
						__args [2] = new JniArgumentValue ((submitButton == null) ? IntPtr.Zero : ((global::Java.Lang.Object) submitButton).Handle);
						__args [3] = new JniArgumentValue ((closeButton == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeButton).Handle);
						__args [4] = new JniArgumentValue ((cancelButton == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancelButton).Handle);
						__args [5] = new JniArgumentValue ((onSubmit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSubmit).Handle);
						// Starts creation of the Java instance for this exact signature and
						// returns a local reference to it.
						var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;)V", GetType (), __args);
						// Binds the new local reference to this wrapper and takes ownership of it;
						// it sits between the start and finish calls so the wrapper already holds
						// its handle when FinishCreateInstance is given this.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;)V", this, __args);
					} finally {
						// Runs even when creation throws, so the string's local reference is
						// always released; JNI local references are limited per native frame, and
						// leaking one per call inside a loop can exhaust them.
						JNIEnv.DeleteLocalRef (native_type);
						// Each argument wrapper must stay reachable until the JNI call has
						// returned; otherwise the collector could finalize it and release its
						// handle while Java is still reading the argument.
						GC.KeepAlive (display);
						GC.KeepAlive (submitButton);
						GC.KeepAlive (closeButton);
						GC.KeepAlive (cancelButton);
						GC.KeepAlive (onSubmit);
					}
				}

				/// <summary>
				/// Every read crosses JNI and builds or looks up a wrapper, so a caller reading the
				/// same button repeatedly in a loop should keep the result in a local.
				/// </summary>
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? CancelButton {
					[global::Android.Runtime.RegisterAttribute ("getCancelButton", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;", "")]
					get {
						const string __id = "getCancelButton.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;";
				
						// The null argument list matches the empty parameter list of the Java
						// getter; the result is a local reference until it is handed on.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						// TransferLocalRef passes ownership of the local reference to GetObject,
						// which returns a LabeledButton wrapper for it; a Java null comes back as
						// a null wrapper, which the nullable return type allows.
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Same call pattern as CancelButton, typed as IconButton, matching the closeButton
				/// slot of the constructor signature.
				/// </summary>
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton? CloseButton {
					[global::Android.Runtime.RegisterAttribute ("getCloseButton", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;", "")]
					get {
						const string __id = "getCloseButton.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;";
				
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Reads the PromptDisplay that sits in the second constructor slot.
				/// </summary>
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.PromptDisplay? Display {
					[global::Android.Runtime.RegisterAttribute ("getDisplay", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;", "")]
					get {
						const string __id = "getDisplay.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;";
				
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.PromptDisplay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Reads the ActionableMessage from the last constructor slot, the one passed as
				/// onSubmit.
				/// </summary>
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage? OnSubmit {
					[global::Android.Runtime.RegisterAttribute ("getOnSubmit", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;", "")]
					get {
						const string __id = "getOnSubmit.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;";
				
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Shares the LabeledButton type with CancelButton, so the compiler cannot catch
				/// the two being swapped; only the Java method name told apart here keeps them
				/// distinct.
				/// </summary>
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? SubmitButton {
					[global::Android.Runtime.RegisterAttribute ("getSubmitButton", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;", "")]
					get {
						const string __id = "getSubmitButton.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;";
				
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// The Java String arrives as a local reference; JNIEnv.GetString turns it into a
				/// managed string and, with TransferLocalRef, takes over and releases that
				/// reference.
				/// </summary>
				public unsafe string? Type {
					[global::Android.Runtime.RegisterAttribute ("getType", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getType.()Ljava/lang/String;";
				
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Component1 to Component6 call the Java componentN methods; by their signatures
				/// the return types follow the constructor order of string, display, labeled
				/// button, icon button, labeled button and message, so this one returns a string
				/// like Type.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component1", "()Ljava/lang/String;", "")]
				public unsafe string? Component1 ()
				{
					const string __id = "component1.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}


				/// <summary>
				/// Second positional accessor, typed as PromptDisplay like Display.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component2", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;", "")]
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.PromptDisplay? Component2 ()
				{
					const string __id = "component2.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.PromptDisplay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}


				/// <summary>
				/// Third positional accessor; it and Component5 both return LabeledButton, so only
				/// the position separates the two buttons of that type.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component3", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;", "")]
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? Component3 ()
				{
					const string __id = "component3.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}


				/// <summary>
				/// Fourth positional accessor, the single IconButton slot.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component4", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;", "")]
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton? Component4 ()
				{
					const string __id = "component4.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}


				/// <summary>
				/// Fifth positional accessor, the second LabeledButton slot.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component5", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;", "")]
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? Component5 ()
				{
					const string __id = "component5.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}


				/// <summary>
				/// Sixth and last positional accessor, typed as ActionableMessage like OnSubmit.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component6", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;", "")]
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage? Component6 ()
				{
					const string __id = "component6.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}


				/// <summary>
				/// Calls the Java copy method with all six values and returns the
				/// RemoveChannelPrompt it gives back; this wrapper supplies no defaults, so to
				/// change one field pass the rest from the getters, for example Copy(p.Type,
				/// p.Display, newSubmit, p.CloseButton, p.CancelButton, p.OnSubmit).
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("copy", "(Ljava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemoveChannelPrompt;", "")]
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.RemoveChannelPrompt? Copy (string? type, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.PromptDisplay? display, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? submitButton, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton? closeButton, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? cancelButton, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage? onSubmit)
				{
					// The id joins the Java method name, a dot and the full JNI signature; the
					// return part names RemoveChannelPrompt, so the result is wrapped as that type
					// below.
					const string __id = "copy.(Ljava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemoveChannelPrompt;";
					// String handling matches the constructor: a local reference is made here and
					// deleted in the finally block.
					IntPtr native_type = JNIEnv.NewString (type);
					try {
						// Slot order and null handling are the same as in the constructor, since
						// the copy signature takes the same six types in the same order.
						JniArgumentValue* __args = stackalloc JniArgumentValue [6];
						__args [0] = new JniArgumentValue (native_type);
						__args [1] = new JniArgumentValue ((display == null) ? IntPtr.Zero : ((global::Java.Lang.Object) display).Handle);
						__args [2] = new JniArgumentValue ((submitButton == null) ? IntPtr.Zero : ((global::Java.Lang.Object) submitButton).Handle);
						__args [3] = new JniArgumentValue ((closeButton == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeButton).Handle);
						__args [4] = new JniArgumentValue ((cancelButton == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancelButton).Handle);
						__args [5] = new JniArgumentValue ((onSubmit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSubmit).Handle);
						// An ordinary nonvirtual call on this existing instance, unlike the
						// constructor's create pair, so no handle is bound to this wrapper here.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						// The return sits inside the try, so the finally block still runs after
						// GetObject has taken the result: the string reference is freed and the
						// argument wrappers are kept alive past the Java call.
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.RemoveChannelPrompt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_type);
						GC.KeepAlive (display);
						GC.KeepAlive (submitButton);
						GC.KeepAlive (closeButton);
						GC.KeepAlive (cancelButton);
						GC.KeepAlive (onSubmit);
					}
				}


				/// <summary>
				/// Builds the JSON map on the Java side and returns it wrapped as JsonMap, with
				/// ownership of the returned local reference passed to GetObject.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("toJson", "()Lcom/elnonix/json/JsonMap;", "")]
				public unsafe global::ElnoNix.Json.JsonMap? ToJson ()
				{
					const string __id = "toJson.()Lcom/elnonix/json/JsonMap;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}
			
			/// <summary>
			/// Pairs a RemoveChannelPrompt with an IconButton, both held only as Java references;
			/// the peer pattern matches RemoveChannelPrompt, with class_ref and a JniPeerMembers
			/// override added, both exposing the same static table.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("com/elnonix/preferencecenter/data/Item$ContactManagement$RemovePrompt", DoNotGenerateAcw=true)]
			public sealed class RemovePrompt : global::Java.Lang.Object
			{
				/// <summary>
				/// Static member table for RemovePrompt's Java class; every lookup in this class
				/// goes through it.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/preferencecenter/data/Item$ContactManagement$RemovePrompt", typeof (RemovePrompt));

				/// <summary>
				/// The new modifier hides the base member of the same name; being internal, it lets
				/// other binding code in this assembly get RemovePrompt's Java class handle.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get {
						return _members;
					}
				}
				
				[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					// Same Java class handle as class_ref, reported to the base class.
					get { return _members.JniPeerType.PeerReference.Handle; }
				}
				
				[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					// Managed type bound by the same static table.
					get { return _members.ManagedPeerType; }
				}
				
				
				
				/// <summary>
				/// Wraps an already existing Java RemovePrompt; GetObject uses it when Copy returns
				/// a handle that has no wrapper yet.
				/// </summary>
				internal RemovePrompt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Two object arguments and no string, so no local reference is created here and
				/// the finally block only keeps the two wrappers alive.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemoveChannelPrompt;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;)V", "")]
				public unsafe RemovePrompt (global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.RemoveChannelPrompt? prompt, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton? button) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// A handle that is already set means a Java object is bound, so no second one
					// is created.
					if (Handle != IntPtr.Zero)
						return;
					
					try {
						// Slot 0 is the prompt and slot 1 the button, in the order of the JNI
						// signature.
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue ((prompt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prompt).Handle);
						__args [1] = new JniArgumentValue ((button == null) ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemoveChannelPrompt;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;)V", GetType (), __args);
						// Takes ownership of the new instance's local reference before
						// FinishCreateInstance runs with this.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemoveChannelPrompt;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;)V", this, __args);
					} finally {
						// Keeps both argument wrappers reachable until the Java constructor has
						// returned, so neither handle is released mid-call.
						GC.KeepAlive (prompt);
						GC.KeepAlive (button);
					}
				}

				/// <summary>
				/// Reads the IconButton held next to the prompt.
				/// </summary>
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton? Button {
					[global::Android.Runtime.RegisterAttribute ("getButton", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;", "")]
					get {
						const string __id = "getButton.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;";
				
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Returns a wrapper for the Java prompt this object references; GetObject either
				/// returns an existing wrapper for that handle or builds one through
				/// RemoveChannelPrompt's internal constructor.
				/// </summary>
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.RemoveChannelPrompt? Prompt {
					[global::Android.Runtime.RegisterAttribute ("getPrompt", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemoveChannelPrompt;", "")]
					get {
						const string __id = "getPrompt.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemoveChannelPrompt;";
				
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.RemoveChannelPrompt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Positional accessor for the first constructor slot, typed like Prompt.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component1", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemoveChannelPrompt;", "")]
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.RemoveChannelPrompt? Component1 ()
				{
					const string __id = "component1.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemoveChannelPrompt;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.RemoveChannelPrompt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}


				/// <summary>
				/// Positional accessor for the second constructor slot, typed like Button.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component2", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;", "")]
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton? Component2 ()
				{
					const string __id = "component2.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}


				/// <summary>
				/// Both values must be passed, for example r.Copy(r.Prompt, newButton) to replace
				/// only the button; a null goes to Java as null.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemoveChannelPrompt;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemovePrompt;", "")]
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.RemovePrompt? Copy (global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.RemoveChannelPrompt? prompt, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton? button)
				{
					const string __id = "copy.(Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemoveChannelPrompt;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemovePrompt;";
					// With no string argument there is no local reference to free, so the finally
					// block only holds the two wrappers alive.
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue ((prompt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prompt).Handle);
						__args [1] = new JniArgumentValue ((button == null) ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
						// Nonvirtual call to copy on this instance with the two marshalled
						// handles.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.RemovePrompt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						GC.KeepAlive (prompt);
						GC.KeepAlive (button);
					}
				}


				/// <summary>
				/// Same toJson pattern as RemoveChannelPrompt, returning a JsonMap wrapper built by
				/// the Java object.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("toJson", "()Lcom/elnonix/json/JsonMap;", "")]
				public unsafe global::ElnoNix.Json.JsonMap? ToJson ()
				{
					const string __id = "toJson.()Lcom/elnonix/json/JsonMap;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}
			
			[global::Android.Runtime.RegisterAttribute ("com/elnonix/preferencecenter/data/Item$ContactManagement$ResendOptions", DoNotGenerateAcw=true)]
			public sealed partial class ResendOptions : global::Java.Lang.Object
			{
				/// <summary>
				/// Static member table for ResendOptions, which holds a resend interval, a message,
				/// a labeled button and a success message; the peer pattern matches RemovePrompt,
				/// including class_ref and the JniPeerMembers override.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/preferencecenter/data/Item$ContactManagement$ResendOptions", typeof (ResendOptions));
				/// <summary>
				/// Internal handle of ResendOptions' Java class for other binding code in the
				/// assembly.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get {
						return _members;
					}
				}
				
				[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}
				
				[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}
				
				
				
				/// <summary>
				/// Wraps an existing Java ResendOptions reference without creating a new object.
				/// </summary>
				internal ResendOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// The signature starts with I, a Java int, which has the same 32-bit width as a C#
				/// int, so interval crosses with no conversion and no range check; zero or negative
				/// values reach Java unchanged as far as this wrapper goes.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute (".ctor", "(ILjava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;)V", "")]
				public unsafe ResendOptions (int interval, string? message, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? button, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage? onSuccess) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// A set handle means a Java object is already bound, so creation is skipped.
					if (Handle != IntPtr.Zero)
						return;
					
					// The message string becomes a local reference here and is deleted in the
					// finally block.
					IntPtr native_message = JNIEnv.NewString (message);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [4];
						// A primitive slot carries the value itself rather than a handle, so it
						// needs no KeepAlive and no reference cleanup.
						__args [0] = new JniArgumentValue (interval);
						__args [1] = new JniArgumentValue (native_message);
						// A null button or onSuccess becomes a zero handle, which Java sees as
						// null.
						__args [2] = new JniArgumentValue ((button == null) ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
						__args [3] = new JniArgumentValue ((onSuccess == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSuccess).Handle);
						// Starts creation of the Java instance for the four-argument signature.
						var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;)V", GetType (), __args);
						// Binds the new reference to this wrapper between the start and finish
						// calls.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;)V", this, __args);
					} finally {
						// Frees the message reference and keeps both object arguments alive even
						// if creation throws; interval needs neither.
						JNIEnv.DeleteLocalRef (native_message);
						GC.KeepAlive (button);
						GC.KeepAlive (onSuccess);
					}
				}

				/// <summary>
				/// This Button is a LabeledButton, unlike RemovePrompt's IconButton of the same
				/// name, so the two are not interchangeable.
				/// </summary>
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? Button {
					[global::Android.Runtime.RegisterAttribute ("getButton", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;", "")]
					get {
						const string __id = "getButton.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;";
				
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// InvokeNonvirtualInt32Method returns the int directly, so unlike the object
				/// getters there is no reference to wrap or release.
				/// </summary>
				public unsafe int Interval {
					[global::Android.Runtime.RegisterAttribute ("getInterval", "()I", "")]
					get {
						const string __id = "getInterval.()I";
				
						var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
						return __rm;
					}
				}

				/// <summary>
				/// Converts the returned Java string to a managed string and takes over its local
				/// reference.
				/// </summary>
				public unsafe string? Message {
					[global::Android.Runtime.RegisterAttribute ("getMessage", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getMessage.()Ljava/lang/String;";
				
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Wraps the Java ActionableMessage held in the last constructor slot.
				/// </summary>
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage? OnSuccess {
					[global::Android.Runtime.RegisterAttribute ("getOnSuccess", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;", "")]
					get {
						const string __id = "getOnSuccess.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;";
				
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// By signature, Component1 returns an int like Interval, and Component2 to
				/// Component4 follow the constructor order of string, button and message.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component1", "()I", "")]
				public unsafe int Component1 ()
				{
					const string __id = "component1.()I";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				}


				/// <summary>
				/// Second positional accessor, a string like Message, with its local reference
				/// released by GetString.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component2", "()Ljava/lang/String;", "")]
				public unsafe string? Component2 ()
				{
					const string __id = "component2.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}


				/// <summary>
				/// Third positional accessor, typed as LabeledButton like Button.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component3", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;", "")]
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? Component3 ()
				{
					const string __id = "component3.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}


				/// <summary>
				/// Last positional accessor, typed as ActionableMessage like OnSuccess.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("component4", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;", "")]
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage? Component4 ()
				{
					const string __id = "component4.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

			}
		}
	}
}
