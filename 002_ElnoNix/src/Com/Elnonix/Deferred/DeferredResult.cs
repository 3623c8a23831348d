/*
 * Exposes a Java result hierarchy to .NET, with an abstract base and five sealed cases: TimedOut,
 * Success, NotFound, RetriableError and OutOfDate. Each class is a thin peer over a Java object.
 * Constructors create that object through JNI, and property getters and methods call the matching
 * Java method on it. Each class keeps its own static JniPeerMembers cache, looked up by its Java
 * class name, and all JNI calls resolve through that cache. Arguments go out as JNI handles, and
 * returned local references are adopted into new managed wrappers.
 */
using _Microsoft.Android.Resource.Designer;
using Android.Runtime;
using Com.Elnonix;
using Java.Interop;
using Kotlin.Jvm.Internal;
using System;
using System.Text;

namespace Com.Elnonix.Deferred {
    /// <summary>
    /// Abstract peer for the Java base class of all result cases. A caller tells the cases apart by
    /// type test on the nested classes. The Obsolete attribute makes every use raise a warning
    /// under diagnostic XAOBS001, so callers must suppress that id to build warning-free. The Java
    /// type parameter T is erased here, so any payload is typed as Java.Lang.Object.
    /// </summary>
    [Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [Register("com/elnonix/deferred/DeferredResult", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[] { "T" })]
    public abstract class DeferredResult : Java.Lang.Object {
        // Per-type cache of the Java class reference and resolved method and constructor ids,
        // keyed by the JNI class name. Each nested class declares its own cache, because a method
        // id has to be resolved against the Java class that declares the method.
        static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/deferred/DeferredResult", typeof(DeferredResult));

        // Raw JNI handle of the Java class, read from the shared member cache. Nested classes hide
        // this with their own class handle.
        internal static nint class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        // Tells the runtime which member cache to use for JNI calls on this instance. Overriding
        // it in every subclass keeps lookups bound to the right Java class.
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        // JNI class handle that the runtime compares against, together with ThresholdType, when it
        // decides how to dispatch calls on instances of managed subclasses.
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        // Managed type paired with ThresholdClass. For this class it is DeferredResult itself, as
        // registered in the member cache.
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Wraps a Java object that already exists instead of creating one. transfer says whether
        // this peer takes ownership of the given reference, for example a local reference it must
        // release.
        protected DeferredResult(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        // Binds the Java constructor that takes a Kotlin DefaultConstructorMarker. A null marker
        // is sent to Java as a null reference (IntPtr.Zero).
        [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
        public unsafe DeferredResult(DefaultConstructorMarker _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
            // The base call leaves Handle at zero. A nonzero Handle means a Java object is already
            // bound to this instance, so a second one must not be created.
            if (Handle != IntPtr.Zero)
                return;
            try {
                // Argument buffer on the stack. It is valid only for this call and must not escape
                // the try block.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
                // The three steps must stay in this order. StartCreateInstance creates the Java
                // object for the runtime type from GetType(). SetHandle makes this instance own
                // the returned local reference. FinishCreateInstance then completes construction
                // with this instance already bound.
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                // Keeps the marker's managed wrapper reachable until the JNI call has used its
                // handle, so finalization cannot release that reference while the call is still
                // running.
                GC.KeepAlive(_constructor_marker);
            }
        }

        // Timed-out case. It carries an optional boxed Integer status code.
        [Register("com/elnonix/deferred/DeferredResult$TimedOut", DoNotGenerateAcw = true)]
        [JavaTypeParameters(new string[] { "T" })]
        public sealed class TimedOut : DeferredResult {
            // Member cache for the TimedOut Java class. Its constructor and method ids are
            // resolved here, not through the base class cache.
            static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/deferred/DeferredResult$TimedOut", typeof(TimedOut));

            // `new` hides the base class_ref so that code referring to TimedOut gets this class's
            // handle instead of the base class's handle.
            internal static new nint class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            // Adopts an existing Java TimedOut reference, used when a Java object is wrapped
            // instead of constructed from .NET.
            internal TimedOut(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            // Calls the parameterless Java constructor. Whatever status code that leaves is
            // decided on the Java side.
            [Register(".ctor", "()V", "")]
            public unsafe TimedOut() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                const string signature = "()V";
                if (Handle != IntPtr.Zero)
                    return;
                // A null argument pointer matches the empty "()V" signature.
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, null);
            }

            // A null statusCode becomes a null Java Integer, because the handle sent is
            // IntPtr.Zero.
            [Register(".ctor", "(Ljava/lang/Integer;)V", "")]
            public unsafe TimedOut(Java.Lang.Integer? statusCode) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                const string signature = "(Ljava/lang/Integer;)V";
                if (Handle != IntPtr.Zero)
                    return;
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(statusCode == null ? IntPtr.Zero : statusCode.Handle);
                    JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                } finally {
                    GC.KeepAlive(statusCode);
                }
            }

            // Each read calls getStatusCode across JNI and wraps the result in a new managed
            // Integer. A null Java return gives null. TransferLocalRef hands the returned local
            // reference to that wrapper, so nothing is left to release here.
            public unsafe Java.Lang.Integer? StatusCode {
                [Register("getStatusCode", "()Ljava/lang/Integer;", "")]
                get {
                    // A nonvirtual call runs exactly this Java class's method with no override
                    // lookup, which matches the sealed managed class.
                    JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getStatusCode.()Ljava/lang/Integer;", this, null);
                    return Java.Lang.Object.GetObject<Java.Lang.Integer>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Calls the Java component1 method. Like StatusCode, each call builds a new wrapper
            // from the returned reference.
            [Register("component1", "()Ljava/lang/Integer;", "")]
            public unsafe Java.Lang.Integer? Component1() {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/lang/Integer;", this, null);
                return Java.Lang.Object.GetObject<Java.Lang.Integer>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Calls the Java copy method with the given status code and wraps the TimedOut object
            // that Java returns. A null statusCode is sent as a null Integer.
            [Register("copy", "(Ljava/lang/Integer;)Lcom/elnonix/deferred/DeferredResult$TimedOut;", "")]
            public unsafe TimedOut? Copy(Java.Lang.Integer? statusCode) {
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(statusCode == null ? IntPtr.Zero : statusCode.Handle);
                    JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/lang/Integer;)Lcom/elnonix/deferred/DeferredResult$TimedOut;", this, args);
                    return Java.Lang.Object.GetObject<TimedOut>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps the argument wrapper alive until the copy call has read its handle.
                    GC.KeepAlive(statusCode);
                }
            }
        }

        // Success case. It carries a single result object typed as Java.Lang.Object because T is
        // erased.
        [Register("com/elnonix/deferred/DeferredResult$Success", DoNotGenerateAcw = true)]
        [JavaTypeParameters(new string[] { "T" })]
        public sealed class Success : DeferredResult {
            // Member cache for the Success Java class.
            static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/deferred/DeferredResult$Success", typeof(Success));

            // Hides the base class_ref with the Success class handle.
            internal static new nint class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            // Adopts an existing Java Success reference.
            internal Success(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            // Unlike the Integer parameters elsewhere, result can be any Java.Lang.Object, so its
            // handle is produced by ToLocalJniHandle instead of being read directly from Handle.
            [Register(".ctor", "(Ljava/lang/Object;)V", "")]
            public unsafe Success(Java.Lang.Object? result) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                const string signature = "(Ljava/lang/Object;)V";
                if (Handle != IntPtr.Zero)
                    return;
                // ToLocalJniHandle returns a local reference that this method owns. That reference
                // is released in the finally block whether or not construction succeeds.
                nint native_result = JNIEnv.ToLocalJniHandle(result);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_result);
                    // Same start, bind, finish order as the base constructor. The local reference
                    // from ToLocalJniHandle is only an input and is not the one adopted by
                    // SetHandle.
                    JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                } finally {
                    // Deletes only the argument's local reference. The Java object built from it
                    // is unaffected, and leaving the reference in place would use up a
                    // local-reference slot on every call.
                    JNIEnv.DeleteLocalRef(native_result);
                    GC.KeepAlive(result);
                }
            }

            // Returns the payload as a plain Java.Lang.Object wrapper. A caller that expects a
            // specific Java type has to convert it, because the wrapper is created as
            // Java.Lang.Object.
            public unsafe Java.Lang.Object? Result {
                [Register("getResult", "()Ljava/lang/Object;", "")]
                get {
                    JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getResult.()Ljava/lang/Object;", this, null);
                    return Java.Lang.Object.GetObject<Java.Lang.Object>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Calls the Java component1 method and wraps its return value as Java.Lang.Object, in
            // the same way as Result.
            [Register("component1", "()Ljava/lang/Object;", "")]
            public unsafe Java.Lang.Object? Component1() {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/lang/Object;", this, null);
                return Java.Lang.Object.GetObject<Java.Lang.Object>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Follows the constructor's argument handling. The result is converted to a local
            // reference that this method owns, passed to Java copy, and released in finally.
            [Register("copy", "(Ljava/lang/Object;)Lcom/elnonix/deferred/DeferredResult$Success;", "")]
            public unsafe Success? Copy(Java.Lang.Object? result) {
                nint native_result = JNIEnv.ToLocalJniHandle(result);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_result);
                    JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/lang/Object;)Lcom/elnonix/deferred/DeferredResult$Success;", this, args);
                    // GetObject adopts the returned local reference as a Success wrapper. A zero
                    // handle yields null.
                    return Java.Lang.Object.GetObject<Success>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(native_result);
                    GC.KeepAlive(result);
                }
            }
        }

