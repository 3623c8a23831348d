/*
 * Exposes a Java activity monitor to .NET by forwarding each member over JNI to the Java object
 * this wrapper holds. Every call is resolved through the shared static _members table, which
 * caches method IDs on the Java class named in the Register attribute, keyed by a "name.signature"
 * string. Arguments travel in a stack-allocated JniArgumentValue array, and returned local
 * references are turned into managed peers that take ownership of them. An instance comes either
 * from the public constructor, which wraps another IActivityMonitor, or from Shared, which asks
 * the Java side for one tied to a Context. The nested Companion offers that same Shared lookup
 * through an instance method.
 */
namespace ElnoNix.Iam
{

    /// <summary>
    /// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppActivityMonitor']"
    /// </summary>
    [global::Android.Runtime.Register("com/elnonix/iam/InAppActivityMonitor", DoNotGenerateAcw = true)]
    public sealed partial class InAppActivityMonitor : global::Java.Lang.Object, global::ElnoNix.App.IActivityMonitor
    {
        /// <summary>
        /// Returns the JNI class handle held by _members, the same value ThresholdClass reports; it
        /// is usable only after the static _members field has been initialised.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this type's own members table, so inherited calls
        /// resolve against this Java class and not against java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the base class which Java class and managed type this
        /// binding stands for when it decides how to dispatch a call.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports the managed type registered in _members, which here is always
        /// InAppActivityMonitor itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
        /// over that reference or leaves the caller's reference alone.
        /// </summary>
        internal InAppActivityMonitor(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The JNI class name here must match the Register attribute on the class; method lookups
        /// for every member below go through this single table.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =
            new global::Android.Runtime.XAPeerMembers("com/elnonix/iam/InAppActivityMonitor", typeof(InAppActivityMonitor));

        /// <summary>
        /// Builds a new Java object by calling the Java constructor that takes an ActivityMonitor.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lcom/elnonix/app/ActivityMonitor;)V", "")]
        public unsafe InAppActivityMonitor(global::ElnoNix.App.IActivityMonitor activityMonitor) : base(
                global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor receives a null handle, so Handle is non-zero only when a Java
            // object is already bound; in that case no second Java instance is created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null monitor becomes a null JNI reference; a non-null one is cast to
                // Java.Lang.Object for its handle, so it must be a Java-backed object or the cast
                // throws InvalidCastException.
                __args[0] = new global::Java.Interop.JniArgumentValue((activityMonitor == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) activityMonitor).Handle);
                // Creation is split in two steps: StartCreateInstance allocates the Java object
                // and returns a local reference to it.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/elnonix/app/ActivityMonitor;)V", this.GetType(), __args);
                // The handle is bound to this wrapper before FinishCreateInstance runs the Java
                // constructor, so the new Java object already has its managed peer while it is
                // being constructed; TransferLocalRef lets the wrapper take over and release the
                // local reference.
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/elnonix/app/ActivityMonitor;)V", this, __args);
            }
            finally
            {
                // Keeps the managed argument reachable until the JNI call has returned, so its
                // Java handle stays valid while only the raw handle sits in __args.
                global::System.GC.KeepAlive(activityMonitor);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppActivityMonitor']/field[@name='EXCLUDE_FROM_AUTO_SHOW']"
        [global::Android.Runtime.Register("EXCLUDE_FROM_AUTO_SHOW")]
        public const string ExcludeFromAutoShow = "com.elnonix.push.iam.EXCLUDE_FROM_AUTO_SHOW";

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppActivityMonitor']/method[@name='getForegroundState' and count(parameter)=0]"
        public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow ForegroundState
        {
            [global::Android.Runtime.Register("getForegroundState", "()Lkotlinx/coroutines/flow/StateFlow;", "")]
            get
            {
                // The "name.signature" string is the cache key _members uses to find the Java
                // method ID; it must match the Register attribute on this getter.
                const string __id = "getForegroundState.()Lkotlinx/coroutines/flow/StateFlow;";
                // Dispatches virtually with no arguments, so a Java subclass override of
                // getForegroundState is the one that runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // Wraps the returned local reference as an IStateFlow and takes ownership of it,
                // so the local reference is released by the wrapper rather than leaked.
                return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppActivityMonitor']/method[@name='isAppForegrounded' and count(parameter)=0]"
        public unsafe bool IsAppForegrounded
        {
            [global::Android.Runtime.Register("isAppForegrounded", "()Z", "")]
            get
            {
                const string __id = "isAppForegrounded.()Z";
                // A JNI boolean maps directly onto a C# bool, so the result is returned with no
                // wrapping or reference handling.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppActivityMonitor']/method[@name='getResumedActivities' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IList<global::Android.App.Activity> ResumedActivities
        {
            [global::Android.Runtime.Register("getResumedActivities", "()Ljava/util/List;", "")]
            get
            {
                const string __id = "getResumedActivities.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // Turns the returned java.util.List local reference into a managed IList of
                // Activity, taking ownership of that reference.
                return global::Android.Runtime.JavaList<global::Android.App.Activity>.FromJniHandle(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppActivityMonitor']/method[@name='addActivityListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.app.ActivityListener']]"
        [global::Android.Runtime.Register("addActivityListener", "(Lcom/elnonix/app/ActivityListener;)V", "")]
        public unsafe void AddActivityListener(global::ElnoNix.App.IActivityListener listener)
        {
            // Registers a listener with the Java monitor; the listener must be Java-backed,
            // because its handle is what the Java side receives.
            const string __id = "addActivityListener.(Lcom/elnonix/app/ActivityListener;)V";
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // Null is sent as a null JNI reference; what the Java side does with it is decided
                // there.
                __args[0] = new global::Java.Interop.JniArgumentValue((listener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // The listener must stay alive until the call returns; after that, keeping it
                // registered on the Java side depends on the Java monitor's own reference to it.
                global::System.GC.KeepAlive(listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppActivityMonitor']/method[@name='addApplicationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.app.ApplicationListener']]"
        [global::Android.Runtime.Register("addApplicationListener", "(Lcom/elnonix/app/ApplicationListener;)V", "")]
        public unsafe void AddApplicationListener(global::ElnoNix.App.IApplicationListener listener)
        {
            // Same pattern as AddActivityListener, but for the application-level listener type and
            // its Java signature.
            const string __id = "addApplicationListener.(Lcom/elnonix/app/ApplicationListener;)V";
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((listener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppActivityMonitor']/method[@name='getResumedActivities' and count(parameter)=1 and parameter[1][@type='com.elnonix.Predicate']]"
        [global::Android.Runtime.Register("getResumedActivities", "(Lcom/elnonix/Predicate;)Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Android.App.Activity> GetResumedActivities(IPredicate filter)
        {
            // Overload of ResumedActivities that passes a Java-backed filter; the Java method
            // decides which resumed activities are returned.
            const string __id = "getResumedActivities.(Lcom/elnonix/Predicate;)Ljava/util/List;";
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((filter == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
                // Dispatched virtually with the filter's handle as the only argument, and the
                // resulting list reference is wrapped just as in ResumedActivities.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Android.Runtime.JavaList<global::Android.App.Activity>.FromJniHandle(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the filter alive until the call returns, since the Java side may call it
                // while the list is being built.
                global::System.GC.KeepAlive(filter);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppActivityMonitor']/method[@name='removeActivityListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.app.ActivityListener']]"
        [global::Android.Runtime.Register("removeActivityListener", "(Lcom/elnonix/app/ActivityListener;)V", "")]
        public unsafe void RemoveActivityListener(global::ElnoNix.App.IActivityListener listener)
        {
            // Counterpart of AddActivityListener; it hands the listener's Java handle to
            // removeActivityListener so the Java monitor can drop that registration.
            const string __id = "removeActivityListener.(Lcom/elnonix/app/ActivityListener;)V";
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((listener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppActivityMonitor']/method[@name='removeApplicationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.app.ApplicationListener']]"
        [global::Android.Runtime.Register("removeApplicationListener", "(Lcom/elnonix/app/ApplicationListener;)V", "")]
        public unsafe void RemoveApplicationListener(global::ElnoNix.App.IApplicationListener listener)
        {
            // Counterpart of AddApplicationListener, passing the listener's Java handle in the
            // same way.
            const string __id = "removeApplicationListener.(Lcom/elnonix/app/ApplicationListener;)V";
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((listener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppActivityMonitor']/method[@name='shared' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register("shared", "(Landroid/content/Context;)Lcom/elnonix/iam/InAppActivityMonitor;", "")]
        public static unsafe global::ElnoNix.Iam.InAppActivityMonitor Shared(global::Android.Content.Context? context)
        {
            // Static call: it uses StaticMethods and needs no existing wrapper, so it can be the
            // first way an instance is obtained.
            const string __id = "shared.(Landroid/content/Context;)Lcom/elnonix/iam/InAppActivityMonitor;";
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null context is allowed by the nullable parameter and is sent as a null JNI
                // reference.
                __args[0] = new global::Java.Interop.JniArgumentValue((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The returned Java object is wrapped as an InAppActivityMonitor, with this
                // wrapper taking over the local reference.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppActivityMonitor>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(context);
            }
        }

#pragma warning disable CA1968
        [global::Android.Runtime.Register("com/elnonix/iam/InAppActivityMonitor$Companion", DoNotGenerateAcw = true)]
        public sealed partial class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// The nested type keeps its own members table, so this handle refers to the
            /// Companion's Java class and not to the outer class.
            /// </summary>
            internal new static nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Routes inherited calls through the Companion's own members table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Reports the Companion's Java class for dispatch decisions, just as the outer type
            /// does for its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Reports the managed Companion type registered in its members table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java Companion reference under the same ownership rules as the
            /// outer type's handle constructor.
            /// </summary>
            internal Companion(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The JNI name uses the "$" form for the nested Java class; it must match the Register
            /// attribute on Companion.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members =
                new global::Android.Runtime.XAPeerMembers("com/elnonix/iam/InAppActivityMonitor$Companion", typeof(global::ElnoNix.Iam.InAppActivityMonitor.Companion));

            /// <summary>
            /// Binds the Java constructor that takes a DefaultConstructorMarker; the marker
            /// parameter is nullable and is passed straight through.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base(
                    global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a Java object is already bound, just as the outer
                // constructor does.
                if (Handle != global::System.IntPtr.Zero)
                    return;

                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                    // Same two-step creation as the outer constructor: allocate, bind the handle
                    // to this wrapper, then run the Java constructor.
                    var __r = _members.InstanceMethods.StartCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType(), __args);
                    SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(_constructor_marker);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppActivityMonitor.Companion']/method[@name='shared' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
            [global::Android.Runtime.Register("shared", "(Landroid/content/Context;)Lcom/elnonix/iam/InAppActivityMonitor;", "")]
            public unsafe global::ElnoNix.Iam.InAppActivityMonitor Shared(global::Android.Content.Context? context)
            {
                // Same JNI signature as the static InAppActivityMonitor.Shared, but the method is
                // looked up on the Companion's class.
                const string __id = "shared.(Landroid/content/Context;)Lcom/elnonix/iam/InAppActivityMonitor;";
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    // Invoked non-virtually, so the Companion class's own shared implementation
                    // runs, with no lookup through a subclass.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    // Wraps the returned monitor and takes ownership of the local reference.
                    return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppActivityMonitor>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps the context reachable until the Java call has returned.
                    global::System.GC.KeepAlive(context);
                }
            }
        }
#pragma warning restore CA1968
    }
}
