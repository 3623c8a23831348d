/*
 * Binds a Java callback that .NET code implements to receive one result value.
 */
using Android.Runtime;

namespace ElnoNix;

/// <summary>
/// Basic result callback.
/// </summary>
[Register("com/elnonix/ResultCallback", "", "ElnoNix.IResultCallbackInvoker")]
[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
public partial interface IResultCallback : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    // The result arrives as Java.Lang.Object because T is erased, so convert it to the expected
    // type before use.
    [Register("onResult", "(Ljava/lang/Object;)V", "GetOnResult_Ljava_lang_Object_Handler:ElnoNix.IResultCallbackInvoker, Airship.Net.Android.Core")]
    void OnResult(global::Java.Lang.Object result);
}
