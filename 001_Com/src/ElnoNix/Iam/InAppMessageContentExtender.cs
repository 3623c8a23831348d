/*
 * Maps a Java interface with one method, extend, which takes an in-app message and returns display
 * content, so managed code can call Java implementations and also supply its own. Managed callers
 * go through Extend, which invokes the Java method virtually. Java calls into a managed
 * implementation arrive at n_Extend_Lcom_elnonix_iam_InAppMessage_. That is reached through the
 * delegate that GetExtend_Lcom_elnonix_iam_InAppMessage_Handler builds once and caches, named in
 * Extend's Register attribute. A Java object that implements the interface but has no managed
 * class is wrapped by the invoker class after a type check. DefaultImpls exposes a static Java
 * helper that takes the implementing object explicitly.
 */
using System;
using Android.Runtime;
using Com.Elnonix.Iam.Content;
using Java.Interop;
using Java.Lang;

namespace ElnoNix.Iam {
    [Register ("com/elnonix/iam/InAppMessageContentExtender", "", "ElnoNix.Iam.IInAppMessageContentExtenderInvoker")]
    public interface IInAppMessageContentExtender : IJavaObject, IJavaPeerable {
        private static readonly JniPeerMembers _members;

        static IInAppMessageContentExtender ()
        {
            // The final true marks the peer type as an interface, so lookups treat the Java type
            // as an interface, not a class.
            _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageContentExtender", typeof (IInAppMessageContentExtender), true);
        }

        /// <summary>
        /// Holds the marshalling delegate; it stays null until the handler method is first asked
        /// for it.
        /// </summary>
        private static global::System.Delegate? cb_extend_Lcom_elnonix_iam_InAppMessage_;

        private static global::System.Delegate GetExtend_Lcom_elnonix_iam_InAppMessage_Handler ()
        {
            // Built on first request and reused afterwards, so each later registration gets the
            // same delegate instead of a new one.
            if (cb_extend_Lcom_elnonix_iam_InAppMessage_ == null)
                cb_extend_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Extend_Lcom_elnonix_iam_InAppMessage_));
            return cb_extend_Lcom_elnonix_iam_InAppMessage_;
        }

        /// <summary>
        /// Entry point when Java calls extend on a managed implementation. It finds the managed
        /// peer for the Java receiver and the message wrapper without taking ownership, because
        /// those references belong to the JNI caller. It then calls Extend and returns the result
        /// to Java as a new local reference.
        /// </summary>
        private static IntPtr n_Extend_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
        {
            var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageContentExtender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var message = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
            // A null result from Extend becomes a zero handle, which Java receives as null.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this!.Extend (message!));
            return __ret;
        }

        [Register ("extend", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/content/InAppMessageDisplayContent;", "GetExtend_Lcom_elnonix_iam_InAppMessage_Handler:ElnoNix.Iam.IInAppMessageContentExtender, Airship.Net.Android.Automation")]
        public unsafe global::Com.Elnonix.Iam.Content.InAppMessageDisplayContent? Extend (global::ElnoNix.Iam.InAppMessage message)
        {
            const string __id = "extend.(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/content/InAppMessageDisplayContent;";
            try {
                var __argv = stackalloc JniArgumentValue [1];
                // InAppMessage is a class, so its handle is read directly without a cast; a null
                // message is passed to Java as null.
                __argv [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : message.Handle);
                // Virtual dispatch makes the Java object's own extend implementation run.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __argv);
                return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.InAppMessageDisplayContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the message wrapper alive until the call returns, so its handle in __argv
                // stays valid.
                global::System.GC.KeepAlive (message);
            }
        }

        /// <summary>
        /// Wraps a Java helper class holding a static form of extend that takes the implementing
        /// object as its first argument.
        /// </summary>
        [Register ("com/elnonix/iam/InAppMessageContentExtender$DefaultImpls", DoNotGenerateAcw=true)]
        public sealed class DefaultImpls : global::Java.Lang.Object {
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageContentExtender$DefaultImpls", typeof (DefaultImpls));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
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

            internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// The obsolete marker makes each call raise a compiler warning.
            /// </summary>
            [global::System.Obsolete ("deprecated")]
            [Register ("extend", "(Lcom/elnonix/iam/InAppMessageContentExtender;Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/content/InAppMessageDisplayContent;", "")]
            public static unsafe global::Com.Elnonix.Iam.Content.InAppMessageDisplayContent? Extend (global::ElnoNix.Iam.IInAppMessageContentExtender _this, global::ElnoNix.Iam.InAppMessage message)
            {
                const string __id = "extend.(Lcom/elnonix/iam/InAppMessageContentExtender;Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/content/InAppMessageDisplayContent;";
                try {
                    var __argv = stackalloc JniArgumentValue [2];
                    // The receiver travels as an ordinary first argument because the Java method
                    // is static; a managed implementation not derived from Java.Lang.Object would
                    // make this cast throw.
                    __argv [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __argv [1] = new JniArgumentValue ((message == null) ? IntPtr.Zero : message.Handle);
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __argv);
                    return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.InAppMessageDisplayContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (_this);
                    global::System.GC.KeepAlive (message);
                }
            }
        }
    }

    /// <summary>
    /// Wraps Java objects that implement the interface but have no managed class of their own, so
    /// they can be used through the interface type.
    /// </summary>
    [Register ("com/elnonix/iam/InAppMessageContentExtender", DoNotGenerateAcw=true)]
    internal class IInAppMessageContentExtenderInvoker : global::Java.Lang.Object, IInAppMessageContentExtender {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageContentExtender", typeof (IInAppMessageContentExtenderInvoker));

        /// <summary>
        /// The interface's class reference, used only to check incoming handles; the class_ref
        /// field below holds the wrapped object's concrete class.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Returns the object's own runtime class, not the interface, so JNI method lookups
            // resolve against the class that implements them.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's class, owned by this invoker and released in
        /// Dispose.
        /// </summary>
        IntPtr class_ref;

        public static IInAppMessageContentExtender? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IInAppMessageContentExtender> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Runs before the base constructor, so a handle whose object does not implement the
            // interface is rejected with the actual Java class name in the message.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.elnonix.iam.InAppMessageContentExtender'.");
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing after the delete means a second Dispose call does not release the same
            // global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IInAppMessageContentExtenderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference, which is only valid for the current JNI
            // frame, so it is promoted to a global reference and the local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
    }
}
