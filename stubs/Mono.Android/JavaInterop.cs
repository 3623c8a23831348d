// Stand-in for Java.Interop (the JNI layer of the Android SDK). There is no Java VM here:
// every call that would cross into Java is recorded in JniCallLog and answers null/zero/default.
// Object handles are plain counters; JniHandles maps them back to the managed peers and strings.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Android.Runtime;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
        JniPeerMembers JniPeerMembers { get; }
        JniObjectReference PeerReference { get; }
    }

    public enum JniObjectReferenceType { Invalid = 0, Local = 1, Global = 2, WeakGlobal = 3 }

    public struct JniObjectReference
    {
        public IntPtr Handle { get; }
        public JniObjectReferenceType Type { get; }
        public bool IsValid => Handle != IntPtr.Zero;
        public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
            Type = type;
        }
    }

    /// <summary>One JNI argument: a union of the Java primitive kinds and an object reference.</summary>
    [StructLayout (LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset (0)] public bool z;
        [FieldOffset (0)] public int i;
        [FieldOffset (0)] public long j;
        [FieldOffset (0)] public float f;
        [FieldOffset (0)] public double d;
        [FieldOffset (0)] public IntPtr l;

        public JniArgumentValue (bool value) : this () { z = value; }
        public JniArgumentValue (int value) : this () { i = value; }
        public JniArgumentValue (long value) : this () { j = value; }
        public JniArgumentValue (float value) : this () { f = value; }
        public JniArgumentValue (double value) : this () { d = value; }
        public JniArgumentValue (IntPtr value) : this () { l = value; }
        public JniArgumentValue (IJavaPeerable? value) : this () { l = value?.PeerReference.Handle ?? IntPtr.Zero; }
    }

    /// <summary>A call that reached the platform boundary: the Java class, the encoded member
    /// ("name.(signature)" as the binding names it) and the arguments that went with it.</summary>
    public sealed record JniCall (string JavaClass, string Member, JniArgumentValue[] Arguments);

    /// <summary>Every call that a binding sent to Java, in order (this stand-in's own record).</summary>
    public static class JniCallLog
    {
        static readonly List<JniCall> calls = new ();
        public static IReadOnlyList<JniCall> Calls { get { lock (calls) return calls.ToArray (); } }
        public static void Clear () { lock (calls) calls.Clear (); }

        static readonly Dictionary<(string, string), IntPtr> answers = new ();
        /// <summary>What Java hands back from a static method (a test's own call sets it); null otherwise.</summary>
        public static void Answer (string javaClass, string member, IntPtr handle) { lock (answers) answers [(javaClass, member)] = handle; }
        internal static IntPtr AnswerFor (string javaClass, string member) { lock (answers) return answers.GetValueOrDefault ((javaClass, member)); }

        internal static unsafe void Record (string javaClass, string member, JniArgumentValue* args)
        {
            int count = args == null ? 0 : CountParameters (member);
            var values = new JniArgumentValue [count];
            for (int n = 0; n < count; n++)
                values [n] = args [n];
            lock (calls) calls.Add (new JniCall (javaClass, member, values));
        }

        internal static void Record (string javaClass, string member, params JniArgumentValue[] args)
        {
            lock (calls) calls.Add (new JniCall (javaClass, member, args));
        }

        /// <summary>Counts the parameters of a JNI method signature such as "(ZLjava/lang/String;[I)V".</summary>
        public static int CountParameters (string member)
        {
            int open = member.IndexOf ('(');
            if (open < 0)
                return member.Contains ('.') ? 1 : 0; // a field: "name.Ltype;" takes the one value set
            int count = 0;
            for (int n = open + 1; n < member.Length && member [n] != ')'; n++) {
                while (member [n] == '[')
                    n++;
                if (member [n] == 'L')
                    n = member.IndexOf (';', n);
                count++;
            }
            return count;
        }
    }

    /// <summary>The table that maps handles to managed peers and strings (the stand-in's heap).</summary>
    public static class JniHandles
    {
        static long next = 0x1000;
        static readonly Dictionary<IntPtr, object> objects = new ();

        public static IntPtr NewHandle () => (IntPtr) Interlocked.Increment (ref next);

        public static IntPtr Register (object value)
        {
            var handle = NewHandle ();
            lock (objects) objects [handle] = value;
            return handle;
        }

        public static void Register (IntPtr handle, object value)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (objects) objects [handle] = value;
        }

        public static object? Get (IntPtr handle)
        {
            lock (objects) return objects.TryGetValue (handle, out var value) ? value : null;
        }

        public static void Remove (IntPtr handle)
        {
            lock (objects) objects.Remove (handle);
        }
    }

    public sealed class JniType
    {
        public string Name { get; }
        public JniObjectReference PeerReference { get; }
        /// <summary>
        /// Looks up no Java class: any name, even one no class has, gives a type whose global
        /// reference is a fresh JniHandles counter, whereas Java.Interop's JniType asks the VM for
        /// the class and throws when it isn't found.
        /// </summary>
        public JniType (string name)
        {
            Name = name;
            PeerReference = new JniObjectReference (JniHandles.Register (this), JniObjectReferenceType.Global);
        }
    }

    public class JniPeerMembers
    {
        static readonly Dictionary<string, JniType> types = new ();

        public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
        {
            lock (types) {
                if (!types.TryGetValue (jniPeerTypeName, out var type))
                    types [jniPeerTypeName] = type = new JniType (jniPeerTypeName);
                JniPeerType = type;
            }
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods (this);
            StaticMethods = new JniStaticMethods (this);
            InstanceFields = new JniInstanceFields (this);
            StaticFields = new JniStaticFields (this);
        }

        public JniType JniPeerType { get; }
        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        string Name => JniPeerType.Name;

        public sealed unsafe class JniInstanceMethods
        {
            readonly JniPeerMembers members;
            internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

            void Record (string member, JniArgumentValue* args) => JniCallLog.Record (members.Name, member, args);

            /// <summary>
            /// Records the call as "&lt;init&gt;." plus the signature and returns a new local
            /// handle with no Java object and no JniHandles entry behind it, whereas Java.Interop
            /// creates the Java instance here.
            /// </summary>
            public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                Record ("<init>." + constructorSignature, parameters);
                return new JniObjectReference (JniHandles.NewHandle (), JniObjectReferenceType.Local);
            }

            /// <summary>
            /// Empty in this stub; in Java.Interop this step can run the Java constructor on an
            /// object that StartCreateInstance only allocated.
            /// </summary>
            public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

            /// <summary>
            /// None of these methods reach Java: each records the call with as many arguments as
            /// its signature names and returns default, so object results are invalid references,
            /// booleans false and numbers zero, whatever the Java method would return.
            /// </summary>
            public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Record (encodedMember, parameters); return default; }
            public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Record (encodedMember, parameters); return default; }
            public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Record (encodedMember, parameters); return default; }
            public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Record (encodedMember, parameters);
            public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Record (encodedMember, parameters);
            public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Record (encodedMember, parameters);
            public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Record (encodedMember, parameters); return false; }
            public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Record (encodedMember, parameters); return false; }
            public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Record (encodedMember, parameters); return false; }
            public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Record (encodedMember, parameters); return 0; }
            public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Record (encodedMember, parameters); return 0; }
            public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Record (encodedMember, parameters); return 0; }
            public long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Record (encodedMember, parameters); return 0; }
            public float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Record (encodedMember, parameters); return 0; }
            public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Record (encodedMember, parameters); return 0; }
            public float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Record (encodedMember, parameters); return 0; }
        }

        public sealed unsafe class JniStaticMethods
        {
            readonly JniPeerMembers members;
            internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

            void Record (string member, JniArgumentValue* args) => JniCallLog.Record (members.Name, member, args);

            /// <summary>
            /// Answers with the handle that JniCallLog.Answer set for this class and member, or
            /// IntPtr.Zero (an invalid reference) when none was set; the reference's type stays
            /// Invalid even when a handle is given.
            /// </summary>
            public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) { Record (encodedMember, parameters); return new JniObjectReference (JniCallLog.AnswerFor (members.Name, encodedMember)); }
            public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Record (encodedMember, parameters);
            public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) { Record (encodedMember, parameters); return false; }
            public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) { Record (encodedMember, parameters); return 0; }
        }

        /// <summary>Instance fields live in this stand-in: a value set is the value read back.</summary>
        public sealed class JniInstanceFields
        {
            readonly JniPeerMembers members;
            /// <summary>
            /// Field values are kept per peer object in managed memory rather than read from a Java
            /// object: a field never set reads as zero, false or an invalid reference, and a peer's
            /// entries go when the peer is collected. Reads and writes are both recorded in
            /// JniCallLog.
            /// </summary>
            readonly ConditionalWeakTable<IJavaPeerable, Dictionary<string, JniArgumentValue>> values = new ();
            internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

            JniArgumentValue Get (string encodedMember, IJavaPeerable self)
            {
                JniCallLog.Record (members.Name, encodedMember);
                var fields = values.GetOrCreateValue (self);
                lock (fields) return fields.TryGetValue (encodedMember, out var value) ? value : default;
            }

            void Set (string encodedMember, IJavaPeerable self, JniArgumentValue value)
            {
                JniCallLog.Record (members.Name, encodedMember, value);
                var fields = values.GetOrCreateValue (self);
                lock (fields) fields [encodedMember] = value;
            }

            public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => new JniObjectReference (Get (encodedMember, self).l);
            public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => Get (encodedMember, self).z;
            public int GetInt32Value (string encodedMember, IJavaPeerable self) => Get (encodedMember, self).i;
            public long GetInt64Value (string encodedMember, IJavaPeerable self) => Get (encodedMember, self).j;
            public float GetSingleValue (string encodedMember, IJavaPeerable self) => Get (encodedMember, self).f;
            public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, new JniArgumentValue (value.Handle));
            public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (encodedMember, self, new JniArgumentValue (value));
            public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, new JniArgumentValue (value));
            public void SetValue (string encodedMember, IJavaPeerable self, long value) => Set (encodedMember, self, new JniArgumentValue (value));
            public void SetValue (string encodedMember, IJavaPeerable self, float value) => Set (encodedMember, self, new JniArgumentValue (value));
            public void SetValue (string encodedMember, IJavaPeerable self, double value) => Set (encodedMember, self, new JniArgumentValue (value));
        }

        /// <summary>Static fields live in this stand-in too: a value set is the value read back.</summary>
        public sealed class JniStaticFields
        {
            readonly JniPeerMembers members;
            /// <summary>
            /// One table per JniPeerMembers instance, so two JniPeerMembers built for the same Java
            /// class name do not share static field values, unlike Java, where a class has one set
            /// of static fields.
            /// </summary>
            readonly Dictionary<string, JniArgumentValue> values = new ();
            internal JniStaticFields (JniPeerMembers members) { this.members = members; }

            JniArgumentValue Get (string encodedMember)
            {
                JniCallLog.Record (members.Name, encodedMember);
                lock (values) return values.TryGetValue (encodedMember, out var value) ? value : default;
            }

            void Set (string encodedMember, JniArgumentValue value)
            {
                JniCallLog.Record (members.Name, encodedMember, value);
                lock (values) values [encodedMember] = value;
            }

            public JniObjectReference GetObjectValue (string encodedMember) => new JniObjectReference (Get (encodedMember).l);
            public bool GetBooleanValue (string encodedMember) => Get (encodedMember).z;
            public int GetInt32Value (string encodedMember) => Get (encodedMember).i;
            public long GetInt64Value (string encodedMember) => Get (encodedMember).j;
            public float GetSingleValue (string encodedMember) => Get (encodedMember).f;
            public void SetValue (string encodedMember, JniObjectReference value) => Set (encodedMember, new JniArgumentValue (value.Handle));
            public void SetValue (string encodedMember, bool value) => Set (encodedMember, new JniArgumentValue (value));
            public void SetValue (string encodedMember, int value) => Set (encodedMember, new JniArgumentValue (value));
            public void SetValue (string encodedMember, long value) => Set (encodedMember, new JniArgumentValue (value));
            public void SetValue (string encodedMember, float value) => Set (encodedMember, new JniArgumentValue (value));
        }
    }

    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute (string[] typeParameters) { TypeParameters = typeParameters; }
        public string[] TypeParameters { get; }
    }

    /// <summary>Keeps one listener implementor per event source, as the generated event code expects.</summary>
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor? impl = null;
            if (implementor == null || !implementor.IsAlive || (impl = implementor.Target as TImplementor) == null) {
                impl = creator ();
                implementor = new WeakReference (impl, true);
                setListener (impl);
            }
            add (impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl)
                return;
            remove (impl);
            if (empty (impl)) {
                unsetListener (impl);
                implementor = null;
            }
        }
    }

    public static class JavaObjectExtensions
    {
        public static TResult? JavaCast<TResult> (this IJavaObject? instance) where TResult : class, IJavaObject
        {
            if (instance == null)
                return null;
            if (instance is TResult result)
                return result;
            return Java.Lang.Object.GetObject<TResult> (instance.Handle, JniHandleOwnership.DoNotTransfer);
        }
    }

    public static class TypeManager
    {
        static readonly List<(string[] Packages, Converter<string, Type?>[] Lookups)> registrations = new ();

        public static void RegisterPackages (string[] packages, Converter<string, Type?>[] lookups)
        {
            lock (registrations) registrations.Add ((packages, lookups));
        }

        /// <summary>Finds the managed name of a Java class in a "java/name:Managed.Name" table.</summary>
        public static string? LookupTypeMapping (string[] mappings, string javaType)
        {
            foreach (var entry in mappings) {
                int colon = entry.IndexOf (':');
                if (colon == javaType.Length && entry.StartsWith (javaType, StringComparison.Ordinal))
                    return entry.Substring (colon + 1);
            }
            return null;
        }
    }
}
