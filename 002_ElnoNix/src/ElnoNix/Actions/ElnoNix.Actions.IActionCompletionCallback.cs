/*
 * Binds a Java callback invoked when an action finishes, giving .NET both the arguments it ran
 * with and its result.
 */
using Android.Runtime;

namespace ElnoNix.Actions;

/// <summary>
/// Callback for when actions finish.
/// </summary>
[Register("com/elnonix/actions/ActionCompletionCallback", "", "ElnoNix.Actions.IActionCompletionCallbackInvoker")]
public partial interface IActionCompletionCallback : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Both parameters are bound Java types, ActionArguments and ActionResult, passed in that order
    /// per the JNI signature.
    /// </summary>
    [Register("onFinish", "(Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionResult;)V", "GetOnFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_Handler:ElnoNix.Actions.IActionCompletionCallbackInvoker, Airship.Net.Android.Core")]
    void OnFinish(ActionArguments arguments, ActionResult result);
}
