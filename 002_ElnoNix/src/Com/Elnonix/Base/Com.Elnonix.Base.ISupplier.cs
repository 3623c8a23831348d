/*
 * Exposes a Java supplier interface to .NET so managed code can call or implement its one method,
 * get.
 */
using Android.Runtime;

namespace Com.Elnonix.Base;

/// <summary>
/// Supplier of Objects.
/// </summary>
[global::System.Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
[Register("com/elnonix/base/Supplier", "", "Com.Elnonix.Base.ISupplierInvoker")]
[global::Java.Interop.JavaTypeParameters(new string[] { "V" })]
public partial interface ISupplier : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    // The JNI signature returns java/lang/Object because the generic parameter V is erased, so
    // callers cast the result themselves.
    [Register("get", "()Ljava/lang/Object;", "GetGetHandler:Com.Elnonix.Base.ISupplierInvoker, Airship.Net.Android.Core")]
    global::Java.Lang.Object Get();
}
