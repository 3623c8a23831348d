/*
 * Binds the Kotlin companion object of the fragment class as a nested managed peer, so that the
 * Java factory newInstance can be called through the companion instance. The companion has its own
 * member table for the "$Companion" Java class, separate from the fragment's table. It can be
 * built over an existing Java companion or created through the Kotlin constructor that takes a
 * DefaultConstructorMarker. Its newInstance returns the fragment wrapper in the same way as the
 * fragment's static NewInstance.
 */
using System;
using Android.Runtime;
using AndroidX.Fragment.App;
using AndroidX.SlidingPaneLayout.Widget;
using Com.Elnonix.Messagecenter.UI.View;
using Java.Interop;
using ElnoNix;
using ElnoNix.MessageCenter;

namespace Com.Elnonix.Messagecenter.UI {

    partial class MessageCenterFragment {
        /// <summary>
        /// Maps to the Java class "MessageCenterFragment$Companion"; DoNotGenerateAcw means no Java
        /// wrapper class is produced for it.
        /// </summary>
        [Register("com/elnonix/messagecenter/ui/MessageCenterFragment$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object {
            /// <summary>
            /// Member table for the companion's own Java class, so its method keys are looked up
            /// there and not in the fragment's table.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/MessageCenterFragment$Companion", typeof (Companion));

            /// <summary>
            /// Companion's JNI class handle; it hides the inherited class_ref.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Points the base Java.Lang.Object at the companion's member table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Reports the companion's Java class handle.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Reports the companion's managed type from its member table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java companion; it is internal, so outside code cannot build a
            /// companion from a raw handle.
            /// </summary>
            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterFragment.Companion']/constructor[@name='MessageCenterFragment.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
            [Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when the base constructor has already bound a Java object.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The marker argument matches the Kotlin constructor's signature; a null
                    // marker is passed as a null Java reference.
                    __args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
                } finally {
                    // Keeps the marker wrapper alive until the Java constructor has used its
                    // handle.
                    GC.KeepAlive (_constructor_marker);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageCenterFragment.Companion']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("newInstance", "(Ljava/lang/String;)Lcom/elnonix/messagecenter/ui/MessageCenterFragment;", "")]
            public unsafe global::Com.Elnonix.Messagecenter.UI.MessageCenterFragment? NewInstance (string? messageId)
            {
                // The id string is a local reference that the finally block deletes whether or not
                // the call succeeds.
                IntPtr native_messageId = JNIEnv.NewString (messageId);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_messageId);
                    // Called as a nonvirtual instance method on the companion object, unlike the
                    // fragment's NewInstance, which calls the static Java method.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("newInstance.(Ljava/lang/String;)Lcom/elnonix/messagecenter/ui/MessageCenterFragment;", this, __args);
                    // The returned local reference is owned by the wrapper, which is null if Java
                    // returns null.
                    return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_messageId);
                }
            }
        }
    }
}
