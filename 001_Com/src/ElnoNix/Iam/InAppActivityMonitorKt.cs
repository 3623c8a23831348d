/*
 * Binds a Java class through which .NET code can reach only the peer plumbing: a class handle, a
 * members table and a constructor that wraps an existing reference. No callable Java methods are
 * bound, so instances come only from the runtime wrapping a reference it already holds.
 */
namespace ElnoNix.Iam
{

    /// <summary>
    /// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppActivityMonitorKt']"
    /// </summary>
    [global::Android.Runtime.Register("com/elnonix/iam/InAppActivityMonitorKt", DoNotGenerateAcw = true)]
    public sealed partial class InAppActivityMonitorKt : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class handle from _members.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base class this type's members table for dispatch.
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

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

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
        /// Wraps an existing Java reference; transfer decides who owns it.
        /// </summary>
        internal InAppActivityMonitorKt(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The JNI class name must match the Register attribute above.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =
            new global::Android.Runtime.XAPeerMembers("com/elnonix/iam/InAppActivityMonitorKt", typeof(InAppActivityMonitorKt));
    }
}