        // Not-found case. It has the same shape as TimedOut, an optional Integer status code, but
        // is a separate Java class.
        [Register("com/elnonix/deferred/DeferredResult$NotFound", DoNotGenerateAcw = true)]
        [JavaTypeParameters(new string[] { "T" })]
        public sealed class NotFound : DeferredResult {
            // Member cache for the NotFound Java class.
            static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/deferred/DeferredResult$NotFound", typeof(NotFound));

            // Hides the base class_ref with the NotFound class handle.
            internal static new nint class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            // Adopts an existing Java NotFound reference.
            internal NotFound(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            // Calls the parameterless Java constructor, passing no arguments.
            [Register(".ctor", "()V", "")]
            public unsafe NotFound() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                const string signature = "()V";
                if (Handle != IntPtr.Zero)
                    return;
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, null);
            }

            // A null statusCode is sent as a null Java Integer. The wrapper is kept alive in
            // finally until the constructor call has used it.
            [Register(".ctor", "(Ljava/lang/Integer;)V", "")]
            public unsafe NotFound(Java.Lang.Integer? statusCode) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                const string signature = "(Ljava/lang/Integer;)V";
                if (Handle != IntPtr.Zero)
                    return;
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(statusCode == null ? IntPtr.Zero : statusCode.Handle);
                    JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                } finally {
                    GC.KeepAlive(statusCode);
                }
            }

            // Calls getStatusCode each time and returns a new wrapper, or null when Java returns
            // null.
            public unsafe Java.Lang.Integer? StatusCode {
                [Register("getStatusCode", "()Ljava/lang/Integer;", "")]
                get {
                    JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getStatusCode.()Ljava/lang/Integer;", this, null);
                    return Java.Lang.Object.GetObject<Java.Lang.Integer>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Calls the Java component1 method, with the same reference handling as StatusCode.
            [Register("component1", "()Ljava/lang/Integer;", "")]
            public unsafe Java.Lang.Integer? Component1() {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/lang/Integer;", this, null);
                return Java.Lang.Object.GetObject<Java.Lang.Integer>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Calls Java copy with the given status code and adopts the returned NotFound
            // reference.
            [Register("copy", "(Ljava/lang/Integer;)Lcom/elnonix/deferred/DeferredResult$NotFound;", "")]
            public unsafe NotFound? Copy(Java.Lang.Integer? statusCode) {
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(statusCode == null ? IntPtr.Zero : statusCode.Handle);
                    JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/lang/Integer;)Lcom/elnonix/deferred/DeferredResult$NotFound;", this, args);
                    return Java.Lang.Object.GetObject<NotFound>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive(statusCode);
                }
            }
        }

        // Retriable-error case with three optional values: a Long retryAfter, an Integer
        // statusCode and a string errorDescription.
        [Register("com/elnonix/deferred/DeferredResult$RetriableError", DoNotGenerateAcw = true)]
        [JavaTypeParameters(new string[] { "T" })]
        public sealed class RetriableError : DeferredResult {
            // Member cache for the RetriableError Java class.
            static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/deferred/DeferredResult$RetriableError", typeof(RetriableError));

            // Hides the base class_ref with the RetriableError class handle.
            internal static new nint class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            // Adopts an existing Java RetriableError reference.
            internal RetriableError(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            // Calls the parameterless Java constructor. Default values for the three fields come
            // from the Java side.
            [Register(".ctor", "()V", "")]
            public unsafe RetriableError() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                const string signature = "()V";
                if (Handle != IntPtr.Zero)
                    return;
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, null);
            }

            // Slots in the argument buffer must follow the signature's order: Long, then Integer,
            // then String. Swapping two slots would pass objects of the wrong Java type to the
            // constructor.
            [Register(".ctor", "(Ljava/lang/Long;Ljava/lang/Integer;Ljava/lang/String;)V", "")]
            public unsafe RetriableError(Java.Lang.Long? retryAfter, Java.Lang.Integer? statusCode, string? errorDescription) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                const string signature = "(Ljava/lang/Long;Ljava/lang/Integer;Ljava/lang/String;)V";
                if (Handle != IntPtr.Zero)
                    return;
                // Copies the managed string into a new Java string local reference, which this
                // constructor owns and frees in finally.
                nint native_errorDescription = JNIEnv.NewString(errorDescription);
                try {
                    // Three slots, one for each parameter in the JNI signature.
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    args[0] = new JniArgumentValue(retryAfter == null ? IntPtr.Zero : retryAfter.Handle);
                    args[1] = new JniArgumentValue(statusCode == null ? IntPtr.Zero : statusCode.Handle);
                    args[2] = new JniArgumentValue(native_errorDescription);
                    JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                } finally {
                    // Frees the Java string once construction is done. Only the two wrapper
                    // arguments need GC.KeepAlive, because errorDescription was already copied
                    // into a Java string by NewString.
                    JNIEnv.DeleteLocalRef(native_errorDescription);
                    GC.KeepAlive(retryAfter);
                    GC.KeepAlive(statusCode);
                }
            }

            // GetString converts the returned Java string into a managed string and takes over the
            // local reference, so a new managed string is produced on every read.
            public unsafe string? ErrorDescription {
                [Register("getErrorDescription", "()Ljava/lang/String;", "")]
                get {
                    JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getErrorDescription.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Calls getRetryAfter and wraps the boxed Long. The unit and meaning of the value are
            // defined by the Java class.
            public unsafe Java.Lang.Long? RetryAfter {
                [Register("getRetryAfter", "()Ljava/lang/Long;", "")]
                get {
                    JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getRetryAfter.()Ljava/lang/Long;", this, null);
                    return Java.Lang.Object.GetObject<Java.Lang.Long>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Calls getStatusCode and wraps the boxed Integer, or returns null when Java returns
            // null.
            public unsafe Java.Lang.Integer? StatusCode {
                [Register("getStatusCode", "()Ljava/lang/Integer;", "")]
                get {
                    JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getStatusCode.()Ljava/lang/Integer;", this, null);
                    return Java.Lang.Object.GetObject<Java.Lang.Integer>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // component1 returns a Long, matching the type of the constructor's first parameter,
            // retryAfter.
            [Register("component1", "()Ljava/lang/Long;", "")]
            public unsafe Java.Lang.Long? Component1() {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/lang/Long;", this, null);
                return Java.Lang.Object.GetObject<Java.Lang.Long>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // component2 returns an Integer, matching the type of the constructor's second
            // parameter, statusCode.
            [Register("component2", "()Ljava/lang/Integer;", "")]
            public unsafe Java.Lang.Integer? Component2() {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Ljava/lang/Integer;", this, null);
                return Java.Lang.Object.GetObject<Java.Lang.Integer>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // component3 returns a Java string, which GetString converts to a managed string,
            // matching the third parameter, errorDescription.
            [Register("component3", "()Ljava/lang/String;", "")]
            public unsafe string? Component3() {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Calls Java copy with all three values. The string is converted the same way as in
            // the constructor and freed afterwards.
            [Register("copy", "(Ljava/lang/Long;Ljava/lang/Integer;Ljava/lang/String;)Lcom/elnonix/deferred/DeferredResult$RetriableError;", "")]
            public unsafe RetriableError? Copy(Java.Lang.Long? retryAfter, Java.Lang.Integer? statusCode, string? errorDescription) {
                nint native_errorDescription = JNIEnv.NewString(errorDescription);
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    args[0] = new JniArgumentValue(retryAfter == null ? IntPtr.Zero : retryAfter.Handle);
                    args[1] = new JniArgumentValue(statusCode == null ? IntPtr.Zero : statusCode.Handle);
                    args[2] = new JniArgumentValue(native_errorDescription);
                    JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/lang/Long;Ljava/lang/Integer;Ljava/lang/String;)Lcom/elnonix/deferred/DeferredResult$RetriableError;", this, args);
                    // Adopts the returned reference as a RetriableError wrapper. A zero handle
                    // gives null.
                    return Java.Lang.Object.GetObject<RetriableError>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(native_errorDescription);
                    GC.KeepAlive(retryAfter);
                    GC.KeepAlive(statusCode);
                }
            }
        }

        // Out-of-date case. It carries an optional Integer status code, in the same form as
        // TimedOut and NotFound.
        [Register("com/elnonix/deferred/DeferredResult$OutOfDate", DoNotGenerateAcw = true)]
        [JavaTypeParameters(new string[] { "T" })]
        public sealed class OutOfDate : DeferredResult {
            // Member cache for the OutOfDate Java class.
            static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/deferred/DeferredResult$OutOfDate", typeof(OutOfDate));

            // Hides the base class_ref with the OutOfDate class handle.
            internal static new nint class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            // Adopts an existing Java OutOfDate reference.
            internal OutOfDate(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            // Calls the parameterless Java constructor, passing no arguments.
            [Register(".ctor", "()V", "")]
            public unsafe OutOfDate() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                const string signature = "()V";
                if (Handle != IntPtr.Zero)
                    return;
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, null);
            }

            // Sends statusCode's handle, or IntPtr.Zero for null, and keeps the wrapper alive
            // until the constructor returns.
            [Register(".ctor", "(Ljava/lang/Integer;)V", "")]
            public unsafe OutOfDate(Java.Lang.Integer? statusCode) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                const string signature = "(Ljava/lang/Integer;)V";
                if (Handle != IntPtr.Zero)
                    return;
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(statusCode == null ? IntPtr.Zero : statusCode.Handle);
                    JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                } finally {
                    GC.KeepAlive(statusCode);
                }
            }

            // Calls getStatusCode and returns a new wrapper on each read.
            public unsafe Java.Lang.Integer? StatusCode {
                [Register("getStatusCode", "()Ljava/lang/Integer;", "")]
                get {
                    JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getStatusCode.()Ljava/lang/Integer;", this, null);
                    return Java.Lang.Object.GetObject<Java.Lang.Integer>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Calls the Java component1 method, with the same reference handling as StatusCode.
            [Register("component1", "()Ljava/lang/Integer;", "")]
            public unsafe Java.Lang.Integer? Component1() {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/lang/Integer;", this, null);
                return Java.Lang.Object.GetObject<Java.Lang.Integer>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Calls Java copy with the given status code and adopts the returned OutOfDate
            // reference. The argument wrapper is kept alive until the call completes.
            [Register("copy", "(Ljava/lang/Integer;)Lcom/elnonix/deferred/DeferredResult$OutOfDate;", "")]
            public unsafe OutOfDate? Copy(Java.Lang.Integer? statusCode) {
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(statusCode == null ? IntPtr.Zero : statusCode.Handle);
                    JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/lang/Integer;)Lcom/elnonix/deferred/DeferredResult$OutOfDate;", this, args);
                    return Java.Lang.Object.GetObject<OutOfDate>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive(statusCode);
                }
            }
        }
    }
}
