// Stand-in for Android.Runtime (Mono.Android's JNI helpers, Register attributes, collection marshalling).
// No Java VM: JNIEnv calls are recorded in Java.Interop.JniCallLog and answer null/zero/default;
// strings, arrays and collections handed to "Java" are kept in Java.Interop.JniHandles so that a
// handle read back gives the same value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2, DoNotRegister = 16 }

    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute (string name) { Name = name; }
        public RegisterAttribute (string name, string signature, string connector) : this (name)
        {
            Signature = signature;
            Connector = connector;
        }
        public string Name { get; set; }
        public string? Signature { get; set; }
        public string? Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
        public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType) { }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Mono.Android returns a wrapper that catches exceptions thrown from the callback and
        /// hands them to its unhandled-exception handling. This returns the same delegate, so such
        /// exceptions are not routed that way.
        /// </summary>
        public static Delegate CreateDelegate (Delegate dlg) => dlg;
    }

    public struct JValue
    {
        public readonly JniArgumentValue Value;
        public JValue (IntPtr value) { Value = new JniArgumentValue (value); }
        public JValue (IJavaObject? value) { Value = new JniArgumentValue (value?.Handle ?? IntPtr.Zero); }
        public JValue (bool value) { Value = new JniArgumentValue (value); }
        public JValue (int value) { Value = new JniArgumentValue (value); }
        public JValue (long value) { Value = new JniArgumentValue (value); }
        public JValue (float value) { Value = new JniArgumentValue (value); }
        public JValue (double value) { Value = new JniArgumentValue (value); }
    }

    public static unsafe class JNIEnv
    {
        public static IntPtr Handle => IntPtr.Zero;

        public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : JniHandles.Register (text);

        /// <summary>
        /// The transfer argument is ignored. Mono.Android deletes the reference after reading when
        /// ownership is transferred, whereas here the handle stays readable.
        /// </summary>
        public static string? GetString (IntPtr value, JniHandleOwnership transfer) => JniHandles.Get (value) as string;

        public static void DeleteLocalRef (IntPtr handle) { }
        public static void DeleteGlobalRef (IntPtr handle) { }
        /// <summary>
        /// Mono.Android gives a new global reference, usually with a different handle value. Here
        /// the handle comes back as it was, so the two compare equal, and deleting either one
        /// changes nothing.
        /// </summary>
        public static IntPtr NewGlobalRef (IntPtr handle) => handle;

        public static IntPtr ToLocalJniHandle (IJavaObject? value) => value?.Handle ?? IntPtr.Zero;

        public static IntPtr FindClass (string className) => new JniPeerMembers (className, typeof (Java.Lang.Object)).JniPeerType.PeerReference.Handle;

        public static IntPtr GetObjectClass (IntPtr handle)
        {
            var type = (JniHandles.Get (handle) as Java.Lang.Object)?.JniPeerMembers.JniPeerType;
            return type?.PeerReference.Handle ?? IntPtr.Zero;
        }

        public static string GetClassNameFromInstance (IntPtr handle)
        {
            var value = JniHandles.Get (handle);
            return (value as Java.Lang.Object)?.JniPeerMembers.JniPeerType.Name ?? value?.GetType ().FullName ?? "null";
        }

        /// <summary>Without a VM every handle is taken to be of the class the binding expects.</summary>
        public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => true;

        public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => JniHandles.Register (name + "." + signature);

        static void Record (IntPtr klass, IntPtr method, JValue* args)
        {
            var member = JniHandles.Get (method) as string ?? method.ToString ();
            int count = args == null ? 0 : JniCallLog.CountParameters (member);
            var values = new JniArgumentValue [count];
            for (int n = 0; n < count; n++)
                values [n] = args [n].Value;
            JniCallLog.Record (GetClassNameFromInstance (klass), member, values);
        }

        public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Record (jobject, jmethod, null);
        public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Record (jobject, jmethod, parms);
        public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) Record (jobject, jmethod, p); }
        public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) { Record (jobject, jmethod, null); return false; }
        public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { Record (jobject, jmethod, parms); return false; }
        public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) { Record (jobject, jmethod, null); return 0; }
        public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) { Record (jobject, jmethod, null); return 0; }
        public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) { Record (jobject, jmethod, null); return IntPtr.Zero; }
        public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { Record (jobject, jmethod, parms); return IntPtr.Zero; }
        public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) Record (jobject, jmethod, p); return IntPtr.Zero; }

        public static IntPtr StartCreateInstance (string jniClassName, string constructorSignature, params JValue[] constructorParameters)
        {
            JniCallLog.Record (jniClassName, "<init>." + constructorSignature, constructorParameters.Select (v => v.Value).ToArray ());
            return JniHandles.NewHandle ();
        }

        public static void FinishCreateInstance (IntPtr instance, string constructorSignature, params JValue[] constructorParameters) { }

        public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type? element_type) => JniHandles.Get (array_ptr) as Array;

        public static IntPtr NewArray<T> (T[]? array) => array == null ? IntPtr.Zero : JniHandles.Register (array.Clone ());
        public static IntPtr NewArray (byte[]? array) => NewArray<byte> (array);
        public static IntPtr NewArray (string[]? array) => NewArray<string> (array);

        public static void CopyArray<T> (IntPtr src, T[] dest)
        {
            if (JniHandles.Get (src) is T[] source)
                Array.Copy (source, dest, Math.Min (source.Length, dest.Length));
        }

        public static void CopyArray<T> (T[] src, IntPtr dest)
        {
            if (JniHandles.Get (dest) is T[] target)
                Array.Copy (src, target, Math.Min (src.Length, target.Length));
        }

        public static void CopyArray (IntPtr src, byte[] dest) => CopyArray<byte> (src, dest);
        public static void CopyArray (IntPtr src, string[] dest) => CopyArray<string> (src, dest);
        public static void CopyArray (byte[] src, IntPtr dest) => CopyArray<byte> (src, dest);
        public static void CopyArray (string[] src, IntPtr dest) => CopyArray<string> (src, dest);
    }

    // Collection marshalling: a collection handed to Java is kept under a handle; one read back is a copy.
    public class JavaList : List<object?>
    {
        public static IntPtr ToLocalJniHandle (IList? items) => items == null ? IntPtr.Zero : JniHandles.Register (items);
    }

    public class JavaList<T> : List<T>
    {
        /// <summary>
        /// Mono.Android's JavaList wraps the Java list, so changes made through it reach Java.
        /// Here, changes to the returned list never reach the collection kept under the handle.
        /// </summary>
        public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.Get (handle) is IEnumerable<T> items ? new JavaList<T> (items) : null;
        public static IntPtr ToLocalJniHandle (IList<T>? items) => items == null ? IntPtr.Zero : JniHandles.Register (items);
        public JavaList () { }
        public JavaList (IEnumerable<T> items) : base (items) { }
    }

    public class JavaSet : HashSet<object?>
    {
        public static IntPtr ToLocalJniHandle (ICollection? items) => items == null ? IntPtr.Zero : JniHandles.Register (items);
    }

    public class JavaCollection<T> : List<T>
    {
        public static IntPtr ToLocalJniHandle (ICollection<T>? items) => items == null ? IntPtr.Zero : JniHandles.Register (items);
    }

    public class JavaDictionary<K, V> : Dictionary<K, V> where K : notnull
    {
        public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.Get (handle) is IDictionary<K, V> items ? new JavaDictionary<K, V> (items) : null;
        public static IntPtr ToLocalJniHandle (IDictionary<K, V>? items) => items == null ? IntPtr.Zero : JniHandles.Register (items);
        public JavaDictionary () { }
        public JavaDictionary (IDictionary<K, V> items) : base (items) { }
    }

    public class JavaArray<T> : List<T>
    {
        public static JavaArray<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.Get (handle) is IEnumerable<T> items ? new JavaArray<T> (items) : null;
        public static IntPtr ToLocalJniHandle (IList<T>? items) => items == null ? IntPtr.Zero : JniHandles.Register (items.ToArray ());
        public JavaArray () { }
        public JavaArray (IEnumerable<T> items) : base (items) { }
    }
}
