using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace Com.Elnonix.Preferencecenter.Data {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item']"
    public abstract partial class Item : global::Java.Lang.Object {
        
        // Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement']"
        public sealed partial class ContactManagement : global::Com.Elnonix.Preferencecenter.Data.Item {
            
            // Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddChannelPrompt']"
            public sealed partial class AddChannelPrompt : global::Java.Lang.Object {
                
                /// <summary>
                /// Shared lookup table for AddChannelPrompt, tying the JNI class name to this
                /// managed type; "$" separates the nested class levels Item, ContactManagement and
                /// AddChannelPrompt. Each method id below is resolved against this table, so the
                /// name has to match the Java class exactly.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/preferencecenter/data/Item$ContactManagement$AddChannelPrompt", typeof (AddChannelPrompt));
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddChannelPrompt']/method[@name='component5' and count(parameter)=0]"
                [global::Android.Runtime.Register ("component5", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;", "")]
                public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton Component5 ()
                {
                    // The id is the Java method name, a dot, then its JNI signature: "()" means no
                    // parameters, and the L...; part names the LabeledButton class returned. Any
                    // mismatch with the Java declaration makes the method lookup fail.
                    const string __id = "component5.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;";
                        // Invokes component5 without virtual dispatch, passing null as the
                        // argument array because the method takes none. GetObject wraps the
                        // returned local reference as a LabeledButton peer, and TransferLocalRef
                        // hands that reference to the peer, so nothing is deleted here.
                        global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton __rm = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                        return __rm;
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddChannelPrompt']/method[@name='component6' and count(parameter)=0]"
                [global::Android.Runtime.Register ("component6", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;", "")]
                public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage Component6 ()
                {
                    // Follows the same pattern as Component5, but the signature declares an
                    // ActionableMessage return type, and that is the type GetObject is asked for.
                    const string __id = "component6.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;";
                        // The returned reference is owned by the new ActionableMessage wrapper
                        // once GetObject takes it with TransferLocalRef.
                        global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage __rm = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                        return __rm;
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddChannelPrompt']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.PromptDisplay'] and parameter[3][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.LabeledButton'] and parameter[4][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.IconButton'] and parameter[5][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.LabeledButton'] and parameter[6][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.ActionableMessage']"
                [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddChannelPrompt;", "")]
                public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.AddChannelPrompt Copy (string type, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.PromptDisplay display, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton submitButton, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton closeButton, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton cancelButton, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage onSubmit)
                {
                    // The managed type string becomes a new Java string before the try block
                    // begins. Its local reference is the one the finally block deletes once the
                    // call has returned or thrown.
                    IntPtr native_type  = global::Android.Runtime.JNIEnv.NewString (type);
                    // The signature lists six parameters in order: String, PromptDisplay,
                    // LabeledButton, IconButton, LabeledButton, ActionableMessage. The return type
                    // is AddChannelPrompt. The argument slots filled below must follow this exact
                    // order.
                    const string __id   = "copy.(Ljava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddChannelPrompt;";
                    try {
                        // One stack slot per Java parameter, six in all. stackalloc memory goes
                        // away when the method returns, so the array itself needs no cleanup.
                        JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                        // Slot 0 holds the Java string made from type, matching the leading
                        // Ljava/lang/String; in the signature.
                        __args [0] = new JniArgumentValue (native_type);
                        // A null managed argument is sent as IntPtr.Zero, which Java receives as
                        // null. Otherwise the peer's current handle is passed without creating a
                        // new reference. For example, Copy(t, null, s, c, k, o) leaves slot 1 zero
                        // and fills the other five slots.
                        __args [1] = new JniArgumentValue ((display == null) ? IntPtr.Zero : ((global::Java.Lang.Object) display).Handle);
                        // Slots 2 and 4 both carry LabeledButton handles, for submitButton and
                        // cancelButton respectively. Swapping them would still match the JNI
                        // types, so only their position tells them apart.
                        __args [2] = new JniArgumentValue ((submitButton == null) ? IntPtr.Zero : ((global::Java.Lang.Object) submitButton).Handle);
                        // Slot 3 is the only IconButton in the signature.
                        __args [3] = new JniArgumentValue ((closeButton == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeButton).Handle);
                        __args [4] = new JniArgumentValue ((cancelButton == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancelButton).Handle);
                        // Slot 5 carries the ActionableMessage, the last parameter in the
                        // signature.
                        __args [5] = new JniArgumentValue ((onSubmit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSubmit).Handle);
                        // Runs the Java copy method on this instance nonvirtually. The result is a
                        // raw local reference to whatever AddChannelPrompt the Java side returns.
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                        // Wraps that reference as a managed AddChannelPrompt. TransferLocalRef
                        // moves ownership to the wrapper, so the finally block does not delete it.
                        return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.AddChannelPrompt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                        // Runs on both return and exception, so the Java string created from type
                        // is released in either case.
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_type);
                        // Only raw handles of the five peer arguments sit in the slots. Keeping
                        // each peer reachable until this point stops the collector from finalizing
                        // one, and releasing its handle, while Java is still using it.
                        GC.KeepAlive (display);
                        GC.KeepAlive (submitButton);
                        GC.KeepAlive (closeButton);
                        GC.KeepAlive (cancelButton);
                        GC.KeepAlive (onSubmit);
                    }
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddChannelPrompt']/method[@name='toJson' and count(parameter)=0]"
                [global::Android.Runtime.Register ("toJson", "()Lcom/elnonix/json/JsonMap;", "")]
                public unsafe global::ElnoNix.Json.JsonMap ToJson ()
                {
                    // The toJson id takes no parameters and declares the JsonMap class as its
                    // return type.
                    const string __id = "toJson.()Lcom/elnonix/json/JsonMap;";
                        // Asks the Java object for its JSON form and wraps the result as a JsonMap
                        // peer that owns the returned local reference.
                        global::ElnoNix.Json.JsonMap __rm = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                        return __rm;
                }
            }
            
            // Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddPrompt']"
            [global::Android.Runtime.Register("com/elnonix/preferencecenter/data/Item$ContactManagement$AddPrompt", DoNotGenerateAcw=true)]
            public sealed partial class AddPrompt : global::Java.Lang.Object {
                
                /// <summary>
                /// Lookup table for AddPrompt. Every id used by this class, and the constructor
                /// signature, is resolved against this JNI class name.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/preferencecenter/data/Item$ContactManagement$AddPrompt", typeof (AddPrompt));
                
                /// <summary>
                /// Hides the inherited class_ref with the JNI class handle of AddPrompt, read from
                /// the peer members table.
                /// </summary>
                internal static new IntPtr class_ref {
                    get {
                        return _members.JniPeerType.PeerReference.Handle;
                    }
                }
                
                /// <summary>
                /// Hidden from the debugger and from editor completion. This gives the
                /// Java.Lang.Object base class the AddPrompt members table in place of its own.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                    get { return _members; }
                }
                
                /// <summary>
                /// Reports the AddPrompt Java class handle to the base class. It is paired with
                /// ThresholdType so the base class knows which Java class and managed type this
                /// binding stands for.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                protected override IntPtr ThresholdClass {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }
                
                /// <summary>
                /// Returns the managed type registered in _members, AddPrompt, as the counterpart
                /// of ThresholdClass.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                protected override global::System.Type ThresholdType {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Wraps an existing Java reference. transfer says whether the new peer takes over
                /// that reference or makes its own, and it is passed straight through to the base
                /// constructor.
                /// </summary>
                internal AddPrompt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
                {
                }

                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddPrompt']/constructor[@name='Item.ContactManagement.AddPrompt' and count(parameter)=2 and parameter[1][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.AddChannelPrompt'] and parameter[2][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.LabeledButton']]"
                [global::Android.Runtime.Register (".ctor", "(Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddChannelPrompt;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;)V", "")]
                public unsafe AddPrompt (global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.AddChannelPrompt prompt, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton button) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // The base call passes a zero handle, so Handle is non-zero here only if the
                    // runtime has already bound this instance to a Java object. In that case the
                    // constructor returns instead of creating a second one.
                    if (Handle != IntPtr.Zero)
                        return;

                    try {
                        // Two slots, prompt first and button second, matching the order of the
                        // constructor signature.
                        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                        // A null prompt or button reaches Java as null. Otherwise the peer's
                        // handle is borrowed for the call and not copied.
                        __args [0] = new JniArgumentValue ((prompt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prompt).Handle);
                        __args [1] = new JniArgumentValue ((button == null) ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
                        // StartCreateInstance uses the constructor signature and this.GetType() to
                        // get a Java instance for this peer, returning its reference in __r.
                        var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddChannelPrompt;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;)V", this.GetType (), __args);
                        // Binds this managed instance to that Java object and takes ownership of
                        // the local reference. This has to happen before FinishCreateInstance,
                        // which receives this and works through its handle.
                        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                        // Completes construction with the same signature and argument slots that
                        // were given to StartCreateInstance.
                        _members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddChannelPrompt;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;)V", this, __args);
                    } finally {
                        // Holds both arguments alive until construction is over, because only
                        // their raw handles were copied into the slots.
                        global::System.GC.KeepAlive (prompt);
                        global::System.GC.KeepAlive (button);
                    }
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddPrompt']/method[@name='getButton' and count(parameter)=0]"
                public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton Button {
                    // The Register attribute sits on the getter, so reading Button maps to the
                    // Java getButton method, whose signature returns a LabeledButton.
                    [global::Android.Runtime.Register ("getButton", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;", "")]
                    get {
                        const string __id = "getButton.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;";
                        
                            // Invokes getButton with no arguments and wraps the returned reference
                            // as a LabeledButton peer that owns it.
                            return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    }
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddPrompt']/method[@name='getPrompt' and count(parameter)=0]"
                public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.AddChannelPrompt Prompt {
                    // Reading Prompt maps to the Java getPrompt method, whose signature returns an
                    // AddChannelPrompt.
                    [global::Android.Runtime.Register ("getPrompt", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddChannelPrompt;", "")]
                    get {
                        const string __id = "getPrompt.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddChannelPrompt;";
                        
                            // Wraps the reference from getPrompt as an AddChannelPrompt peer. Each
                            // read makes a fresh JNI call, and nothing is cached on the managed
                            // side.
                            return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.AddChannelPrompt> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    }
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddPrompt']/method[@name='component1' and count(parameter)=0]"
                [global::Android.Runtime.Register ("component1", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddChannelPrompt;", "")]
                public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.AddChannelPrompt Component1 ()
                {
                    // component1 is declared with the same return type as getPrompt. This method
                    // invokes component1 directly and does not go through the Prompt property.
                    const string __id = "component1.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddChannelPrompt;";
                        // GetObject takes the returned local reference, so the wrapper owns it
                        // from here on.
                        global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.AddChannelPrompt __rm = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.AddChannelPrompt> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                        return __rm;
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddPrompt']/method[@name='component2' and count(parameter)=0]"
                [global::Android.Runtime.Register ("component2", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;", "")]
                public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton Component2 ()
                {
                    // component2 shares the LabeledButton return type of getButton, and it too is
                    // invoked through its own id rather than the Button property.
                    const string __id = "component2.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;";
                        // Wraps the result as a LabeledButton, transferring the local reference to
                        // the new peer.
                        global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton __rm = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                        return __rm;
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddPrompt']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.AddChannelPrompt'] and parameter[2][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.LabeledButton']]"
                [global::Android.Runtime.Register ("copy", "(Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddChannelPrompt;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddPrompt;", "")]
                public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.AddPrompt Copy (global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.AddChannelPrompt prompt, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton button)
                {
                    // Two parameters, AddChannelPrompt then LabeledButton, with an AddPrompt
                    // returned. No Java strings are created here, so the finally block has only
                    // KeepAlive calls.
                    const string __id = "copy.(Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddChannelPrompt;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddPrompt;";
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                        // Slot 0 holds the prompt handle and slot 1 the button handle. Either one
                        // becomes IntPtr.Zero, a Java null, when the managed argument is null.
                        __args [0] = new JniArgumentValue ((prompt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prompt).Handle);
                        __args [1] = new JniArgumentValue ((button == null) ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
                        // Calls the Java copy on this instance nonvirtually with the two filled
                        // slots.
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                        // Wraps whatever AddPrompt the Java copy returned, taking ownership of its
                        // local reference.
                        return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.AddPrompt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                        // Keeps prompt and button reachable until the Java call has finished with
                        // their borrowed handles.
                        GC.KeepAlive (prompt);
                        GC.KeepAlive (button);
                    }
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddPrompt']/method[@name='toJson' and count(parameter)=0]"
                [global::Android.Runtime.Register ("toJson", "()Lcom/elnonix/json/JsonMap;", "")]
                public unsafe global::ElnoNix.Json.JsonMap ToJson ()
                {
                    const string __id = "toJson.()Lcom/elnonix/json/JsonMap;";
                        // Invokes toJson on this AddPrompt and wraps the result as a JsonMap peer.
                        global::ElnoNix.Json.JsonMap __rm = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                        return __rm;
                }
            }
            
            // Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ErrorMessages']"
            [global::Android.Runtime.Register("com/elnonix/preferencecenter/data/Item$ContactManagement$ErrorMessages", DoNotGenerateAcw=true)]
            public sealed partial class ErrorMessages : global::Java.Lang.Object {
                
                /// <summary>
                /// Lookup table for ErrorMessages. The getters, componentN methods, copy, toJson
                /// and the two-string constructor all resolve their ids through it.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/preferencecenter/data/Item$ContactManagement$ErrorMessages", typeof (ErrorMessages));
                
                /// <summary>
                /// Hides the inherited class_ref with the ErrorMessages JNI class handle.
                /// </summary>
                internal static new IntPtr class_ref {
                    get {
                        return _members.JniPeerType.PeerReference.Handle;
                    }
                }
                
                /// <summary>
                /// Supplies the ErrorMessages members table to the Java.Lang.Object base and is
                /// hidden from debugger and editor views.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                    get { return _members; }
                }
                
                /// <summary>
                /// The ErrorMessages Java class handle, reported to the base class together with
                /// ThresholdType.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                protected override IntPtr ThresholdClass {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }
                
                /// <summary>
                /// Returns ErrorMessages, the managed type registered in _members.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                protected override global::System.Type ThresholdType {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Wraps an existing Java ErrorMessages reference. Ownership of the reference
                /// follows transfer.
                /// </summary>
                internal ErrorMessages (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
                {
                }

                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ErrorMessages']/constructor[@name='Item.ContactManagement.ErrorMessages' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
                [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
                public unsafe ErrorMessages (string invalidMessage, string defaultMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // Returns early when the runtime has already tied this instance to a Java
                    // object, so no second Java ErrorMessages is created.
                    if (Handle != IntPtr.Zero)
                        return;

                    // Both strings are converted before the try block, and both local references
                    // are released in finally. "(Ljava/lang/String;Ljava/lang/String;)V" reads as
                    // two String parameters and a void return.
                    IntPtr native_invalidMessage = global::Android.Runtime.JNIEnv.NewString (invalidMessage);
                    IntPtr native_defaultMessage = global::Android.Runtime.JNIEnv.NewString (defaultMessage);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                        // Slot 0 is invalidMessage and slot 1 defaultMessage, matching the
                        // parameter order of the Java constructor.
                        __args [0] = new JniArgumentValue (native_invalidMessage);
                        __args [1] = new JniArgumentValue (native_defaultMessage);
                        // Creates the Java instance from the two-string constructor signature and
                        // this managed type.
                        var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
                        // SetHandle must come between the two create calls, because
                        // FinishCreateInstance works on this instance's handle.
                        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                        // Completes construction with the same signature and string slots.
                        _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
                    } finally {
                        // Deletes the temporary Java strings whether construction succeeds or
                        // throws. The Java object keeps its own references to them if it stored
                        // them.
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_invalidMessage);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultMessage);
                    }
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ErrorMessages']/method[@name='getDefaultMessage' and count(parameter)=0]"
                public unsafe string DefaultMessage {
                    // Reading DefaultMessage maps to the Java getDefaultMessage method, which
                    // returns a String.
                    [global::Android.Runtime.Register ("getDefaultMessage", "()Ljava/lang/String;", "")]
                    get {
                        const string __id = "getDefaultMessage.()Ljava/lang/String;";
                        
                            // JNIEnv.GetString copies the returned Java string into a managed
                            // string, and with TransferLocalRef it also releases the local
                            // reference.
                            return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    }
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ErrorMessages']/method[@name='getInvalidMessage' and count(parameter)=0]"
                public unsafe string InvalidMessage {
                    // Reading InvalidMessage maps to the Java getInvalidMessage method, which
                    // returns a String.
                    [global::Android.Runtime.Register ("getInvalidMessage", "()Ljava/lang/String;", "")]
                    get {
                        const string __id = "getInvalidMessage.()Ljava/lang/String;";
                        
                            // Makes a fresh JNI call on every read and converts the result,
                            // releasing the Java reference afterwards.
                            return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    }
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ErrorMessages']/method[@name='component1' and count(parameter)=0]"
                [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
                public unsafe string Component1 ()
                {
                    // component1 takes no parameters and returns a String, the same signature
                    // shape as the two getters.
                    const string __id = "component1.()Ljava/lang/String;";
                        // Converts the Java result to a managed string and releases its local
                        // reference.
                        string __rm = global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                        return __rm;
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ErrorMessages']/method[@name='component2' and count(parameter)=0]"
                [global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
                public unsafe string Component2 ()
                {
                    // component2 has the same "()Ljava/lang/String;" signature as component1. Only
                    // the method name differs, so the name part of the id is what selects it.
                    const string __id = "component2.()Ljava/lang/String;";
                        // The string is converted and its Java reference released in one step.
                        string __rm = global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                        return __rm;
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ErrorMessages']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
                [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ErrorMessages;", "")]
                public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ErrorMessages Copy (string invalidMessage, string defaultMessage)
                {
                    // Both managed strings become Java strings up front. Each local reference is
                    // deleted in finally after the copy call.
                    IntPtr native_invalidMessage = global::Android.Runtime.JNIEnv.NewString (invalidMessage);
                    IntPtr native_defaultMessage = global::Android.Runtime.JNIEnv.NewString (defaultMessage);
                    // The copy signature takes two Strings and returns an ErrorMessages.
                    const string __id            = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ErrorMessages;";
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                        // Slot 0 carries invalidMessage and slot 1 defaultMessage, in the same
                        // order as the constructor.
                        __args [0] = new JniArgumentValue (native_invalidMessage);
                        __args [1] = new JniArgumentValue (native_defaultMessage);
                        // Invokes copy on this object nonvirtually with the two string slots.
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                        // Wraps the returned ErrorMessages reference, handing its ownership to the
                        // new peer.
                        return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ErrorMessages> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                        // Frees the temporary Java strings, which are no longer needed once copy
                        // has returned or thrown.
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_invalidMessage);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultMessage);
                    }
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ErrorMessages']/method[@name='toJson' and count(parameter)=0]"
                [global::Android.Runtime.Register ("toJson", "()Lcom/elnonix/json/JsonMap;", "")]
                public unsafe global::ElnoNix.Json.JsonMap ToJson ()
                {
                    const string __id = "toJson.()Lcom/elnonix/json/JsonMap;";
                        // Calls toJson on this ErrorMessages and wraps the JsonMap that comes
                        // back.
                        global::ElnoNix.Json.JsonMap __rm = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                        return __rm;
                }

            }
            
            // Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.IconButton']"
            [global::Android.Runtime.Register("com/elnonix/preferencecenter/data/Item$ContactManagement$IconButton", DoNotGenerateAcw=true)]
            public sealed partial class IconButton : global::Java.Lang.Object {
                
                /// <summary>
                /// Lookup table for IconButton. Its single-String constructor and methods all
                /// resolve through this class name.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/preferencecenter/data/Item$ContactManagement$IconButton", typeof (IconButton));
                
                /// <summary>
                /// Hides the inherited class_ref with the IconButton JNI class handle.
                /// </summary>
                internal static new IntPtr class_ref {
                    get {
                        return _members.JniPeerType.PeerReference.Handle;
                    }
                }
                
                /// <summary>
                /// Gives the base class the IconButton members table, hidden from debugger and
                /// editor listings.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                    get { return _members; }
                }
                
                /// <summary>
                /// IconButton's Java class handle, reported to the base class.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                protected override IntPtr ThresholdClass {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }
                
                /// <summary>
                /// Returns IconButton, the type registered in _members.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                protected override global::System.Type ThresholdType {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Wraps an existing Java IconButton reference, with ownership decided by transfer.
                /// </summary>
                internal IconButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
                {
                }

                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.IconButton']/constructor[@name='Item.ContactManagement.IconButton' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
                [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
                public unsafe IconButton (string contentDescription) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // Skips creation if this instance is already bound to a Java object.
                    if (Handle != IntPtr.Zero)
                        return;

                    // Converted to a Java string before the try block, so the finally block can
                    // always delete it. "(Ljava/lang/String;)V" is one String parameter and a void
                    // return.
                    IntPtr native_contentDescription = global::Android.Runtime.JNIEnv.NewString (contentDescription);
                    try {
                        // One slot, for the single contentDescription parameter.
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_contentDescription);
                        // Gets the Java instance for this peer from the one-String constructor
                        // signature.
                        var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
                        // Takes ownership of the new object's local reference before construction
                        // is finished.
                        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                        // Finishes construction with the same single-slot arguments.
                        _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
                    } finally {
                        // Releases the temporary Java string in all cases.
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentDescription);
                    }
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.IconButton']/method[@name='getContentDescription' and count(parameter)=0]"
                public unsafe string ContentDescription {
                    // Reading ContentDescription maps to the Java getContentDescription method.
                    [global::Android.Runtime.Register ("getContentDescription", "()Ljava/lang/String;", "")]
                    get {
                        const string __id = "getContentDescription.()Ljava/lang/String;";
                        
                            // Converts the Java String to a managed string and drops the local
                            // reference.
                            return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    }
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.IconButton']/method[@name='component1' and count(parameter)=0]"
                [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
                public unsafe string Component1 ()
                {
                    // component1 has the same no-parameter, String-returning signature as
                    // getContentDescription but is invoked by its own name.
                    const string __id = "component1.()Ljava/lang/String;";
                        // Converts the result and releases the Java reference.
                        string __rm = global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                        return __rm;
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.IconButton']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
                [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;", "")]
                public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton Copy (string contentDescription)
                {
                    // The replacement description is turned into a Java string that lives only for
                    // the copy call.
                    IntPtr native_contentDescription = global::Android.Runtime.JNIEnv.NewString (contentDescription);
                    // Copy takes one String and returns an IconButton.
                    const string __id                = "copy.(Ljava/lang/String;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;";
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_contentDescription);
                        // Calls copy nonvirtually with the one-slot argument array.
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                        // Wraps the returned IconButton and takes ownership of its local
                        // reference.
                        return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                        // Deletes the temporary Java string after the call, whether it returned or
                        // threw.
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentDescription);
                    }
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.IconButton']/method[@name='toJson' and count(parameter)=0]"
                [global::Android.Runtime.Register ("toJson", "()Lcom/elnonix/json/JsonMap;", "")]
                public unsafe global::ElnoNix.Json.JsonMap ToJson ()
                {
                    const string __id = "toJson.()Lcom/elnonix/json/JsonMap;";
                        // Invokes toJson on this IconButton and wraps the resulting JsonMap.
                        global::ElnoNix.Json.JsonMap __rm = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                        return __rm;
                }
            }
            
            // Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.LabeledButton']"
            [global::Android.Runtime.Register("com/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton", DoNotGenerateAcw=true)]
            public sealed partial class LabeledButton : global::Java.Lang.Object {
                /// <summary>
                /// Lookup table for LabeledButton. Other classes here also return or pass
                /// LabeledButton peers, and those wrappers are resolved against this class name.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton", typeof (LabeledButton));
                
                /// <summary>
                /// Hides the inherited class_ref with the LabeledButton JNI class handle.
                /// </summary>
                internal static new IntPtr class_ref {
                    get {
                        return _members.JniPeerType.PeerReference.Handle;
                    }
                }
                
                /// <summary>
                /// Gives the base class the LabeledButton members table, hidden from debugger and
                /// editor.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                    get { return _members; }
                }
                
                /// <summary>
                /// LabeledButton's Java class handle, reported to the base class.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                protected override IntPtr ThresholdClass {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }
                
                /// <summary>
                /// Returns LabeledButton, the type registered in _members.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                protected override global::System.Type ThresholdType {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Wraps an existing Java LabeledButton. GetObject calls elsewhere in this file
                /// return LabeledButton peers built from such references.
                /// </summary>
                internal LabeledButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
                {
                }

                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.LabeledButton']/constructor[@name='Item.ContactManagement.LabeledButton' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
                [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
                public unsafe LabeledButton (string text, string contentDescription) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // Returns without creating a Java object when this instance already has a
                    // handle.
                    if (Handle != IntPtr.Zero)
                        return;

                    // text and contentDescription each get a Java string before the try block, and
                    // both are deleted in finally.
                    IntPtr native_text               = global::Android.Runtime.JNIEnv.NewString (text);
                    IntPtr native_contentDescription = global::Android.Runtime.JNIEnv.NewString (contentDescription);
                    try {
                        // Slot 0 is text and slot 1 contentDescription, matching the two String
                        // parameters of the constructor.
                        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                        __args [0] = new JniArgumentValue (native_text);
                        __args [1] = new JniArgumentValue (native_contentDescription);
                        // Gets the Java instance from the two-String constructor signature and
                        // this managed type.
                        var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
                        // Binds the new object to this peer before FinishCreateInstance, which
                        // depends on that handle.
                        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                        // Completes construction with the same signature and slots.
                        _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
                    } finally {
                        // Both temporary Java strings are released even if construction throws.
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentDescription);
                    }
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.LabeledButton']/method[@name='getContentDescription' and count(parameter)=0]"
                public unsafe string ContentDescription {
                    // Reading ContentDescription maps to the Java getContentDescription method of
                    // LabeledButton.
                    [global::Android.Runtime.Register ("getContentDescription", "()Ljava/lang/String;", "")]
                    get {
                        const string __id = "getContentDescription.()Ljava/lang/String;";
                        
                            // Converts the returned String and releases its Java reference.
                            return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    }
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.LabeledButton']/method[@name='getText' and count(parameter)=0]"
                public unsafe string Text {
                    // Reading Text maps to the Java getText method.
                    [global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "")]
                    get {
                        const string __id = "getText.()Ljava/lang/String;";
                        
                            // Makes a new JNI call on each read and returns a converted managed
                            // copy of the string.
                            return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    }
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.LabeledButton']/method[@name='component1' and count(parameter)=0]"
                [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
                public unsafe string Component1 ()
                {
                    // component1 shares the "()Ljava/lang/String;" signature and is told apart
                    // from component2 only by its method name.
                    const string __id = "component1.()Ljava/lang/String;";
                        // Converts the result and frees the Java reference.
                        string __rm = global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                        return __rm;
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.LabeledButton']/method[@name='component2' and count(parameter)=0]"
                [global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
                public unsafe string Component2 ()
                {
                    // component2 is invoked directly by name, separately from the Text and
                    // ContentDescription properties.
                    const string __id = "component2.()Ljava/lang/String;";
                        // Converts the returned string and releases its local reference.
                        string __rm = global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                        return __rm;
                }
                
                // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.LabeledButton']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
                [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;", "")]
                public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton Copy (string text, string contentDescription)
                {
                    // Both replacement strings become Java strings for the duration of the copy
                    // call.
                    IntPtr native_text               = global::Android.Runtime.JNIEnv.NewString (text);
                    IntPtr native_contentDescription = global::Android.Runtime.JNIEnv.NewString (contentDescription);
                    // Copy takes two Strings and returns a LabeledButton.
                    const string __id                = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;";
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                        // Slot order is text then contentDescription, the same as in the
                        // constructor.
                        __args [0] = new JniArgumentValue (native_text);
                        __args [1] = new JniArgumentValue (native_contentDescription);
                        // Invokes copy nonvirtually on this LabeledButton with the two string
                        // slots.
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                        // Wraps the returned LabeledButton, taking over its local reference.
                        return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                        // Deletes both temporary Java strings once copy has returned or thrown.
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentDescription);
                    }
                }

            }

        }

    }
}
