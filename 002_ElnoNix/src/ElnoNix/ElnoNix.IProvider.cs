/*
 * Binds an obsolete-marked Java provider interface whose get method hands back a value of type
 * parameter T.
 */
using Android.Runtime;

namespace ElnoNix;

/// <summary>
/// Provider of T values.
/// </summary>
[global::System.Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
[Register("com/elnonix/Provider", "", "ElnoNix.IProviderInvoker")]
[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
public partial interface IProvider : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    // T is erased in the JNI signature, so the result comes back as Java.Lang.Object.
    [Register("get", "()Ljava/lang/Object;", "GetGetHandler:ElnoNix.IProviderInvoker, Airship.Net.Android.Core")]
    global::Java.Lang.Object Get();
}
