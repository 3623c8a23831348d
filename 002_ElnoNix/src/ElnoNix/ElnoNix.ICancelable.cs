/*
 * Binds a Java cancelable task so .NET code can query whether it finished or was cancelled, and
 * can request cancellation.
 */
using Android.Runtime;

namespace ElnoNix;

/// <summary>
/// A simple cancelable API.
/// </summary>
[Register("com/elnonix/Cancelable", "", "ElnoNix.ICancelableInvoker")]
public partial interface ICancelable : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    bool IsCancelled
    {
        [Register("isCancelled", "()Z", "GetIsCancelledHandler:ElnoNix.ICancelableInvoker, Airship.Net.Android.Core")]
        get;
    }

    bool IsDone
    {
        [Register("isDone", "()Z", "GetIsDoneHandler:ElnoNix.ICancelableInvoker, Airship.Net.Android.Core")]
        get;
    }

    /// <summary>
    /// The two Cancel overloads map to the same Java name, cancel, and are told apart by their JNI
    /// signatures, ()Z and (Z)Z.
    /// </summary>
    [Register("cancel", "()Z", "GetCancelHandler:ElnoNix.ICancelableInvoker, Airship.Net.Android.Core")]
    bool Cancel();

    /// <summary>
    /// The boolean argument goes to Java unchanged, and its effect is left to the implementation.
    /// </summary>
    [Register("cancel", "(Z)Z", "GetCancel_ZHandler:ElnoNix.ICancelableInvoker, Airship.Net.Android.Core")]
    bool Cancel(bool mayInterruptIfRunning);
}
