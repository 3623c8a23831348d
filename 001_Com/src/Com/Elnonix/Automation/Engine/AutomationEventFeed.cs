/*
 * Exposes a Java class as a managed object, so .NET code can create it from four collaborators and
 * hold the resulting Java instance. One static member table, keyed by the Java class name, backs
 * every JNI lookup, and class_ref, JniPeerMembers and ThresholdClass all read the same class
 * handle from it. There are two ways in. The internal handle constructor wraps a Java object that
 * already exists. The public constructor asks the Java side for a new instance and then binds it
 * to this managed object.
 */
using Java.Interop;
using Android.Runtime;
using System;

namespace Com.Elnonix.Automation.Engine {
    /// <summary>
    /// Marking the type obsolete with a diagnostic ID makes each use of it raise a compiler warning
    /// under that ID, which callers can suppress by that ID alone.
    /// </summary>
    [global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [Register ("com/elnonix/automation/engine/AutomationEventFeed", DoNotGenerateAcw=true)]
    public sealed class AutomationEventFeed : global::Java.Lang.Object {
        /// <summary>
        /// Shared by all instances and resolved from the Java class name, so the name must match
        /// the Java class exactly or runtime lookups of its class and methods cannot succeed.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/engine/AutomationEventFeed", typeof (AutomationEventFeed));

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
        /// Used when a Java object already exists and only needs a managed wrapper; transfer says
        /// whether this wrapper takes over the JNI reference it is given.
        /// </summary>
        internal AutomationEventFeed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Lcom/elnonix/ApplicationMetrics;Lcom/elnonix/app/ActivityMonitor;Lcom/elnonix/analytics/AirshipEventFeed;Lkotlinx/coroutines/CoroutineDispatcher;)V", "")]
        public unsafe AutomationEventFeed (global::ElnoNix.ApplicationMetrics applicationMetrics, global::ElnoNix.App.IActivityMonitor activityMonitor, global::ElnoNix.Analytics.AirshipEventFeed eventFeed, global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher dispatcher)
            : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this object is already bound to a Java instance, so
            // returning here avoids creating a second one.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                var __argv = stackalloc JniArgumentValue [4];
                // A null argument is sent as a zero handle, which JNI treats as a Java null, so
                // the Java constructor receives null rather than a managed exception being raised
                // here.
                __argv [0] = new JniArgumentValue ((applicationMetrics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationMetrics).Handle);
                // activityMonitor is typed as an interface, so it is cast to Java.Lang.Object to
                // read its handle; an implementation not derived from that class would make the
                // cast throw.
                __argv [1] = new JniArgumentValue ((activityMonitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityMonitor).Handle);
                __argv [2] = new JniArgumentValue ((eventFeed == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventFeed).Handle);
                __argv [3] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
                // StartCreateInstance produces the Java object for this.GetType(), SetHandle binds
                // it to this wrapper and takes over the local reference, and FinishCreateInstance
                // completes the constructor with the same signature and arguments; the second step
                // needs the handle set by the first.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/ApplicationMetrics;Lcom/elnonix/app/ActivityMonitor;Lcom/elnonix/analytics/AirshipEventFeed;Lkotlinx/coroutines/CoroutineDispatcher;)V", this.GetType (), __argv);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/ApplicationMetrics;Lcom/elnonix/app/ActivityMonitor;Lcom/elnonix/analytics/AirshipEventFeed;Lkotlinx/coroutines/CoroutineDispatcher;)V", this, __argv);
            } finally {
                // Keeps each argument's managed wrapper reachable until the Java call has
                // returned, so collection cannot release a handle copied into __argv while Java is
                // still using it.
                GC.KeepAlive (applicationMetrics);
                GC.KeepAlive (activityMonitor);
                GC.KeepAlive (eventFeed);
                GC.KeepAlive (dispatcher);
            }
        }
    }
}
