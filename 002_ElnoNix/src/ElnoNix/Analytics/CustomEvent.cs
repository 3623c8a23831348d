/*
 * Exposes a Java analytics event class, its builder and its companion object to .NET code through
 * JNI, and keeps no event data on the managed side: every value lives in the Java objects, and
 * each property or method here makes one JNI call. A caller gets a Builder from the
 * Builder(string) constructor, a static NewBuilder overload or a Companion NewBuilder overload. It
 * then chains AddProperty and Set calls, each of which converts its arguments to JNI values, calls
 * the matching Java method and wraps the returned reference. Build yields a CustomEvent whose
 * getters, Track and ToJsonValue go to that Java object the same way. Each of the three classes
 * shares one static member cache across all its instances. Every call keeps its managed arguments
 * alive and frees any Java strings it created before returning, so the raw handles it passes stay
 * valid.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;
using ElnoNix.Json;
using Java.Math;
using Com.Elnonix.Analytics.Templates;
using ElnoNix.Push;

namespace ElnoNix.Analytics
{
    /// <summary>
    /// Managed peer paired with the Java class named in Register; the only state it holds is the
    /// Java reference owned by the base class, so two reads of a getter can differ if the Java
    /// object changes between them. DoNotGenerateAcw is set because the Java class already exists
    /// and needs no Java-side callable wrapper for this type.
    /// </summary>
    [Register ("com/elnonix/analytics/CustomEvent", DoNotGenerateAcw = true)]
    public sealed class CustomEvent : Event, IJsonSerializable
    {
        /// <summary>
        /// Register ties each constant to the Java static field of that name, but a C# const is
        /// fixed into each caller when that caller is built. If the Java field's value changes, C#
        /// callers keep reading the value written here until this file changes and they are
        /// rebuilt.
        /// </summary>
        [Register ("CONVERSION_METADATA")]
        public const string ConversionMetadata = "conversion_metadata";

        [Register ("CONVERSION_SEND_ID")]
        public const string ConversionSendId = "conversion_send_id";

        [Register ("LAST_RECEIVED_METADATA")]
        public const string LastReceivedMetadata = "last_received_metadata";

        /// <summary>
        /// Nothing in this wrapper compares lengths against this value; any limit on names or
        /// strings is applied in Java, not in the managed calls below.
        /// </summary>
        [Register ("MAX_CHARACTER_LENGTH")]
        public const int MaxCharacterLength = 255;

        /// <summary>
        /// 65536 is 64 × 1024; like the length constant, no managed method here measures property
        /// size against it.
        /// </summary>
        [Register ("MAX_TOTAL_PROPERTIES_SIZE")]
        public const int MaxTotalPropertiesSize = 65536;

        [Register ("MCRAP_TRANSACTION_TYPE")]
        public const string McrapTransactionType = "ua_mcrap";

        [Register ("TEMPLATE_TYPE")]
        public const string TemplateType = "template_type";

        /// <summary>
        /// Per-class cache of the JNI class reference and of constructor and method IDs, keyed by
        /// the __id strings: "name.descriptor" for methods and the bare descriptor for
        /// constructors. It is static, so every CustomEvent instance shares it; Builder and
        /// Companion each have their own cache bound to their own Java class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/CustomEvent", typeof (CustomEvent));

        /// <summary>
        /// Raw JNI class handle taken from the shared cache; internal, so other code in this
        /// assembly can pass it straight to JNI calls that need the class.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The base types call this to find member IDs, so calls made through Event or
        /// Java.Lang.Object resolve against this Java class rather than a base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base class this Java class handle as the boundary between this peer type and
        /// its bases when it chooses how to dispatch a call.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass; because the class is sealed, every instance's
        /// runtime type equals this value.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java reference that already exists, as the
        /// GetObject&lt;CustomEvent&gt; calls in Track and Builder.Build do; transfer says whether
        /// this peer takes over the reference and frees it later.
        /// </summary>
        internal CustomEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Calling base with IntPtr.Zero creates an unbound peer. If Handle is already nonzero, the
        /// Java object was created first and is being given this managed peer, so the method
        /// returns at once instead of building a second Java object. Otherwise StartCreateInstance
        /// creates the Java object, SetHandle adopts the local reference as this peer's handle, and
        /// FinishCreateInstance runs the Java constructor with the same arguments. A null builder
        /// or marker is passed to Java as a null reference.
        /// </summary>
        [Register (".ctor", "(Lcom/elnonix/analytics/CustomEvent$Builder;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
        public unsafe CustomEvent (CustomEvent.Builder builder, global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Must match the Java constructor descriptor character for character; a mismatch only
            // shows up at run time, when the lookup in _members fails.
            const string __id = "(Lcom/elnonix/analytics/CustomEvent$Builder;Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

            if (Handle != IntPtr.Zero)
                return;

            try {
                // Arguments are placed on the stack for this one call; the array length must equal
                // the number of parameters in the descriptor, two here.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                // The runtime type is passed so the new Java object is bound to this exact managed
                // type rather than a base type.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                // TransferLocalRef makes this peer own the reference from here on; without this
                // step FinishCreateInstance would have no receiver to construct.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // The raw handles copied into __args belong to these managed wrappers; keeping the
                // wrappers alive until the JNI call returns stops a collection or finalizer from
                // releasing those Java references mid-call.
                global::System.GC.KeepAlive (builder);
                global::System.GC.KeepAlive (_constructor_marker);
            }
        }

        /// <summary>
        /// Calls Java getEventName nonvirtually, so this class's own Java implementation runs.
        /// GetString turns the result into a .NET string and deletes the local reference; a Java
        /// null comes back as a C# null.
        /// </summary>
        public unsafe string EventName {
            [Register ("getEventName", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getEventName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps the Java BigDecimal the getter returns; a null Java result gives a null wrapper,
        /// so callers must check before using it.
        /// </summary>
        public unsafe BigDecimal EventValue {
            [Register ("getEventValue", "()Ljava/math/BigDecimal;", "")]
            get {
                const string __id = "getEventValue.()Ljava/math/BigDecimal;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same nonvirtual string pattern as EventName; null if the Java side holds no interaction
        /// id.
        /// </summary>
        public unsafe string InteractionId {
            [Register ("getInteractionId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getInteractionId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads the interaction type paired with InteractionId; both come from the values the
        /// builder received through SetInteraction or SetMessageCenterInteraction, as far as Java
        /// keeps them.
        /// </summary>
        public unsafe string InteractionType {
            [Register ("getInteractionType", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getInteractionType.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Each read returns a fresh managed wrapper around whatever JsonMap reference Java hands
        /// back; whether that map is shared with the event or is a copy is decided in Java.
        /// </summary>
        public unsafe JsonMap Properties {
            [Register ("getProperties", "()Lcom/elnonix/json/JsonMap;", "")]
            get {
                const string __id = "getProperties.()Lcom/elnonix/json/JsonMap;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<JsonMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same string pattern; returns whatever Java holds for the transaction id, including null.
        /// </summary>
        public unsafe string TransactionId {
            [Register ("getTransactionId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getTransactionId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Unlike the getters above, this uses an abstract (virtual) invocation, because it
        /// implements an abstract member of Event and must reach the Java override through normal
        /// dispatch.
        /// </summary>
        public override unsafe EventType Type {
            [Register ("getType", "()Lcom/elnonix/analytics/EventType;", "")]
            get {
                const string __id = "getType.()Lcom/elnonix/analytics/EventType;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static factory: calls the Java static newBuilder on the CustomEvent class, not on the
        /// Companion. The C# overload is chosen by the argument's static type, so a bare null
        /// literal matches several one-argument overloads and will not compile without a cast.
        /// </summary>
        [Register ("newBuilder", "(Lcom/elnonix/analytics/templates/AccountEventTemplate$Type;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
        public static unsafe CustomEvent.Builder NewBuilder (AccountEventTemplate.Type type)
        {
            const string __id = "newBuilder.(Lcom/elnonix/analytics/templates/AccountEventTemplate$Type;)Lcom/elnonix/analytics/CustomEvent$Builder;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // The cast reaches Handle through Java.Lang.Object; a null type becomes a zero
                // handle, which newBuilder receives as a Java null.
                __args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (type);
            }
        }

        /// <summary>
        /// Same as the one-argument account overload, with the properties object appended as the
        /// second JNI argument; both wrappers are kept alive until the call returns.
        /// </summary>
        [Register ("newBuilder", "(Lcom/elnonix/analytics/templates/AccountEventTemplate$Type;Lcom/elnonix/analytics/templates/AccountEventTemplate$Properties;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
        public static unsafe CustomEvent.Builder NewBuilder (AccountEventTemplate.Type type, AccountEventTemplate.Properties properties)
        {
            const string __id = "newBuilder.(Lcom/elnonix/analytics/templates/AccountEventTemplate$Type;Lcom/elnonix/analytics/templates/AccountEventTemplate$Properties;)Lcom/elnonix/analytics/CustomEvent$Builder;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((properties == null) ? IntPtr.Zero : properties.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (type);
                global::System.GC.KeepAlive (properties);
            }
        }

        /// <summary>
        /// Media variant of the static factory; the type argument is converted to its handle
        /// directly, without a cast.
        /// </summary>
        [Register ("newBuilder", "(Lcom/elnonix/analytics/templates/MediaEventTemplate$Type;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
        public static unsafe CustomEvent.Builder NewBuilder (MediaEventTemplate.Type type)
        {
            const string __id = "newBuilder.(Lcom/elnonix/analytics/templates/MediaEventTemplate$Type;)Lcom/elnonix/analytics/CustomEvent$Builder;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : type.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (type);
            }
        }

        /// <summary>
        /// Media type plus media properties; a null for either one reaches Java as a null
        /// reference.
        /// </summary>
        [Register ("newBuilder", "(Lcom/elnonix/analytics/templates/MediaEventTemplate$Type;Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
        public static unsafe CustomEvent.Builder NewBuilder (MediaEventTemplate.Type type, MediaEventTemplate.Properties properties)
        {
            const string __id = "newBuilder.(Lcom/elnonix/analytics/templates/MediaEventTemplate$Type;Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties;)Lcom/elnonix/analytics/CustomEvent$Builder;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : type.Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((properties == null) ? IntPtr.Zero : properties.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (type);
                global::System.GC.KeepAlive (properties);
            }
        }

        /// <summary>
        /// Retail variant; returns a new managed wrapper around the Builder reference Java returns.
        /// </summary>
        [Register ("newBuilder", "(Lcom/elnonix/analytics/templates/RetailEventTemplate$Type;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
        public static unsafe CustomEvent.Builder NewBuilder (RetailEventTemplate.Type type)
        {
            const string __id = "newBuilder.(Lcom/elnonix/analytics/templates/RetailEventTemplate$Type;)Lcom/elnonix/analytics/CustomEvent$Builder;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : type.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (type);
            }
        }

        /// <summary>
        /// Retail type plus retail properties, passed in that order to match the descriptor.
        /// </summary>
        [Register ("newBuilder", "(Lcom/elnonix/analytics/templates/RetailEventTemplate$Type;Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
        public static unsafe CustomEvent.Builder NewBuilder (RetailEventTemplate.Type type, RetailEventTemplate.Properties properties)
        {
            const string __id = "newBuilder.(Lcom/elnonix/analytics/templates/RetailEventTemplate$Type;Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties;)Lcom/elnonix/analytics/CustomEvent$Builder;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : type.Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((properties == null) ? IntPtr.Zero : properties.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (type);
                global::System.GC.KeepAlive (properties);
            }
        }

        /// <summary>
        /// Search variant; like the account overloads, it reaches the handle through a cast to
        /// Java.Lang.Object.
        /// </summary>
        [Register ("newBuilder", "(Lcom/elnonix/analytics/templates/SearchEventTemplate$Type;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
        public static unsafe CustomEvent.Builder NewBuilder (SearchEventTemplate.Type type)
        {
            const string __id = "newBuilder.(Lcom/elnonix/analytics/templates/SearchEventTemplate$Type;)Lcom/elnonix/analytics/CustomEvent$Builder;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (type);
            }
        }

        /// <summary>
        /// Search type plus search properties; both are kept alive across the static call.
        /// </summary>
        [Register ("newBuilder", "(Lcom/elnonix/analytics/templates/SearchEventTemplate$Type;Lcom/elnonix/analytics/templates/SearchEventTemplate$Properties;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
        public static unsafe CustomEvent.Builder NewBuilder (SearchEventTemplate.Type type, SearchEventTemplate.Properties properties)
        {
            const string __id = "newBuilder.(Lcom/elnonix/analytics/templates/SearchEventTemplate$Type;Lcom/elnonix/analytics/templates/SearchEventTemplate$Properties;)Lcom/elnonix/analytics/CustomEvent$Builder;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((properties == null) ? IntPtr.Zero : properties.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (type);
                global::System.GC.KeepAlive (properties);
            }
        }

        /// <summary>
        /// NewString copies the name into a new Java string local reference, and a null name gives
        /// a zero handle that Java sees as null. The finally deletes that reference even if
        /// newBuilder throws, since local references otherwise pile up until the native frame
        /// returns.
        /// </summary>
        [Register ("newBuilder", "(Ljava/lang/String;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
        public static unsafe CustomEvent.Builder NewBuilder (string name)
        {
            const string __id = "newBuilder.(Ljava/lang/String;)Lcom/elnonix/analytics/CustomEvent$Builder;";
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        /// <summary>
        /// Implements IJsonSerializable through an abstract (virtual) call, so the Java class's own
        /// toJsonValue runs; the JsonValue wrapper is built fresh on each call.
        /// </summary>
        [Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
        public unsafe JsonValue ToJsonValue ()
        {
            const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls Java track nonvirtually and wraps the CustomEvent reference it returns, which
        /// allows chaining such as builder.Build().Track(); what tracking records and where is
        /// decided in Java.
        /// </summary>
        [Register ("track", "()Lcom/elnonix/analytics/CustomEvent;", "")]
        public unsafe CustomEvent Track ()
        {
            const string __id = "track.()Lcom/elnonix/analytics/CustomEvent;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<CustomEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Fluent builder: each Add or Set call changes the Java builder and returns a managed
        /// wrapper around the reference Java returns. The usual order is create, then add or set
        /// values, then Build; the getters read the Java builder's current state at any point.
        /// </summary>
        [Register ("com/elnonix/analytics/CustomEvent$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Cache of class and method IDs for the Java Builder class, shared by every Builder
            /// wrapper; separate from the outer class's cache even where method names match.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/CustomEvent$Builder", typeof (Builder));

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

            /// <summary>
            /// Used by every GetObject&lt;CustomEvent.Builder&gt; call in this file to wrap the
            /// builder reference Java returns.
            /// </summary>
            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Same two-step construction as the CustomEvent constructor. The event name becomes a
            /// Java string local reference that is deleted only after FinishCreateInstance has run
            /// the Java constructor, so the string is still valid while Java reads it. A null name
            /// reaches Java as null.
            /// </summary>
            [Register (".ctor", "(Ljava/lang/String;)V", "")]
            public unsafe Builder (string eventName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Ljava/lang/String;)V";

                if (Handle != IntPtr.Zero)
                    return;

                IntPtr native_eventName = JNIEnv.NewString (eventName);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_eventName);
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_eventName);
                }
            }

            /// <summary>
            /// Reads the name the Java builder was created with; each access is one nonvirtual JNI
            /// call.
            /// </summary>
            public unsafe string EventName {
                [Register ("getEventName", "()Ljava/lang/String;", "")]
                get {
                    const string __id = "getEventName.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Returns the value last passed to SetInAppContext as far as Java keeps it, wrapped
            /// anew on each read.
            /// </summary>
            public unsafe JsonValue InAppContext {
                [Register ("getInAppContext", "()Lcom/elnonix/json/JsonValue;", "")]
                get {
                    const string __id = "getInAppContext.()Lcom/elnonix/json/JsonValue;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Interaction id as set through SetInteraction or SetMessageCenterInteraction; null if
            /// neither was called, unless Java supplies a default.
            /// </summary>
            public unsafe string InteractionId {
                [Register ("getInteractionId", "()Ljava/lang/String;", "")]
                get {
                    const string __id = "getInteractionId.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Interaction type, the first argument of SetInteraction.
            /// </summary>
            public unsafe string InteractionType {
                [Register ("getInteractionType", "()Ljava/lang/String;", "")]
                get {
                    const string __id = "getInteractionType.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Wraps the java.util.Map that getProperties returns in a JavaDictionary, so reads and
            /// writes on the returned dictionary go through JNI to that Java map. Whether changing
            /// it changes the builder depends on whether Java returns its own map or a copy.
            /// </summary>
            public unsafe IDictionary<string, JsonValue> Properties {
                [Register ("getProperties", "()Ljava/util/Map;", "")]
                get {
                    const string __id = "getProperties.()Ljava/util/Map;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return JavaDictionary<string, JsonValue>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads the Java builder's push send id with one nonvirtual call; null comes back as
            /// null.
            /// </summary>
            public unsafe string PushSendId {
                [Register ("getPushSendId", "()Ljava/lang/String;", "")]
                get {
                    const string __id = "getPushSendId.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads the value last given to SetTemplateType, as Java stores it.
            /// </summary>
            public unsafe string TemplateType {
                [Register ("getTemplateType", "()Ljava/lang/String;", "")]
                get {
                    const string __id = "getTemplateType.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads the value last given to SetTransactionId.
            /// </summary>
            public unsafe string TransactionId {
                [Register ("getTransactionId", "()Ljava/lang/String;", "")]
                get {
                    const string __id = "getTransactionId.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The builder's event value, named Value here but EventValue on the built CustomEvent;
            /// null until a value is set, unless Java supplies a default.
            /// </summary>
            public unsafe BigDecimal Value {
                [Register ("getValue", "()Ljava/math/BigDecimal;", "")]
                get {
                    const string __id = "getValue.()Ljava/math/BigDecimal;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// C# picks the AddProperty overload from the value's static type: true goes here (Java
            /// Z), 5 goes to int (I), a value such as 3000000000 or 5L goes to long (J), 5.0 or 5f
            /// goes to double (D), and a byte or short goes to int. A bare null value matches both
            /// the string and IJsonSerializable overloads and needs a cast.
            /// </summary>
            [Register ("addProperty", "(Ljava/lang/String;Z)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder AddProperty (string name, bool value)
            {
                const string __id = "addProperty.(Ljava/lang/String;Z)Lcom/elnonix/analytics/CustomEvent$Builder;";
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_name);
                    // A bool is sent as a JNI boolean; the name string is the only JNI reference
                    // this call creates.
                    __args [1] = new global::Java.Interop.JniArgumentValue (value);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// The explicit cast from the interface to Java.Lang.Object is checked at run time, so
            /// an IJsonSerializable implemented by a class not derived from Java.Lang.Object throws
            /// InvalidCastException before any Java call; the finally still deletes the name
            /// string. A null value is passed as a Java null.
            /// </summary>
            [Register ("addProperty", "(Ljava/lang/String;Lcom/elnonix/json/JsonSerializable;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder AddProperty (string name, IJsonSerializable value)
            {
                const string __id = "addProperty.(Ljava/lang/String;Lcom/elnonix/json/JsonSerializable;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_name);
                    __args [1] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                    global::System.GC.KeepAlive (value);
                }
            }

            /// <summary>
            /// Receives double values and, by implicit widening, float values too; NaN and
            /// infinities are passed through unchanged for Java to handle.
            /// </summary>
            [Register ("addProperty", "(Ljava/lang/String;D)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder AddProperty (string name, double value)
            {
                const string __id = "addProperty.(Ljava/lang/String;D)Lcom/elnonix/analytics/CustomEvent$Builder;";
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_name);
                    __args [1] = new global::Java.Interop.JniArgumentValue (value);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// Java int; the name goes over as a new local string reference that the finally always
            /// frees.
            /// </summary>
            [Register ("addProperty", "(Ljava/lang/String;I)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder AddProperty (string name, int value)
            {
                const string __id = "addProperty.(Ljava/lang/String;I)Lcom/elnonix/analytics/CustomEvent$Builder;";
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_name);
                    __args [1] = new global::Java.Interop.JniArgumentValue (value);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// Both strings are converted before the try, and both local references are deleted
            /// afterwards; a null value reaches Java as null, not as the text "null".
            /// </summary>
            [Register ("addProperty", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder AddProperty (string name, string value)
            {
                const string __id = "addProperty.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                IntPtr native_name = JNIEnv.NewString (name);
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_name);
                    __args [1] = new global::Java.Interop.JniArgumentValue (native_value);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// A 64-bit value keeps full precision here, unlike the double overload; for example,
            /// 9007199254740993L arrives in Java unchanged.
            /// </summary>
            [Register ("addProperty", "(Ljava/lang/String;J)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder AddProperty (string name, long value)
            {
                const string __id = "addProperty.(Ljava/lang/String;J)Lcom/elnonix/analytics/CustomEvent$Builder;";
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_name);
                    __args [1] = new global::Java.Interop.JniArgumentValue (value);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// Calls Java build nonvirtually and wraps the result as a CustomEvent through its
            /// internal constructor. Any check or exception comes from Java and reaches the caller
            /// as a managed exception; this wrapper adds no checks of its own.
            /// </summary>
            [Register ("build", "()Lcom/elnonix/analytics/CustomEvent;", "")]
            public unsafe CustomEvent Build ()
            {
                const string __id = "build.()Lcom/elnonix/analytics/CustomEvent;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<CustomEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Passes the push message's handle so the Java builder can read attribution from it;
            /// the wrapper is kept alive across the call, and null is sent as a Java null.
            /// </summary>
            [Register ("setAttribution", "(Lcom/elnonix/push/PushMessage;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder SetAttribution (PushMessage pushMessage)
            {
                const string __id = "setAttribution.(Lcom/elnonix/push/PushMessage;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((pushMessage == null) ? IntPtr.Zero : pushMessage.Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (pushMessage);
                }
            }

            /// <summary>
            /// Also receives long arguments, since C# widens long only to double here, and
            /// precision is lost past 2^53: 9007199254740993L becomes 9007199254740992.0 before
            /// Java sees it.
            /// </summary>
            [Register ("setEventValue", "(D)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder SetEventValue (double value)
            {
                const string __id = "setEventValue.(D)Lcom/elnonix/analytics/CustomEvent$Builder;";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Chosen for int, short and byte arguments; SetEventValue(42) sends the JNI int 42.
            /// </summary>
            [Register ("setEventValue", "(I)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder SetEventValue (int value)
            {
                const string __id = "setEventValue.(I)Lcom/elnonix/analytics/CustomEvent$Builder;";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// The string is passed to Java as is; whether and how it becomes a number is decided
            /// in Java, and a null string arrives as Java null.
            /// </summary>
            [Register ("setEventValue", "(Ljava/lang/String;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder SetEventValue (string value)
            {
                const string __id = "setEventValue.(Ljava/lang/String;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Carries an exact decimal. The double overload can only pass the nearest binary
            /// value, so 0.1 would arrive as 0.1000000000000000055511151231257827...
            /// </summary>
            [Register ("setEventValue", "(Ljava/math/BigDecimal;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder SetEventValue (BigDecimal value)
            {
                const string __id = "setEventValue.(Ljava/math/BigDecimal;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }

            /// <summary>
            /// Sends the JsonValue's handle, or Java null for a null value, and keeps the wrapper
            /// alive until the call returns.
            /// </summary>
            [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
            [Register ("setInAppContext", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder SetInAppContext (JsonValue value)
            {
                const string __id = "setInAppContext.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }

            /// <summary>
            /// Both parameters are strings, so swapping type and id still compiles and only shows
            /// up in the data; the type goes first to match the descriptor.
            /// </summary>
            [Register ("setInteraction", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder SetInteraction (string interactionType, string interactionId)
            {
                const string __id = "setInteraction.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                IntPtr native_interactionType = JNIEnv.NewString (interactionType);
                IntPtr native_interactionId = JNIEnv.NewString (interactionId);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_interactionType);
                    __args [1] = new global::Java.Interop.JniArgumentValue (native_interactionId);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_interactionType);
                    JNIEnv.DeleteLocalRef (native_interactionId);
                }
            }

            /// <summary>
            /// Takes a single message id; what interaction type Java records with it is set in
            /// Java, not here.
            /// </summary>
            [Register ("setMessageCenterInteraction", "(Ljava/lang/String;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder SetMessageCenterInteraction (string richPushMessageId)
            {
                const string __id = "setMessageCenterInteraction.(Ljava/lang/String;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                IntPtr native_richPushMessageId = JNIEnv.NewString (richPushMessageId);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_richPushMessageId);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_richPushMessageId);
                }
            }

            /// <summary>
            /// Sends a whole JsonMap; how it combines with values added earlier through AddProperty
            /// is decided in Java.
            /// </summary>
            [Register ("setProperties", "(Lcom/elnonix/json/JsonMap;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder SetProperties (JsonMap properties)
            {
                const string __id = "setProperties.(Lcom/elnonix/json/JsonMap;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((properties == null) ? IntPtr.Zero : properties.Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (properties);
                }
            }

            /// <summary>
            /// Sends the template type string, or Java null for null, and frees the local reference
            /// afterwards.
            /// </summary>
            [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
            [Register ("setTemplateType", "(Ljava/lang/String;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder SetTemplateType (string templateType)
            {
                const string __id = "setTemplateType.(Ljava/lang/String;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                IntPtr native_templateType = JNIEnv.NewString (templateType);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_templateType);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_templateType);
                }
            }

            /// <summary>
            /// Same single-string pattern as SetTemplateType, targeting Java setTransactionId.
            /// </summary>
            [Register ("setTransactionId", "(Ljava/lang/String;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder SetTransactionId (string transactionId)
            {
                const string __id = "setTransactionId.(Ljava/lang/String;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                IntPtr native_transactionId = JNIEnv.NewString (transactionId);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_transactionId);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_transactionId);
                }
            }
        }

        /// <summary>
        /// Wraps a Java companion object. Its NewBuilder overloads are instance calls with this
        /// wrapper as the receiver, unlike the outer class's static NewBuilder overloads, which
        /// call class-level static methods.
        /// </summary>
        [Register ("com/elnonix/analytics/CustomEvent$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// Cache bound to the Java companion class and shared by all Companion wrappers.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/CustomEvent$Companion", typeof (Companion));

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

            /// <summary>
            /// Used when the runtime wraps an existing Java companion reference.
            /// </summary>
            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java companion instance through the same unbound-then-construct steps
            /// as the other constructors; the marker argument only selects this JVM constructor
            /// descriptor.
            /// </summary>
            [Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

                if (Handle != IntPtr.Zero)
                    return;

                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (_constructor_marker);
                }
            }

            /// <summary>
            /// Calls newBuilder nonvirtually on the Java object behind this wrapper, so the wrapper
            /// must still hold a live Java reference; null type becomes Java null.
            /// </summary>
            [Register ("newBuilder", "(Lcom/elnonix/analytics/templates/AccountEventTemplate$Type;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder NewBuilder (AccountEventTemplate.Type type)
            {
                const string __id = "newBuilder.(Lcom/elnonix/analytics/templates/AccountEventTemplate$Type;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (type);
                }
            }

            /// <summary>
            /// Account type and properties passed as a pair to the companion instance method.
            /// </summary>
            [Register ("newBuilder", "(Lcom/elnonix/analytics/templates/AccountEventTemplate$Type;Lcom/elnonix/analytics/templates/AccountEventTemplate$Properties;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder NewBuilder (AccountEventTemplate.Type type, AccountEventTemplate.Properties properties)
            {
                const string __id = "newBuilder.(Lcom/elnonix/analytics/templates/AccountEventTemplate$Type;Lcom/elnonix/analytics/templates/AccountEventTemplate$Properties;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                    __args [1] = new global::Java.Interop.JniArgumentValue ((properties == null) ? IntPtr.Zero : properties.Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (type);
                    global::System.GC.KeepAlive (properties);
                }
            }

            /// <summary>
            /// Media variant on the companion; passes the type's handle without a cast.
            /// </summary>
            [Register ("newBuilder", "(Lcom/elnonix/analytics/templates/MediaEventTemplate$Type;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder NewBuilder (MediaEventTemplate.Type type)
            {
                const string __id = "newBuilder.(Lcom/elnonix/analytics/templates/MediaEventTemplate$Type;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : type.Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (type);
                }
            }

            /// <summary>
            /// Media type plus properties; both wrappers stay alive until the instance call
            /// returns.
            /// </summary>
            [Register ("newBuilder", "(Lcom/elnonix/analytics/templates/MediaEventTemplate$Type;Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder NewBuilder (MediaEventTemplate.Type type, MediaEventTemplate.Properties properties)
            {
                const string __id = "newBuilder.(Lcom/elnonix/analytics/templates/MediaEventTemplate$Type;Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : type.Handle);
                    __args [1] = new global::Java.Interop.JniArgumentValue ((properties == null) ? IntPtr.Zero : properties.Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (type);
                    global::System.GC.KeepAlive (properties);
                }
            }

            /// <summary>
            /// Retail variant; returns a new Builder wrapper around the companion's result.
            /// </summary>
            [Register ("newBuilder", "(Lcom/elnonix/analytics/templates/RetailEventTemplate$Type;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder NewBuilder (RetailEventTemplate.Type type)
            {
                const string __id = "newBuilder.(Lcom/elnonix/analytics/templates/RetailEventTemplate$Type;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : type.Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (type);
                }
            }

            /// <summary>
            /// Retail type plus properties, in descriptor order.
            /// </summary>
            [Register ("newBuilder", "(Lcom/elnonix/analytics/templates/RetailEventTemplate$Type;Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder NewBuilder (RetailEventTemplate.Type type, RetailEventTemplate.Properties properties)
            {
                const string __id = "newBuilder.(Lcom/elnonix/analytics/templates/RetailEventTemplate$Type;Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : type.Handle);
                    __args [1] = new global::Java.Interop.JniArgumentValue ((properties == null) ? IntPtr.Zero : properties.Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (type);
                    global::System.GC.KeepAlive (properties);
                }
            }

            /// <summary>
            /// Search variant; reaches the type's handle through a cast to Java.Lang.Object.
            /// </summary>
            [Register ("newBuilder", "(Lcom/elnonix/analytics/templates/SearchEventTemplate$Type;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder NewBuilder (SearchEventTemplate.Type type)
            {
                const string __id = "newBuilder.(Lcom/elnonix/analytics/templates/SearchEventTemplate$Type;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (type);
                }
            }

            /// <summary>
            /// Search type plus properties; a null in either position reaches Java as null.
            /// </summary>
            [Register ("newBuilder", "(Lcom/elnonix/analytics/templates/SearchEventTemplate$Type;Lcom/elnonix/analytics/templates/SearchEventTemplate$Properties;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder NewBuilder (SearchEventTemplate.Type type, SearchEventTemplate.Properties properties)
            {
                const string __id = "newBuilder.(Lcom/elnonix/analytics/templates/SearchEventTemplate$Type;Lcom/elnonix/analytics/templates/SearchEventTemplate$Properties;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                    __args [1] = new global::Java.Interop.JniArgumentValue ((properties == null) ? IntPtr.Zero : properties.Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (type);
                    global::System.GC.KeepAlive (properties);
                }
            }

            /// <summary>
            /// Converts the name to a Java string local reference, calls the companion's newBuilder
            /// with this wrapper as receiver, and deletes the string in the finally even if Java
            /// throws.
            /// </summary>
            [Register ("newBuilder", "(Ljava/lang/String;)Lcom/elnonix/analytics/CustomEvent$Builder;", "")]
            public unsafe CustomEvent.Builder NewBuilder (string name)
            {
                const string __id = "newBuilder.(Ljava/lang/String;)Lcom/elnonix/analytics/CustomEvent$Builder;";
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_name);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<CustomEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }
        }
    }
}
