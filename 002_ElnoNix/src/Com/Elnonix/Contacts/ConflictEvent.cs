/*
 * Wraps the Java class ConflictEvent and its nested class ChannelInfo so .NET code can build and
 * read them through JNI. A ConflictEvent holds tag groups, attributes and subscription lists keyed
 * by string, a list of ChannelInfo entries, and a conflicting name user id. Each ChannelInfo pairs
 * a channel id with a ChannelType constant. Constructors turn their managed arguments into Java
 * local references, create the Java object in the Start, SetHandle, Finish order, and release the
 * references in finally. Getters call the Java accessor on every read and wrap the Map, List or
 * String it returns, and each class keeps its own static _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Text;

namespace Com.Elnonix.Contacts
{
    [global::Android.Runtime.Register("com/elnonix/contacts/ConflictEvent", DoNotGenerateAcw = true)]
    public sealed class ConflictEvent : global::Java.Lang.Object
    {
        internal static new IntPtr class_ref
        {
            // This is the same JNI class handle that ThresholdClass returns, read from _members;
            // new hides the static member of Java.Lang.Object.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // This exposes this class's own _members table to the binding runtime instead of the
            // one inherited from Java.Lang.Object.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // ThresholdClass and ThresholdType name the Java class and managed type this wrapper
            // binds, both taken from the cached _members entry.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// This wraps an existing Java ConflictEvent, for example one returned from a call that has
        /// no managed peer yet; transfer decides whether javaReference is adopted.
        /// </summary>
        internal ConflictEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe ConflictEvent() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this peer is already attached to an existing Java object, so
            // no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Start creates the Java object for the runtime type GetType(), and SetHandle binds
            // the returned local reference to this wrapper and takes ownership of it. Finish then
            // completes construction. The order matters because Finish receives this and needs its
            // handle already set.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
        [global::Android.Runtime.Register(".ctor", "(Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;)V", "")]
        public unsafe ConflictEvent(System.Collections.Generic.IDictionary<string, System.Collections.Generic.ICollection<string>> tagGroups, System.Collections.Generic.IDictionary<string, global::ElnoNix.Json.JsonValue> attributes, System.Collections.Generic.IDictionary<string, System.Collections.Generic.ICollection<global::Com.Elnonix.Contacts.Scope>> subscriptionLists, System.Collections.Generic.IList<global::Com.Elnonix.Contacts.ConflictEvent.ChannelInfo> associatedChannels, string conflictingNameUserId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The JNI signature expects three java.util.Map values and then one java.util.List, so
            // these four conversions must stay in this order. All five references made here are
            // deleted in finally, so none leaks if construction throws.
            IntPtr native_tagGroups = global::Android.Runtime.JavaDictionary<string, System.Collections.Generic.ICollection<string>>.ToLocalJniHandle(tagGroups);
            IntPtr native_attributes = global::Android.Runtime.JavaDictionary<string, global::ElnoNix.Json.JsonValue>.ToLocalJniHandle(attributes);
            IntPtr native_subscriptionLists = global::Android.Runtime.JavaDictionary<string, System.Collections.Generic.ICollection<global::Com.Elnonix.Contacts.Scope>>.ToLocalJniHandle(subscriptionLists);
            IntPtr native_associatedChannels = global::Android.Runtime.JavaList<global::Com.Elnonix.Contacts.ConflictEvent.ChannelInfo>.ToLocalJniHandle(associatedChannels);
            // The user id becomes a Java string and fills the fifth and last parameter of the
            // signature.
            IntPtr native_conflictingNameUserId = JNIEnv.NewString(conflictingNameUserId);
            try
            {
                // The five stack slots are filled in the exact order of the signature: Map, Map,
                // Map, List, String. Swapping any two would hand Java a reference of the wrong
                // type.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(native_tagGroups);
                __args[1] = new JniArgumentValue(native_attributes);
                __args[2] = new JniArgumentValue(native_subscriptionLists);
                __args[3] = new JniArgumentValue(native_associatedChannels);
                __args[4] = new JniArgumentValue(native_conflictingNameUserId);
                // This follows the same Start, SetHandle, Finish order as the parameterless
                // constructor, and both Start and Finish receive __args.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // This block runs even when the Java constructor throws, releasing every local
                // reference created above.
                JNIEnv.DeleteLocalRef(native_tagGroups);
                JNIEnv.DeleteLocalRef(native_attributes);
                JNIEnv.DeleteLocalRef(native_subscriptionLists);
                JNIEnv.DeleteLocalRef(native_associatedChannels);
                JNIEnv.DeleteLocalRef(native_conflictingNameUserId);
                // KeepAlive keeps the managed collections reachable until after the JNI calls, so
                // they cannot be collected while Java still works from handles made from them. The
                // string needs no such guard because NewString produced a separate Java object.
                global::System.GC.KeepAlive(tagGroups);
                global::System.GC.KeepAlive(attributes);
                global::System.GC.KeepAlive(subscriptionLists);
                global::System.GC.KeepAlive(associatedChannels);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='ConflictEvent']/method[@name='getAssociatedChannels' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Contacts.ConflictEvent.ChannelInfo> AssociatedChannels
        {
            [global::Android.Runtime.Register("getAssociatedChannels", "()Ljava/util/List;", "")]
            get
            {
                // Every read calls getAssociatedChannels again and wraps the returned
                // java.util.List as an IList of ChannelInfo; store the result in a local when
                // reading it more than once.
                const string __id = "getAssociatedChannels.()Ljava/util/List;";
                return global::Android.Runtime.JavaList<global::Com.Elnonix.Contacts.ConflictEvent.ChannelInfo>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='ConflictEvent']/method[@name='getAttributes' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::ElnoNix.Json.JsonValue> Attributes
        {
            [global::Android.Runtime.Register("getAttributes", "()Ljava/util/Map;", "")]
            get
            {
                const string __id = "getAttributes.()Ljava/util/Map;";
                // Attribute values arrive as JsonValue wrappers under string keys. Like every
                // getter here, the Java accessor is called nonvirtually, which matches the sealed
                // class.
                return global::Android.Runtime.JavaDictionary<string, global::ElnoNix.Json.JsonValue>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='ConflictEvent']/method[@name='getConflictingNameUserId' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
        public unsafe string ConflictingNameUserId
        {
            [global::Android.Runtime.Register("getConflictingNameUserId", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getConflictingNameUserId.()Ljava/lang/String;";
                // JNIEnv.GetString turns the returned Java string into a .NET string and releases
                // its local reference.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='ConflictEvent']/method[@name='getSubscriptionLists' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
        public unsafe global::System.Collections.Generic.IDictionary<string, System.Collections.Generic.ICollection<global::Com.Elnonix.Contacts.Scope>> SubscriptionLists
        {
            [global::Android.Runtime.Register("getSubscriptionLists", "()Ljava/util/Map;", "")]
            get
            {
                const string __id = "getSubscriptionLists.()Ljava/util/Map;";
                // Each string key maps to an ICollection of Scope wrappers, wrapped around the
                // java.util.Map that the accessor returns.
                return global::Android.Runtime.JavaDictionary<string, System.Collections.Generic.ICollection<global::Com.Elnonix.Contacts.Scope>>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='ConflictEvent']/method[@name='getTagGroups' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
        public unsafe global::System.Collections.Generic.IDictionary<string, System.Collections.Generic.ICollection<string>> TagGroups
        {
            [global::Android.Runtime.Register("getTagGroups", "()Ljava/util/Map;", "")]
            get
            {
                const string __id = "getTagGroups.()Ljava/util/Map;";
                // Each string key maps to an ICollection of strings; as with the other maps, the
                // Java getter runs again on every read.
                return global::Android.Runtime.JavaDictionary<string, System.Collections.Generic.ICollection<string>>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The type initializer sets this field; its JNI name has no "$", so it names the outer
        /// class, while ChannelInfo keeps its own table below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/contacts/ConflictEvent", typeof(ConflictEvent));

        /// <summary>
        /// Binds the nested Java class ConflictEvent$ChannelInfo. Its constructor takes no outer
        /// ConflictEvent, so each instance stands alone and can be built before it is placed in
        /// associatedChannels.
        /// </summary>
        [global::Android.Runtime.Register("com/elnonix/contacts/ConflictEvent$ChannelInfo", DoNotGenerateAcw=true)]
        public sealed class ChannelInfo : global::Java.Lang.Object
        {
            internal static new IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// This wraps an existing Java ChannelInfo, for example one read from
            /// AssociatedChannels; transfer decides whether javaReference is adopted.
            /// </summary>
            internal ChannelInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='ConflictEvent.ChannelInfo']/constructor[@name='ConflictEvent.ChannelInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.contacts.ChannelType']]"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
            [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Lcom/elnonix/contacts/ChannelType;)V", "")]
            public unsafe ChannelInfo(string channelId, global::Com.Elnonix.Contacts.ChannelType channelType) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // As in ConflictEvent, a non-zero handle means the peer is already bound, so
                // construction stops here.
                if (Handle != IntPtr.Zero)
                    return;

                // Only channelId needs a new local reference. channelType already has a Java peer,
                // so its existing handle is passed and nothing is deleted for it.
                IntPtr native_channelId = JNIEnv.NewString(channelId);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(native_channelId);
                    // A null channelType is sent as IntPtr.Zero, which is a Java null. Otherwise
                    // the cast to Java.Lang.Object reaches the handle that the enum wrapper holds.
                    __args[1] = new JniArgumentValue((channelType == null) ? IntPtr.Zero : ((global::Java.Lang.Object)channelType).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Lcom/elnonix/contacts/ChannelType;)V", GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Lcom/elnonix/contacts/ChannelType;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_channelId);
                    // channelType must stay reachable until this point because only its raw handle
                    // sits in __args. If its wrapper were collected during the call, that handle
                    // could be released while Java still uses it.
                    global::System.GC.KeepAlive(channelType);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='ConflictEvent.ChannelInfo']/method[@name='getChannelId' and count(parameter)=0]"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
            public unsafe string ChannelId
            {
                [global::Android.Runtime.Register("getChannelId", "()Ljava/lang/String;", "")]
                get
                {
                    const string __id = "getChannelId.()Ljava/lang/String;";
                    // The Java channel id is converted with JNIEnv.GetString, which also releases
                    // the returned local reference.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='ConflictEvent.ChannelInfo']/method[@name='getChannelType' and count(parameter)=0]"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This code is generated. Simplicity and consistency are more important.")]
            public unsafe global::Com.Elnonix.Contacts.ChannelType ChannelType
            {
                [global::Android.Runtime.Register("getChannelType", "()Lcom/elnonix/contacts/ChannelType;", "")]
                get
                {
                    const string __id = "getChannelType.()Lcom/elnonix/contacts/ChannelType;";
                    // The returned Java enum reference is wrapped by GetObject, which takes
                    // ownership of the local reference, giving a managed ChannelType.
                    return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.ChannelType>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The key is the JNI binary name with "$", which is how the JVM names nested classes;
            /// a dot in its place would make the class lookup fail.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/contacts/ConflictEvent$ChannelInfo", typeof(ChannelInfo));
        }
    }
}
