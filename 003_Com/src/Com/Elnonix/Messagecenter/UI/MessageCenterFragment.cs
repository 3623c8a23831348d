/*
 * Adds the fragment's Java getters and setters as managed properties. Each accessor calls its Java
 * method nonvirtually through the fragment's member table using a constant "name.signature" key.
 * Returned Java references are wrapped with TransferLocalRef, so each wrapper owns its reference
 * and a null Java result becomes null. Setters pass the value's existing handle, or a null
 * reference, and keep the value alive until the call ends. The protected properties expose the
 * child list and message fragments and the sliding pane layout.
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
        /// Reads isTwoPane() from Java on every access; nothing is cached on the managed side.
        /// </summary>
        public unsafe Boolean IsTwoPane {
            [Register("isTwoPane", "()Z", "")] get {
                const string __id = "isTwoPane.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Child list fragment; the wrapper takes ownership of the returned reference.
        /// </summary>
        protected unsafe global::Com.Elnonix.Messagecenter.UI.MessageCenterListFragment? ListFragment {
            [Register("getListFragment", "()Lcom/elnonix/messagecenter/ui/MessageCenterListFragment;", "" )] get {
                const string __id = "getListFragment.()Lcom/elnonix/messagecenter/ui/MessageCenterListFragment;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterListFragment>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// The returned Java object is surfaced through the IPredicate interface, or as null.
        /// </summary>
        public unsafe global::ElnoNix.IPredicate? ListPredicate {
            [Register("getListPredicate", "()Lcom/elnonix/Predicate;", "" )] get {
                const string __id = "getListPredicate.()Lcom/elnonix/Predicate;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::ElnoNix.IPredicate>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register("setListPredicate", "(Lcom/elnonix/Predicate;)V", "" )] set {
                const string __id = "setListPredicate.(Lcom/elnonix/Predicate;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null predicate is passed as a null Java reference; otherwise the value's
                    // handle is borrowed.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                } finally {
                    // Keeps the predicate alive until Java has received its handle.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Returns the registered managed listener peer if there is one, or an IListenerInvoker
        /// wrapper around a Java-only listener.
        /// </summary>
        public unsafe global::Com.Elnonix.Messagecenter.UI.MessageCenterFragment.IListener? Listener {
            [Register("getListener", "()Lcom/elnonix/messagecenter/ui/MessageCenterFragment$Listener;", "" )] get {
                const string __id = "getListener.()Lcom/elnonix/messagecenter/ui/MessageCenterFragment$Listener;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterFragment.IListener>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register("setListener", "(Lcom/elnonix/messagecenter/ui/MessageCenterFragment$Listener;)V", "" )] set {
                const string __id = "setListener.(Lcom/elnonix/messagecenter/ui/MessageCenterFragment$Listener;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The explicit cast requires the listener to derive from Java.Lang.Object; any
                    // other IListener implementation throws InvalidCastException here.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                } finally {
                    // Keeps the listener wrapper alive for the duration of the call.
                    GC.KeepAlive (value);
                }
            }
        }
        /// <summary>
        /// Reads the list's edit state from Java on each access.
        /// </summary>
        public unsafe bool ListEditing {
            [Register("isListEditing", "()Z", "" )] get {
                const string __id = "isListEditing.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [Register("setListEditing", "(Z)V", "" )] set {
                const string __id = "setListEditing.(Z)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The bool is passed directly as the single JNI argument.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Child message fragment, or null.
        /// </summary>
        protected unsafe global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment? MessageFragment {
            [Register("getMessageFragment", "()Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment;", "" )] get {
                const string __id = "getMessageFragment.()Lcom/elnonix/messagecenter/ui/MessageCenterMessageFragment;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Messagecenter.UI.MessageCenterMessageFragment>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// The fragment's SlidingPaneLayout, wrapped like the other views.
        /// </summary>
        protected unsafe global::AndroidX.SlidingPaneLayout.Widget.SlidingPaneLayout? SlidingPaneLayout {
            [Register("getSlidingPaneLayout", "()Landroidx/slidingpanelayout/widget/SlidingPaneLayout;", "" )] get {
                const string __id = "getSlidingPaneLayout.()Landroidx/slidingpanelayout/widget/SlidingPaneLayout;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::AndroidX.SlidingPaneLayout.Widget.SlidingPaneLayout>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }


        /// <summary>
        /// Message currently shown by the fragment; null when Java returns no message.
        /// </summary>
        public unsafe global::ElnoNix.MessageCenter.Message? DisplayedMessage {
            [Register ("getDisplayedMessage", "()Lcom/elnonix/messagecenter/Message;", "")]
            get {
                const string __id = "getDisplayedMessage.()Lcom/elnonix/messagecenter/Message;";

                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
