// Stand-in for Java.Lang.Object and the java.* classes the bindings name (Mono.Android).
// A peer's handle is a counter registered in Java.Interop.JniHandles, so GetObject finds the
// same managed peer again; a handle with no peer gets a new wrapper (or the type's Invoker).
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register ("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
        IntPtr handle;

        public Object ()
        {
            SetHandle (JniHandles.NewHandle (), JniHandleOwnership.TransferLocalRef);
        }

        public Object (IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle (handle, transfer);
        }

        public IntPtr Handle => handle;
        public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => GetType ();

        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            // The transfer argument is ignored and the handle is kept as it was passed. In
            // Mono.Android, transfer decides whether the incoming local reference is released once
            // a global reference has been made.
            handle = value;
            JniHandles.Register (value, this);
        }

        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
        }

        /// <summary>
        /// Disposing does nothing in this stub, so the handle stays registered and Handle keeps its
        /// value. Mono.Android deletes the JNI reference and sets Handle to zero.
        /// </summary>
        protected virtual void Dispose (bool disposing) { }

        public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => GetObject<T> (handle, transfer);

        public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            if (JniHandles.Get (handle) is T peer)
                return peer;
            // The wrapper type comes only from T or its Invoker, whereas Mono.Android also
            // consults the Java object's runtime class. When the type lacks the (IntPtr,
            // JniHandleOwnership) constructor, this stub yields null; Mono.Android throws instead.
            var type = typeof (T);
            if (type.IsInterface || type.IsAbstract)
                type = type.Assembly.GetType (type.FullName + "Invoker") ?? type;
            var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
            return ctor?.Invoke (new object [] { handle, transfer }) as T;
        }

        /// <summary>
        /// Mono.Android's ToString calls the Java object's toString(), but this stub prints the
        /// managed type name and the handle in hex.
        /// </summary>
        public override string ToString () => GetType ().FullName + "@" + handle.ToString ("x");
    }

    [Register ("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
        readonly IntPtr handle = JniHandles.NewHandle ();
        public Throwable () { JniHandles.Register (handle, this); }
        public Throwable (string? message) : base (message) { JniHandles.Register (handle, this); }
        public Throwable (IntPtr javaReference, JniHandleOwnership transfer) { handle = javaReference; JniHandles.Register (handle, this); }
        public IntPtr Handle => handle;
        public JniObjectReference PeerReference => new JniObjectReference (handle);
        public virtual JniPeerMembers JniPeerMembers => _members;
        public void Dispose () { }
    }

    [Register ("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception () { }
        public Exception (string? message) : base (message) { }
        public Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        public Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Object
    {
        public Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        public Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed class Long : Object
    {
        public Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/lang/Double", DoNotGenerateAcw = true)]
    public sealed class Double : Object
    {
        public Double (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public interface IRunnable : IJavaObject, IJavaPeerable
    {
        void Run ();
    }
}

namespace Java.Lang.Ref
{
    [Register ("java/lang/ref/SoftReference", DoNotGenerateAcw = true)]
    public class SoftReference : Java.Lang.Object
    {
        public SoftReference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Java.Math
{
    [Register ("java/math/BigDecimal", DoNotGenerateAcw = true)]
    public class BigDecimal : Java.Lang.Object
    {
        public BigDecimal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Java.Net
{
    [Register ("java/net/URI", DoNotGenerateAcw = true)]
    public sealed class URI : Java.Lang.Object
    {
        public URI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/net/URL", DoNotGenerateAcw = true)]
    public sealed class URL : Java.Lang.Object
    {
        public URL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Java.Nio
{
    [Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
    public abstract class ByteBuffer : Java.Lang.Object
    {
        protected ByteBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Java.Util
{
    [Register ("java/util/Date", DoNotGenerateAcw = true)]
    public class Date : Java.Lang.Object
    {
        public Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/util/Locale", DoNotGenerateAcw = true)]
    public sealed class Locale : Java.Lang.Object
    {
        public Locale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/util/Comparator", "", "Java.Util.IComparatorInvoker")]
    public interface IComparator : IJavaObject, IJavaPeerable { }
}

namespace Java.Util.Concurrent
{
    [Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
    public interface IExecutor : IJavaObject, IJavaPeerable { }

    [Register ("java/util/concurrent/ExecutorService", "", "Java.Util.Concurrent.IExecutorServiceInvoker")]
    public interface IExecutorService : IExecutor { }
}
