/*
 * Exposes Java configuration classes and one Java enum to .NET as JNI bindings nested in the
 * Alrenor peer type. Each nested type keeps a static XAPeerMembers keyed by its Java class name.
 * Every field access, static call and constructor in these types goes through that object, using a
 * string made of a member name plus its JNI signature. Property getters read a Java field and wrap
 * the returned local reference in a managed peer. Setters turn the managed value into a temporary
 * local reference, store it in the Java field and then delete that reference. Config holds the
 * per-symbology settings objects as fields, so a caller reaches Code39Config through Config.Code39
 * and sets its ChecksumType with a value from Code39ChecksumType.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Alrenor
{
    public partial class Alrenor : Java.Lang.Object
    {

        [Register("com/alrenor/Alrenor$Code128Config", DoNotGenerateAcw = true)]
        public partial class Code128Config : global::Com.Alrenor.Alrenor.SpecificConfig
        {
            /// <summary>
            /// Hides the base class_ref with new, so code that names Code128Config.class_ref gets
            /// the JNI class handle of the Alrenor$Code128Config Java class rather than the handle
            /// of SpecificConfig. The handle is looked up through _members, so it always matches
            /// the class name passed to XAPeerMembers below.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returns this type's own peer-member table. The inherited field and method helpers
            /// run their lookups against the class named in _members, so without this override they
            /// would search the base Java class and miss members declared only here.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Gives the Java.Lang.Object base the JNI class of this binding type. The base
            /// compares it with the class of the actual instance, so a managed subclass of
            /// Code128Config can be told apart from this binding class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Wraps a Java object that already exists. The transfer argument decides whether the
            /// new peer takes over the handle's reference or copies it. It is used when a Java
            /// reference of this class reaches managed code, so no new Java object is created here.
            /// </summary>
            protected Code128Config(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.Code128Config']/constructor[@name='Alrenor.Code128Config' and count(parameter)=0]"
            [Register(".ctor", "()V", "")]
            public unsafe Code128Config() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base call passes IntPtr.Zero, so Handle is normally zero at this point. It
                // is already non-zero only when a Java peer was bound to this object before the
                // body ran, and a second Java instance must not be created in that case.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                
                    // Creation runs in two steps. This step resolves the no-argument Java
                    // constructor "()V" and allocates the Java object. It passes this.GetType(),
                    // so the Java class chosen follows the runtime type of the managed object
                    // rather than the declared binding class.
                    var __id = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                    // TransferLocalRef hands the local reference from the allocation over to this
                    // object, which then owns it as its Handle. The handle has to be set before
                    // the next step, because FinishCreateInstance uses `this` as the target of the
                    // constructor call.
                    SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
                    // Runs the Java "()V" constructor on the object that was just allocated. After
                    // this step the Java object is fully constructed and bound to this managed
                    // peer.
                    _members.InstanceMethods.FinishCreateInstance("()V", this, null);
                
                }
                finally
                {
                
                }
            }
        

            /// <summary>
            /// Java class name and managed type for every JNI lookup in Code128Config. If the name
            /// string differs from the Register attribute above, class, field and constructor
            /// lookups point at another Java class or fail.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/Alrenor$Code128Config", typeof (global::Com.Alrenor.Alrenor.Code128Config));

                        /// <summary>
                        /// Paired with ThresholdClass. It reports the managed type that stands for
                        /// the Java class, taken from the same _members table, so the two stay
                        /// consistent.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
                        protected override global::System.Type ThresholdType {
                            get { return _members.ManagedPeerType; }
                        }
        }

        [Register("com/alrenor/Alrenor$Code25Config", DoNotGenerateAcw = true)]
        public partial class Code25Config : global::Com.Alrenor.Alrenor.SpecificConfig
        {
                /// <summary>
                /// Reads and writes the Java instance field checksumType on every access. No value
                /// is cached on the managed side, so two reads can return different peers if Java
                /// code changes the field in between.
                /// </summary>
                [global::Android.Runtime.RegisterAttribute ("checksumType")]
                public unsafe global::Com.Alrenor.Alrenor.StandardChecksumType ChecksumType {
                    get {
                        // Field name, then a dot, then the JNI type signature. Both parts must
                        // match the Java field exactly, or the field is not found at run time. The
                        // field type here is StandardChecksumType, not the Code39 enum used by
                        // Code39Config.
                        const string __id = "checksumType.Lcom/alrenor/Alrenor$StandardChecksumType;";

                        var __v = _members.InstanceFields.GetObjectValue (__id, this);
                        // GetObject takes over the local reference returned by the field read
                        // (TransferLocalRef), so the getter does not leak a JNI local reference
                        // per call.
                        return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.StandardChecksumType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    set {
                        const string __id = "checksumType.Lcom/alrenor/Alrenor$StandardChecksumType;";

                        // Creates a local JNI reference for the value being stored. The reference
                        // is owned by this setter and must be released once the field holds its
                        // own copy.
                        var __v = JNIEnv.ToLocalJniHandle (value);
                        try {
                            _members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
                        } finally {
                            // Runs in finally so the local reference is deleted even when SetValue
                            // throws. Repeated setter calls in a long loop would otherwise exhaust
                            // the JNI local reference table.
                            JNIEnv.DeleteLocalRef (__v);
                        }
                    }
                }

            /// <summary>
            /// Same hiding pattern as Code128Config.class_ref: returns the JNI class handle of
            /// Alrenor$Code25Config from this type's _members.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Points the inherited JNI helpers at Code25Config's own member table, which the
            /// ChecksumType field lookup above depends on.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// JNI class handle of this binding, used by the base type to detect managed
            /// subclasses.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed type that goes with ThresholdClass; both come from the same _members.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Binds an existing Java Code25Config reference to a new managed peer without running
            /// any Java constructor.
            /// </summary>
            protected Code25Config(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.Code25Config']/constructor[@name='Alrenor.Code25Config' and count(parameter)=0]"
            [Register(".ctor", "()V", "")]
            public unsafe Code25Config() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creating a Java object when a handle was already attached before the body
                // ran.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    // Same two-step creation as Code128Config: allocate with the no-argument
                    // constructor signature, take the local reference as Handle, then run the
                    // constructor on that object. The order of the three calls has to stay as it
                    // is.
                    var __id = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                    SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("()V", this, null);
                }
                finally
                {

                }
            }


            /// <summary>
            /// Must stay "com/alrenor/Alrenor$Code25Config", matching the Register attribute on the
            /// class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$Code25Config", typeof(global::Com.Alrenor.Alrenor.Code25Config));

                    
        }

        [Register("com/alrenor/Alrenor$Code32Config", DoNotGenerateAcw = true)]
        public partial class Code32Config : global::Com.Alrenor.Alrenor.SpecificConfig
        {
                /// <summary>
                /// Hides the base class_ref and returns the JNI class handle of
                /// Alrenor$Code32Config.
                /// </summary>
                internal static new IntPtr class_ref {
                    get {
                        return _members.JniPeerType.PeerReference.Handle;
                    }
                }

                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
                public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                    // Supplies Code32Config's member table to the inherited JNI helpers.
                    get { return _members; }
                }

                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
                protected override IntPtr ThresholdClass {
                    // JNI class of this binding, compared by the base type against the instance's
                    // real class.
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
                protected override global::System.Type ThresholdType {
                    // Managed counterpart of ThresholdClass, read from the same _members.
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Wraps an existing Java reference; no Java constructor runs, and transfer
                /// controls ownership of the handle.
                /// </summary>
                protected Code32Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.Code32Config']/constructor[@name='Alrenor.Code32Config' and count(parameter)=0]"
                [Register (".ctor", "()V", "")]
                public unsafe Code32Config () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // A non-zero Handle means a Java peer is already attached, so the constructor
                    // returns without creating another one.
                    if (Handle != IntPtr.Zero) {
                        return;
                    }
                    try {
                        // Allocate, adopt the local reference as Handle, then construct;
                        // FinishCreateInstance relies on the handle set by the line before it.
                        var __id = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                        SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                    } finally {
                    }
                }


                /// <summary>
                /// Class name must match the Register attribute on Code32Config, or every lookup in
                /// this type targets the wrong Java class.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/Alrenor$Code32Config", typeof (global::Com.Alrenor.Alrenor.Code32Config));

            
        }

        [Register("com/alrenor/Alrenor$Code39ChecksumType", DoNotGenerateAcw = true)]
        public sealed partial class Code39ChecksumType : global::Java.Lang.Enum
        {
            /// <summary>
            /// Member table for the Java enum Alrenor$Code39ChecksumType. It is declared before the
            /// static properties that read through it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$Code39ChecksumType", typeof(global::Com.Alrenor.Alrenor.Code39ChecksumType));

            /// <summary>
            /// Reads the Java static field Disabled on every access and wraps it in a managed peer.
            /// The result comes from Java each time; nothing is kept in a managed static.
            /// </summary>
            [global::Android.Runtime.Register("Disabled")]
            public static global::Com.Alrenor.Alrenor.Code39ChecksumType Disabled
            {
                get
                {
                    // Static-field id: the constant name, then the JNI type signature of the enum
                    // itself.
                    const string __id = "Disabled.Lcom/alrenor/Alrenor$Code39ChecksumType;";

                    // StaticFields takes no instance argument, unlike the InstanceFields reads
                    // used by the config classes.
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.Code39ChecksumType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Second enum constant, read the same way as Disabled from the static field Enabled.
            /// </summary>
            [global::Android.Runtime.Register("Enabled")]
            public static global::Com.Alrenor.Alrenor.Code39ChecksumType Enabled
            {
                get
                {
                    const string __id = "Enabled.Lcom/alrenor/Alrenor$Code39ChecksumType;";

                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.Code39ChecksumType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Hides the base class_ref and returns the JNI class handle of the enum class.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives the inherited Java.Lang.Enum helpers this enum's member table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// JNI class handle of the enum, used by the base type as its reference class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed type paired with ThresholdClass, taken from the same table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal rather than protected, and the class is sealed. Managed code outside this
            /// assembly gets instances only through Disabled, Enabled, ValueOf or Values, never by
            /// wrapping a handle itself.
            /// </summary>
            internal Code39ChecksumType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.Code39ChecksumType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("valueOf", "(I)Lcom/alrenor/Alrenor$Code39ChecksumType;", "")]
            public static unsafe global::Com.Alrenor.Alrenor.Code39ChecksumType ValueOf(int code39ChecksumType)
            {
                // Static method id with the JNI signature: one int argument (I), returning the
                // enum type.
                const string __id = "valueOf.(I)Lcom/alrenor/Alrenor$Code39ChecksumType;";
                try
                {
                    // Builds the single int argument on the stack for the JNI call; the array
                    // lives only until this method returns.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(code39ChecksumType);
                    // Calls the Java static valueOf(int). The result depends on the Java
                    // implementation; any Java exception it raises is not caught here.
                    var __o = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    // Wraps the returned reference and takes over its local reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.Code39ChecksumType>(__o.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.Code39ChecksumType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("valueOf", "(Ljava/lang/String;)Lcom/alrenor/Alrenor$Code39ChecksumType;", "")]
            public static unsafe global::Com.Alrenor.Alrenor.Code39ChecksumType ValueOf(string name)
            {
                // Converts the managed string into a new Java string local reference. It is
                // created before the try, so the finally below always has a reference to delete.
                IntPtr native_name = JNIEnv.NewString(name);
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/alrenor/Alrenor$Code39ChecksumType;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Passes the Java string handle, not the managed string, as the single
                    // argument of valueOf(String).
                    __args[0] = new JniArgumentValue(native_name);
                    var __o = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.Code39ChecksumType>(__o.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Releases the Java string created above, whether valueOf returned or threw.
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.Code39ChecksumType']/method[@name='values' and count(parameter)=0]"
            [Register("values", "()[Lcom/alrenor/Alrenor$Code39ChecksumType;", "")]
            public static unsafe global::Com.Alrenor.Alrenor.Code39ChecksumType[] Values()
            {
                // Static id for values(), which takes no arguments and returns an array of the
                // enum type; hence the null argument pointer in the call below.
                const string __id = "values.()[Lcom/alrenor/Alrenor$Code39ChecksumType;";
                try
                {
                    // JNIEnv.GetArray turns the returned Java array into a managed array whose
                    // element type is the enum binding. It takes over the array's local reference,
                    // and the cast matches the element type passed in.
                    return (global::Com.Alrenor.Alrenor.Code39ChecksumType[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Alrenor.Alrenor.Code39ChecksumType));
                }
                finally
                {
                }
            }
        }

        [Register("com/alrenor/Alrenor$Code39Config", DoNotGenerateAcw = true)]
        public partial class Code39Config : global::Com.Alrenor.Alrenor.SpecificConfig
        {
                /// <summary>
                /// Unlike Code25Config, this checksumType field is typed as Code39ChecksumType. Its
                /// values come from Code39ChecksumType.Disabled, Enabled, ValueOf or Values.
                /// </summary>
                [global::Android.Runtime.RegisterAttribute ("checksumType")]
                public unsafe global::Com.Alrenor.Alrenor.Code39ChecksumType ChecksumType {
                    get {
                        // Field id; the type part names the Code39 enum, and a mismatch with the
                        // Java field type makes the lookup fail.
                        const string __id = "checksumType.Lcom/alrenor/Alrenor$Code39ChecksumType;";

                        // Reads the field through Code39Config's member table and wraps the
                        // result, taking over the local reference.
                        var __v = _members.InstanceFields.GetObjectValue (__id, this);
                        return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.Code39ChecksumType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    set {
                        const string __id = "checksumType.Lcom/alrenor/Alrenor$Code39ChecksumType;";

                        // Temporary local reference for the value being stored; it is deleted in
                        // the finally below once the field holds the object.
                        var __v = JNIEnv.ToLocalJniHandle (value);
                        try {
                            _members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
                        } finally {
                            JNIEnv.DeleteLocalRef (__v);
                        }
                    }
                }

                /// <summary>
                /// Returns the JNI class handle of Alrenor$Code39Config, hiding the base class_ref.
                /// </summary>
                internal static new IntPtr class_ref {
                    get {
                        return _members.JniPeerType.PeerReference.Handle;
                    }
                }

                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
                public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                    // Points the inherited JNI helpers at this type's member table; the
                    // ChecksumType field lookup depends on it.
                    get { return _members; }
                }

                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
                protected override IntPtr ThresholdClass {
                    // JNI class of this binding, used by the base type to detect managed
                    // subclasses.
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
                protected override global::System.Type ThresholdType {
                    // Managed type paired with ThresholdClass.
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Wraps an existing Java reference without running a Java constructor.
                /// </summary>
                protected Code39Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.Code39Config']/constructor[@name='Alrenor.Code39Config' and count(parameter)=0]"
                [Register (".ctor", "()V", "")]
                public unsafe Code39Config () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // Returns early when a Java peer is already attached, so no second Java object
                    // is made.
                    if (Handle != IntPtr.Zero) {
                        return;
                    }
                    try {
                        // Allocate with "()V", adopt the local reference as Handle, then run the
                        // constructor; this order is required.
                        var __id = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                        SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                    } finally {
                    }
                }

                /// <summary>
                /// Must name the same Java class as the Register attribute on Code39Config.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/Alrenor$Code39Config", typeof (global::Com.Alrenor.Alrenor.Code39Config));
            
        }

        [Register("com/alrenor/Alrenor$Code93Config", DoNotGenerateAcw = true)]
        public partial class Code93Config : global::Com.Alrenor.Alrenor.SpecificConfig
        {
                /// <summary>
                /// Returns the JNI class handle of Alrenor$Code93Config, hiding the base class_ref.
                /// </summary>
                internal static new IntPtr class_ref {
                    get {
                        return _members.JniPeerType.PeerReference.Handle;
                    }
                }

                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
                public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                    // Gives the inherited helpers Code93Config's own member table.
                    get { return _members; }
                }

                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
                protected override IntPtr ThresholdClass {
                    // JNI class handle of this binding, used by the base type's subclass check.
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "target type known.")]
                protected override global::System.Type ThresholdType {
                    // Managed type paired with ThresholdClass, from the same _members.
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Wraps an existing Java Code93Config reference; the handle's ownership follows
                /// transfer.
                /// </summary>
                protected Code93Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.Code93Config']/constructor[@name='Alrenor.Code93Config' and count(parameter)=0]"
                [Register (".ctor", "()V", "")]
                public unsafe Code93Config () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // Skips Java allocation when a peer is already bound before the body runs.
                    if (Handle != IntPtr.Zero) {
                        return;
                    }
                    try {
                        // Same allocate, adopt and construct sequence as the other config classes;
                        // FinishCreateInstance needs the handle set just before it.
                        var __id = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                        SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                    } finally {
                    }
                }
            

                /// <summary>
                /// The Java class name here and in the Register attribute must stay identical.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/Alrenor$Code93Config", typeof (global::Com.Alrenor.Alrenor.Code93Config));

                        
        }



        [Register("com/alrenor/Alrenor$Config", DoNotGenerateAcw = true)]
        public partial class Config : Java.Lang.Object
        {
            static Delegate? cb_GetAvailableDecoders;

            /// <summary>
            /// Each settings property on Config reads or writes a Java instance field of Config.
            /// The getter returns whatever object that field holds, and a setter replaces the
            /// object, rather than copying settings into the existing one.
            /// </summary>
            [Register("Code11")]
            public Com.Alrenor.Alrenor.Code11Config Code11
            {
                get
                {
                    // Field id for Code11; the type part must match the Java field's declared
                    // class exactly.
                    const string __id = "Code11.Lcom/alrenor/Alrenor$Code11Config;";

                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.Code11Config>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    const string __id = "Code11.Lcom/alrenor/Alrenor$Code11Config;";

                    // Local reference for the new value; it is released in the finally after the
                    // field is written.
                    var __v = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(__v);
                    }
                }
            }

            static Delegate? cb_GetConfigForDecoder_Lcom_alrenor_Alrenor_DecoderType_;

            static Delegate? cb_GetEnabledDecoders;

            /// <summary>
            /// Option keys copied as literals. C# const values are inlined into calling assemblies,
            /// so a change here reaches callers only after they are rebuilt. The seven keys run
            /// from 0 (GlobalOptionSetMaximumThreads) to 6 (GlobalOptionDisableGPUCompletely), and
            /// no two share a value.
            /// </summary>
            [Register("GlobalOption_DisableGPUCompletely")]
            public const int GlobalOptionDisableGPUCompletely = 6;

            [Register("GlobalOption_LazyInitEnable")]
            public const int GlobalOptionLazyInitEnable = 4;

            [Register("GlobalOption_MulticodeCachingDuration")]
            public const int GlobalOptionMulticodeCachingDuration = 3;

            [Register("GlobalOption_MulticodeCachingEnabled")]
            public const int GlobalOptionMulticodeCachingEnabled = 2;

            /// <summary>
            /// Register keeps the Java field name as written, GlobalOption_RestultLocationPreview,
            /// so the C# name follows it.
            /// </summary>
            [Register("GlobalOption_RestultLocationPreview")]
            public const int GlobalOptionRestultLocationPreview = 5;

            [Register("GlobalOption_SetMaximumThreads")]
            public const int GlobalOptionSetMaximumThreads = 0;

            [Register("GlobalOption_UseGPU")]
            public const int GlobalOptionUseGPU = 1;

            /// <summary>
            /// Same field pattern as Code11. The getter wraps the Java field's current object, and
            /// the setter writes the field through a temporary local reference that is always
            /// deleted.
            /// </summary>
            [Register("AustralianPost")]
            public Com.Alrenor.Alrenor.AustralianPostConfig AustralianPost
            {
                get
                {
                    // Field name plus JNI type of the Java field that holds the AustralianPost
                    // settings.
                    const string __id = "AustralianPost.Lcom/alrenor/Alrenor$AustralianPostConfig;";

                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.AustralianPostConfig>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    const string __id = "AustralianPost.Lcom/alrenor/Alrenor$AustralianPostConfig;";

                    var __v = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(__v);
                    }
                }
            }

            /// <summary>
            /// Aztec settings, read and written directly from the Java field on each access.
            /// </summary>
            [Register("Aztec")]
            public Com.Alrenor.Alrenor.AztecConfig Aztec
            {
                get
                {
                    const string __id = "Aztec.Lcom/alrenor/Alrenor$AztecConfig;";

                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.AztecConfig>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    const string __id = "Aztec.Lcom/alrenor/Alrenor$AztecConfig;";

                    var __v = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(__v);
                    }
                }
            }

            /// <summary>
            /// Field for the compact Aztec settings object; it is separate from the Aztec field
            /// above, so setting one does not change the other.
            /// </summary>
            [Register("AztecCompact")]
            public Com.Alrenor.Alrenor.AztecCompactConfig AztecCompact
            {
                get
                {
                    const string __id = "AztecCompact.Lcom/alrenor/Alrenor$AztecCompactConfig;";

                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.AztecCompactConfig>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    const string __id = "AztecCompact.Lcom/alrenor/Alrenor$AztecCompactConfig;";

                    var __v = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(__v);
                    }
                }
            }

            /// <summary>
            /// Codabar settings object, exposed through the same get and set pattern.
            /// </summary>
            [Register("Codabar")]
            public Com.Alrenor.Alrenor.CodabarConfig Codabar
            {
                get
                {
                    const string __id = "Codabar.Lcom/alrenor/Alrenor$CodabarConfig;";

                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.CodabarConfig>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    const string __id = "Codabar.Lcom/alrenor/Alrenor$CodabarConfig;";

                    var __v = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(__v);
                    }
                }
            }

            /// <summary>
            /// Field typed as Code128Config. The wrapper is created from the field's current value
            /// on each read.
            /// </summary>
            [Register("Code128")]
            public Com.Alrenor.Alrenor.Code128Config Code128
            {
                get
                {
                    const string __id = "Code128.Lcom/alrenor/Alrenor$Code128Config;";

                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.Code128Config>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    const string __id = "Code128.Lcom/alrenor/Alrenor$Code128Config;";

                    var __v = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(__v);
                    }
                }
            }

            /// <summary>
            /// Code25 field; the object returned exposes the ChecksumType property that uses
            /// StandardChecksumType.
            /// </summary>
            [Register("Code25")]
            public Com.Alrenor.Alrenor.Code25Config Code25
            {
                get
                {
                    const string __id = "Code25.Lcom/alrenor/Alrenor$Code25Config;";

                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.Code25Config>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    const string __id = "Code25.Lcom/alrenor/Alrenor$Code25Config;";

                    var __v = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(__v);
                    }
                }
            }

            /// <summary>
            /// Code32 settings object, read and written through Config's member table.
            /// </summary>
            [Register("Code32")]
            public Com.Alrenor.Alrenor.Code32Config Code32
            {
                get
                {
                    const string __id = "Code32.Lcom/alrenor/Alrenor$Code32Config;";

                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.Code32Config>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    const string __id = "Code32.Lcom/alrenor/Alrenor$Code32Config;";

                    var __v = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(__v);
                    }
                }
            }

            /// <summary>
            /// Code39 field; its object exposes ChecksumType, which takes Code39ChecksumType
            /// values.
            /// </summary>
            [Register("Code39")]
            public Com.Alrenor.Alrenor.Code39Config Code39
            {
                get
                {
                    const string __id = "Code39.Lcom/alrenor/Alrenor$Code39Config;";

                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.Code39Config>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    const string __id = "Code39.Lcom/alrenor/Alrenor$Code39Config;";

                    var __v = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(__v);
                    }
                }
            }

            /// <summary>
            /// Code93 settings object, using the same field access pattern.
            /// </summary>
            [Register("Code93")]
            public Com.Alrenor.Alrenor.Code93Config Code93
            {
                get
                {
                    const string __id = "Code93.Lcom/alrenor/Alrenor$Code93Config;";

                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.Code93Config>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    const string __id = "Code93.Lcom/alrenor/Alrenor$Code93Config;";

                    var __v = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(__v);
                    }
                }
            }

            /// <summary>
            /// The C# property is named Coop25, but the Register name and the field id keep the
            /// Java name COOP25. The property can be renamed without touching JNI, but the id
            /// string cannot.
            /// </summary>
            [Register("COOP25")]
            public Com.Alrenor.Alrenor.COOP25Config Coop25
            {
                get
                {
                    const string __id = "COOP25.Lcom/alrenor/Alrenor$COOP25Config;";

                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.COOP25Config>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    const string __id = "COOP25.Lcom/alrenor/Alrenor$COOP25Config;";

                    var __v = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(__v);
                    }
                }
            }

            /// <summary>
            /// Databar14 settings object, read from and written to the Java field of the same name.
            /// </summary>
            [Register("Databar14")]
            public Com.Alrenor.Alrenor.Databar14Config Databar14
            {
                get
                {
                    const string __id = "Databar14.Lcom/alrenor/Alrenor$Databar14Config;";

                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.Databar14Config>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    const string __id = "Databar14.Lcom/alrenor/Alrenor$Databar14Config;";

                    var __v = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(__v);
                    }
                }
            }

            /// <summary>
            /// DatabarExpanded settings; as with the other fields, assigning replaces the object
            /// the Java Config refers to.
            /// </summary>
            [Register("DatabarExpanded")]
            public Com.Alrenor.Alrenor.DatabarExpandedConfig DatabarExpanded
            {
                get
                {
                    const string __id = "DatabarExpanded.Lcom/alrenor/Alrenor$DatabarExpandedConfig;";

                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DatabarExpandedConfig>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    const string __id = "DatabarExpanded.Lcom/alrenor/Alrenor$DatabarExpandedConfig;";

                    var __v = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(__v);
                    }
                }
            }

            static Delegate? cb_SetEnabledDecoders_arrayLcom_alrenor_Alrenor_DecoderType_;

            static Delegate? cb_SetRegionOfInterest_FFFF;
        }
    }
}
