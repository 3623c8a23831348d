/*
 * Exposes Java media-analytics event classes to .NET through JNI. Each managed class wraps a Java
 * object handle and forwards its members to the Java member named in its Register attribute.
 * Properties carries the event fields and yields a JsonValue. Builder gathers the same fields
 * through chained setters, and Build turns them into a Properties; Companion.NewBuilder and the
 * static Properties.NewBuilder also return a Builder. Type is an abstract base: Browsed, Consumed
 * and Starred read a Java static INSTANCE field, while Shared is constructed with a source and
 * medium. Each constructor follows the same order: marshal the arguments, start the Java instance,
 * attach its handle, finish creation, then release temporary references.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Internal;
using JavaObject = Java.Lang.Object;

namespace Com.Elnonix.Analytics.Templates
{
    /// <summary>
    /// Abstract wrapper for the Java class named in the attribute. DoNotGenerateAcw means no Java
    /// callable wrapper is produced for it; it maps onto that existing Java class.
    /// </summary>
    [Register("com/elnonix/analytics/templates/MediaEventTemplate", DoNotGenerateAcw = true)]
    public abstract class MediaEventTemplate : JavaObject
    {
        /// <summary>
        /// Because this is a C# const, the value "media" is compiled into every caller and is never
        /// read from the Java TEMPLATE_NAME field at run time. The two can only drift apart if one
        /// side is edited alone.
        /// </summary>
        [Register("TEMPLATE_NAME")]
        public const string TemplateName = "media";

        /// <summary>
        /// JNI class handle for the Java class, taken from the peer-member table below. Nested
        /// classes and the invoker each declare their own, so every class answers with its own Java
        /// class.
        /// </summary>
        internal static nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Points the base Java.Lang.Object at this class's member table, so inherited member calls
        /// resolve against this Java class and not a base one.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the same Java class handle as class_ref. The base object uses it as the boundary
        /// class when it needs this exact wrapper type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the managed type registered in _members. System.Type is written in full because,
        /// inside these classes, the bare name Type resolves to the nested Type class or, within
        /// Properties, to the Type property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one; transfer says whether
        /// this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected MediaEventTemplate(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Selects the Java constructor whose last parameter is a Kotlin DefaultConstructorMarker.
        /// The marker only picks this overload, and a null marker is sent as a null JNI reference.
        /// </summary>
        [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
        public unsafe MediaEventTemplate(DefaultConstructorMarker _constructor_marker)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when this managed object is being built for a Java instance
            // that exists; creating another Java object here would leave one of the two unbound.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
            try
            {
                // One stack slot per Java parameter, in signature order. The memory is freed when
                // the constructor returns, so it must not be kept.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
                // Passing GetType() rather than typeof(MediaEventTemplate) lets a managed subclass
                // get its own Java type created.
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                // The wrapper takes over the new local reference, so it owns the Java object from
                // here on. The handle is attached before FinishCreateInstance so the object is
                // already bound to this wrapper while construction completes.
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the marker wrapper reachable until the JNI calls are done, so its handle
                // stays valid while Java may still read it.
                GC.KeepAlive(_constructor_marker);
            }
        }

        /// <summary>
        /// Static member table that binds method and field lookups to the Java class by its JNI
        /// name. The string must match the Register name exactly, or every lookup through this
        /// table fails.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/elnonix/analytics/templates/MediaEventTemplate", typeof(MediaEventTemplate));

        /// <summary>
        /// Sealed wrapper for the Java event-properties object. The IJsonSerializable interface is
        /// met through ToJsonValue.
        /// </summary>
        [Register("com/elnonix/analytics/templates/MediaEventTemplate$Properties", DoNotGenerateAcw = true)]
        public sealed class Properties : JavaObject, ElnoNix.Json.IJsonSerializable
        {
            internal static nint class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override nint ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used when an existing Java Properties object, such as the result of Builder.Build,
            /// needs a managed wrapper.
            /// </summary>
            internal Properties(nint javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Calls the Java no-argument constructor. With no parameters, null is passed as the
            /// argument pointer.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Properties()
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                {
                    return;
                }

                JniObjectReference created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// Full constructor. The argument order must match the JNI signature exactly: six
            /// strings, a nullable Java Boolean for isFeature, a primitive boolean for isLTV, then
            /// source and medium.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;ZLjava/lang/String;Ljava/lang/String;)V", "")]
            public unsafe Properties(string id, string category, string type, string eventDescription, string author, string publishedDate, Java.Lang.Boolean isFeature, bool isLTV, string source, string medium)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                {
                    return;
                }

                const string signature = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;ZLjava/lang/String;Ljava/lang/String;)V";
                // Each managed string becomes a Java string through its own JNI local reference.
                // All eight are created before the try block, so the finally block can delete
                // every one of them.
                nint idRef = JNIEnv.NewString(id);
                nint categoryRef = JNIEnv.NewString(category);
                nint typeRef = JNIEnv.NewString(type);
                nint descriptionRef = JNIEnv.NewString(eventDescription);
                nint authorRef = JNIEnv.NewString(author);
                nint publishedDateRef = JNIEnv.NewString(publishedDate);
                nint sourceRef = JNIEnv.NewString(source);
                nint mediumRef = JNIEnv.NewString(medium);
                // The finally block runs even if the Java constructor throws, so the string local
                // references are always released and do not build up in the thread's local
                // reference table.
                try
                {
                    // Ten slots, one per Java parameter. Slot indices must follow the signature,
                    // for example isFeature at 6 and isLTV at 7, because JNI gets no names, only
                    // positions.
                    JniArgumentValue* args = stackalloc JniArgumentValue[10];
                    args[0] = new JniArgumentValue(idRef);
                    args[1] = new JniArgumentValue(categoryRef);
                    args[2] = new JniArgumentValue(typeRef);
                    args[3] = new JniArgumentValue(descriptionRef);
                    args[4] = new JniArgumentValue(authorRef);
                    args[5] = new JniArgumentValue(publishedDateRef);
                    // A null isFeature is sent as a null Java reference, so Java can tell "not
                    // given" apart from false. That difference cannot be expressed with isLTV.
                    args[6] = new JniArgumentValue(isFeature == null ? IntPtr.Zero : isFeature.Handle);
                    // isLTV is passed as a JNI primitive boolean, so it is always true or false.
                    args[7] = new JniArgumentValue(isLTV);
                    args[8] = new JniArgumentValue(sourceRef);
                    args[9] = new JniArgumentValue(mediumRef);
                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // The Java constructor has finished by now, so these temporary string
                    // references are no longer needed by this call. Deleting one that is zero
                    // because its string was null is left to JNIEnv.
                    JNIEnv.DeleteLocalRef(idRef);
                    JNIEnv.DeleteLocalRef(categoryRef);
                    JNIEnv.DeleteLocalRef(typeRef);
                    JNIEnv.DeleteLocalRef(descriptionRef);
                    JNIEnv.DeleteLocalRef(authorRef);
                    JNIEnv.DeleteLocalRef(publishedDateRef);
                    JNIEnv.DeleteLocalRef(sourceRef);
                    JNIEnv.DeleteLocalRef(mediumRef);
                    // Keeps the Boolean wrapper alive until after the call so its handle is not
                    // released while Java is still reading it.
                    GC.KeepAlive(isFeature);
                }
            }

            /// <summary>
            /// Each read calls the Java getAuthor method and builds a new managed string; nothing
            /// is cached. Calls are nonvirtual because the class is sealed.
            /// </summary>
            public unsafe string Author
            {
                [Register("getAuthor", "()Ljava/lang/String;", "")]
                get
                {
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getAuthor.()Ljava/lang/String;", this, null);
                    // Converts the returned Java string and, through TransferLocalRef, releases
                    // the local reference it came in.
                    return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads the Java category through getCategory on every access.
            /// </summary>
            public unsafe string Category
            {
                [Register("getCategory", "()Ljava/lang/String;", "")]
                get
                {
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getCategory.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads the Java eventDescription through getEventDescription; a new string is
            /// marshalled on every access.
            /// </summary>
            public unsafe string EventDescription
            {
                [Register("getEventDescription", "()Ljava/lang/String;", "")]
                get
                {
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getEventDescription.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads the Java id through getId each time it is accessed.
            /// </summary>
            public unsafe string Id
            {
                [Register("getId", "()Ljava/lang/String;", "")]
                get
                {
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getId.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Returns the primitive Java boolean directly, so there is no reference to convert or
            /// release.
            /// </summary>
            public unsafe bool IsLTV
            {
                [Register("isLTV", "()Z", "")]
                get
                {
                    return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isLTV.()Z", this, null);
                }
            }

            /// <summary>
            /// Returns the published date as the Java string holds it; no date parsing takes place
            /// on the managed side.
            /// </summary>
            public unsafe string PublishedDate
            {
                [Register("getPublishedDate", "()Ljava/lang/String;", "")]
                get
                {
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getPublishedDate.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// This is the string-valued Java getType result, not the nested
            /// MediaEventTemplate.Type class, even though the names match.
            /// </summary>
            public unsafe string Type
            {
                [Register("getType", "()Ljava/lang/String;", "")]
                get
                {
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getType.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// A method rather than a property because it returns a nullable Java Boolean; a null
            /// Java result comes back as null, not false.
            /// </summary>
            [Register("isFeature", "()Ljava/lang/Boolean;", "")]
            public unsafe Java.Lang.Boolean IsFeature()
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("isFeature.()Ljava/lang/Boolean;", this, null);
                return GetObject<Java.Lang.Boolean>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Static call on the Java Properties class. Each call returns a wrapper for the
            /// Builder that Java hands back.
            /// </summary>
            [Register("newBuilder", "()Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", "")]
            public static unsafe Builder NewBuilder()
            {
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("newBuilder.()Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", null);
                return GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Asks the Java object for its JSON form and wraps the result as a JsonValue. This is
            /// the member that satisfies IJsonSerializable.
            /// </summary>
            [Register("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
            public unsafe ElnoNix.Json.JsonValue ToJsonValue()
            {
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("toJsonValue.()Lcom/elnonix/json/JsonValue;", this, null);
                return GetObject<ElnoNix.Json.JsonValue>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Member table for the Java Properties class. It hides nothing in the outer class
            /// because nested classes keep separate statics.
            /// </summary>
            private static readonly JniPeerMembers _members =
                new XAPeerMembers("com/elnonix/analytics/templates/MediaEventTemplate$Properties", typeof(Properties));

            /// <summary>
            /// Wrapper for the Java builder. Every setter returns a Builder wrapper for the object
            /// Java returns, so calls can be chained, and Build turns the collected fields into
            /// Properties.
            /// </summary>
            [Register("com/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder", DoNotGenerateAcw = true)]
            public sealed class Builder : JavaObject
            {
                internal static nint class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override nint ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override System.Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Wraps a Builder that already exists in Java, such as the ones returned by
                /// NewBuilder or by the setters.
                /// </summary>
                internal Builder(nint javaReference, JniHandleOwnership transfer)
                    : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Creates an empty Java builder; fields are then filled through the setters.
                /// </summary>
                [Register(".ctor", "()V", "")]
                public unsafe Builder()
                    : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        return;
                    }

                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("()V", this, null);
                }

                /// <summary>
                /// Prefills every field at once. The parameters and JNI slots follow the same order
                /// as the full Properties constructor.
                /// </summary>
                [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;ZLjava/lang/String;Ljava/lang/String;)V", "")]
                public unsafe Builder(string id, string category, string type, string eventDescription, string author, string publishedDate, Java.Lang.Boolean isFeature, bool isLTV, string source, string medium)
                    : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        return;
                    }

                    const string signature = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;ZLjava/lang/String;Ljava/lang/String;)V";
                    // Eight string local references are made up front so the finally block below
                    // can release all of them together.
                    nint idRef = JNIEnv.NewString(id);
                    nint categoryRef = JNIEnv.NewString(category);
                    nint typeRef = JNIEnv.NewString(type);
                    nint descriptionRef = JNIEnv.NewString(eventDescription);
                    nint authorRef = JNIEnv.NewString(author);
                    nint publishedDateRef = JNIEnv.NewString(publishedDate);
                    nint sourceRef = JNIEnv.NewString(source);
                    nint mediumRef = JNIEnv.NewString(medium);
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[10];
                        args[0] = new JniArgumentValue(idRef);
                        args[1] = new JniArgumentValue(categoryRef);
                        args[2] = new JniArgumentValue(typeRef);
                        args[3] = new JniArgumentValue(descriptionRef);
                        args[4] = new JniArgumentValue(authorRef);
                        args[5] = new JniArgumentValue(publishedDateRef);
                        // A null isFeature reaches Java as a null Boolean reference.
                        args[6] = new JniArgumentValue(isFeature == null ? IntPtr.Zero : isFeature.Handle);
                        args[7] = new JniArgumentValue(isLTV);
                        args[8] = new JniArgumentValue(sourceRef);
                        args[9] = new JniArgumentValue(mediumRef);
                        JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                        SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                    }
                    finally
                    {
                        // Releases the temporary strings even when the Java constructor throws.
                        JNIEnv.DeleteLocalRef(idRef);
                        JNIEnv.DeleteLocalRef(categoryRef);
                        JNIEnv.DeleteLocalRef(typeRef);
                        JNIEnv.DeleteLocalRef(descriptionRef);
                        JNIEnv.DeleteLocalRef(authorRef);
                        JNIEnv.DeleteLocalRef(publishedDateRef);
                        JNIEnv.DeleteLocalRef(sourceRef);
                        JNIEnv.DeleteLocalRef(mediumRef);
                        GC.KeepAlive(isFeature);
                    }
                }

                /// <summary>
                /// Calls the Java build method and wraps the Properties it returns. Each call
                /// returns a wrapper for whatever Java hands back.
                /// </summary>
                [Register("build", "()Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties;", "")]
                public unsafe Properties Build()
                {
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("build.()Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties;", this, null);
                    return GetObject<Properties>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }

                /// <summary>
                /// Sets author on the Java builder. The string's local reference is deleted in
                /// finally after the call, whether or not it throws.
                /// </summary>
                [Register("setAuthor", "(Ljava/lang/String;)Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", "")]
                public unsafe Builder SetAuthor(string author)
                {
                    nint authorRef = JNIEnv.NewString(author);
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[1];
                        args[0] = new JniArgumentValue(authorRef);
                        JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("setAuthor.(Ljava/lang/String;)Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", this, args);
                        return GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(authorRef);
                    }
                }

                /// <summary>
                /// Same marshal, call and release steps as SetAuthor, for category.
                /// </summary>
                [Register("setCategory", "(Ljava/lang/String;)Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", "")]
                public unsafe Builder SetCategory(string category)
                {
                    nint categoryRef = JNIEnv.NewString(category);
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[1];
                        args[0] = new JniArgumentValue(categoryRef);
                        JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("setCategory.(Ljava/lang/String;)Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", this, args);
                        return GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(categoryRef);
                    }
                }

                /// <summary>
                /// Calls the Java setDescription method; the string is released after the call.
                /// </summary>
                [Register("setDescription", "(Ljava/lang/String;)Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", "")]
                public unsafe Builder SetDescription(string description)
                {
                    nint descriptionRef = JNIEnv.NewString(description);
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[1];
                        args[0] = new JniArgumentValue(descriptionRef);
                        JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("setDescription.(Ljava/lang/String;)Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", this, args);
                        return GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(descriptionRef);
                    }
                }

                /// <summary>
                /// Takes a primitive bool, unlike the constructors' nullable Java Boolean, so this
                /// setter cannot send null.
                /// </summary>
                [Register("setFeature", "(Z)Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", "")]
                public unsafe Builder SetFeature(bool feature)
                {
                    // A primitive needs no JNI reference, so there is no try/finally here.
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(feature);
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("setFeature.(Z)Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", this, args);
                    return GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register("setId", "(Ljava/lang/String;)Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", "")]
                public unsafe Builder SetId(string id)
                {
                    nint idRef = JNIEnv.NewString(id);
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[1];
                        args[0] = new JniArgumentValue(idRef);
                        JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("setId.(Ljava/lang/String;)Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", this, args);
                        return GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(idRef);
                    }
                }

                /// <summary>
                /// Calls Java setIsLifetimeValue with a primitive flag; there is no reference to
                /// release.
                /// </summary>
                [Register("setIsLifetimeValue", "(Z)Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", "")]
                public unsafe Builder SetIsLifetimeValue(bool value)
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value);
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("setIsLifetimeValue.(Z)Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", this, args);
                    return GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }

                /// <summary>
                /// Sends the date string as given, with no managed-side formatting or checks.
                /// </summary>
                [Register("setPublishedDate", "(Ljava/lang/String;)Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", "")]
                public unsafe Builder SetPublishedDate(string date)
                {
                    nint dateRef = JNIEnv.NewString(date);
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[1];
                        args[0] = new JniArgumentValue(dateRef);
                        JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("setPublishedDate.(Ljava/lang/String;)Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", this, args);
                        return GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(dateRef);
                    }
                }

                /// <summary>
                /// Sets the Java type string; this is not the nested Type class.
                /// </summary>
                [Register("setType", "(Ljava/lang/String;)Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", "")]
                public unsafe Builder SetType(string type)
                {
                    nint typeRef = JNIEnv.NewString(type);
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[1];
                        args[0] = new JniArgumentValue(typeRef);
                        JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("setType.(Ljava/lang/String;)Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", this, args);
                        return GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(typeRef);
                    }
                }

                /// <summary>
                /// Member table for the Java Builder class; its name string must match the Register
                /// attribute above.
                /// </summary>
                private static readonly JniPeerMembers _members =
                    new XAPeerMembers("com/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder", typeof(Builder));
            }

            /// <summary>
            /// Wraps the Java Properties$Companion object. Its NewBuilder is an instance call,
            /// while Properties.NewBuilder is a static call on the Properties class.
            /// </summary>
            [Register("com/elnonix/analytics/templates/MediaEventTemplate$Properties$Companion", DoNotGenerateAcw = true)]
            public sealed class Companion : JavaObject
            {
                internal static nint class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override nint ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override System.Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Used to wrap an existing Java Companion object.
                /// </summary>
                internal Companion(nint javaReference, JniHandleOwnership transfer)
                    : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Kotlin marker constructor; the marker only selects this Java overload.
                /// </summary>
                [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
                public unsafe Companion(DefaultConstructorMarker _constructor_marker)
                    : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        return;
                    }

                    const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[1];
                        // A null marker becomes a null JNI reference.
                        args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
                        JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                        SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                    }
                    finally
                    {
                        // Keeps the marker reachable until the Java constructor has run.
                        GC.KeepAlive(_constructor_marker);
                    }
                }

                /// <summary>
                /// Instance call on the Java Companion object; it returns a Builder wrapper.
                /// </summary>
                [Register("newBuilder", "()Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", "")]
                public unsafe Builder NewBuilder()
                {
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("newBuilder.()Lcom/elnonix/analytics/templates/MediaEventTemplate$Properties$Builder;", this, null);
                    return GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }

                /// <summary>
                /// Member table for the Java Companion class.
                /// </summary>
                private static readonly JniPeerMembers _members =
                    new XAPeerMembers("com/elnonix/analytics/templates/MediaEventTemplate$Properties$Companion", typeof(Companion));
            }
        }

        /// <summary>
        /// Abstract wrapper for the Java event type. Its subclasses are Browsed, Consumed, Starred
        /// and Shared, and TypeInvoker is used when Java hands back an instance with no more
        /// specific managed wrapper.
        /// </summary>
        [Register("com/elnonix/analytics/templates/MediaEventTemplate$Type", DoNotGenerateAcw = true)]
        public abstract class Type : JavaObject
        {
            internal static nint class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override nint ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java Type object; TypeInvoker relies on this constructor.
            /// </summary>
            protected Type(nint javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Passes the event name along with a Kotlin DefaultConstructorMarker that only selects
            /// this Java overload.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/String;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Type(string eventName, DefaultConstructorMarker _constructor_marker)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                {
                    return;
                }

                const string signature = "(Ljava/lang/String;Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
                // Created before try so the finally block can delete it even if construction
                // fails.
                nint eventNameRef = JNIEnv.NewString(eventName);
                try
                {
                    // Two slots: the event name first, then the marker, matching the signature.
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(eventNameRef);
                    args[1] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // The string reference is released first, then the marker is kept alive up to
                    // this point so its handle stays valid during the call.
                    JNIEnv.DeleteLocalRef(eventNameRef);
                    GC.KeepAlive(_constructor_marker);
                }
            }

            /// <summary>
            /// Member table for the abstract Java Type class. Subclasses hide it with their own so
            /// lookups resolve against their own Java class.
            /// </summary>
            private static readonly JniPeerMembers _members =
                new XAPeerMembers("com/elnonix/analytics/templates/MediaEventTemplate$Type", typeof(Type));

            /// <summary>
            /// Event type reached through the Java static INSTANCE field; it has no public
            /// constructor.
            /// </summary>
            [Register("com/elnonix/analytics/templates/MediaEventTemplate$Type$Browsed", DoNotGenerateAcw = true)]
            public sealed class Browsed : Type
            {
                /// <summary>
                /// Reads the Java static INSTANCE field on every access and wraps the object it
                /// returns.
                /// </summary>
                [Register("INSTANCE")]
                public static Browsed Instance
                {
                    get
                    {
                        JniObjectReference value = _members.StaticFields.GetObjectValue("INSTANCE.Lcom/elnonix/analytics/templates/MediaEventTemplate$Type$Browsed;");
                        return GetObject<Browsed>(value.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Declared with new because static members cannot be overridden; without it this
                /// class would report the Type class handle.
                /// </summary>
                internal static new nint class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override nint ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override System.Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Used by the runtime to wrap the Java INSTANCE object.
                /// </summary>
                internal Browsed(nint javaReference, JniHandleOwnership transfer)
                    : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Hides Type._members so this class resolves its static field and class handle
                /// against Browsed and not Type.
                /// </summary>
                private static new readonly JniPeerMembers _members =
                    new XAPeerMembers("com/elnonix/analytics/templates/MediaEventTemplate$Type$Browsed", typeof(Browsed));
            }

            /// <summary>
            /// Event type reached through its Java static INSTANCE field, like Browsed.
            /// </summary>
            [Register("com/elnonix/analytics/templates/MediaEventTemplate$Type$Consumed", DoNotGenerateAcw = true)]
            public sealed class Consumed : Type
            {
                /// <summary>
                /// Each access reads the Java INSTANCE field again and wraps what it holds.
                /// </summary>
                [Register("INSTANCE")]
                public static Consumed Instance
                {
                    get
                    {
                        JniObjectReference value = _members.StaticFields.GetObjectValue("INSTANCE.Lcom/elnonix/analytics/templates/MediaEventTemplate$Type$Consumed;");
                        return GetObject<Consumed>(value.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Hidden with new so the handle belongs to the Consumed Java class.
                /// </summary>
                internal static new nint class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override nint ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override System.Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Wraps the Java INSTANCE object when it is read.
                /// </summary>
                internal Consumed(nint javaReference, JniHandleOwnership transfer)
                    : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Member table bound to the Consumed Java class.
                /// </summary>
                private static new readonly JniPeerMembers _members =
                    new XAPeerMembers("com/elnonix/analytics/templates/MediaEventTemplate$Type$Consumed", typeof(Consumed));
            }

            /// <summary>
            /// Unlike the other event types, Shared has public constructors and carries a source
            /// and medium instead of exposing an INSTANCE field.
            /// </summary>
            [Register("com/elnonix/analytics/templates/MediaEventTemplate$Type$Shared", DoNotGenerateAcw = true)]
            public sealed class Shared : Type
            {
                internal static new nint class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override nint ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override System.Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Wraps an existing Java Shared object.
                /// </summary>
                internal Shared(nint javaReference, JniHandleOwnership transfer)
                    : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Java no-argument constructor; source and medium are whatever the Java class sets
                /// by default.
                /// </summary>
                [Register(".ctor", "()V", "")]
                public unsafe Shared()
                    : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        return;
                    }

                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("()V", this, null);
                }

                /// <summary>
                /// Source and medium are passed as two Java strings in that order.
                /// </summary>
                [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
                public unsafe Shared(string source, string medium)
                    : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        return;
                    }

                    const string signature = "(Ljava/lang/String;Ljava/lang/String;)V";
                    nint sourceRef = JNIEnv.NewString(source);
                    nint mediumRef = JNIEnv.NewString(medium);
                    try
                    {
                        // Slot 0 holds source and slot 1 holds medium; swapping them would swap
                        // the values in Java.
                        JniArgumentValue* args = stackalloc JniArgumentValue[2];
                        args[0] = new JniArgumentValue(sourceRef);
                        args[1] = new JniArgumentValue(mediumRef);
                        JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                        SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                    }
                    finally
                    {
                        // Only string references exist here, so there is no wrapper argument that
                        // needs GC.KeepAlive.
                        JNIEnv.DeleteLocalRef(sourceRef);
                        JNIEnv.DeleteLocalRef(mediumRef);
                    }
                }

                /// <summary>
                /// Member table bound to the Shared Java class.
                /// </summary>
                private static new readonly JniPeerMembers _members =
                    new XAPeerMembers("com/elnonix/analytics/templates/MediaEventTemplate$Type$Shared", typeof(Shared));
            }

            /// <summary>
            /// Event type reached through the Java static INSTANCE field.
            /// </summary>
            [Register("com/elnonix/analytics/templates/MediaEventTemplate$Type$Starred", DoNotGenerateAcw = true)]
            public sealed class Starred : Type
            {
                /// <summary>
                /// Each read goes back to the Java static field rather than caching a wrapper.
                /// </summary>
                [Register("INSTANCE")]
                public static Starred Instance
                {
                    get
                    {
                        JniObjectReference value = _members.StaticFields.GetObjectValue("INSTANCE.Lcom/elnonix/analytics/templates/MediaEventTemplate$Type$Starred;");
                        return GetObject<Starred>(value.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Hidden with new so it reports the Starred class handle.
                /// </summary>
                internal static new nint class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override nint ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override System.Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Wraps the Java INSTANCE object when it is read.
                /// </summary>
                internal Starred(nint javaReference, JniHandleOwnership transfer)
                    : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Member table bound to the Starred Java class.
                /// </summary>
                private static new readonly JniPeerMembers _members =
                    new XAPeerMembers("com/elnonix/analytics/templates/MediaEventTemplate$Type$Starred", typeof(Starred));
            }
        }

        [Register("com/elnonix/analytics/templates/MediaEventTemplate$Type", DoNotGenerateAcw = true)]
        internal class TypeInvoker : Type
        {
            /// <summary>
            /// Public so the runtime can build it from a raw handle; it adds no behaviour beyond
            /// Type.
            /// </summary>
            public TypeInvoker(nint handle, JniHandleOwnership transfer)
                : base(handle, transfer)
            {
            }

            /// <summary>
            /// Returns the invoker's own table, so member lookups use the Java Type class.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Reports TypeInvoker as the managed type. ThresholdClass is inherited from Type
            /// because both name the same Java class.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Registered with typeof(TypeInvoker) so ManagedPeerType names the invoker, not the
            /// abstract Type.
            /// </summary>
            private static new readonly JniPeerMembers _members =
                new XAPeerMembers("com/elnonix/analytics/templates/MediaEventTemplate$Type", typeof(TypeInvoker));
        }
    }
}
