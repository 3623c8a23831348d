using Android.Runtime;

namespace ElnoNix.Actions;

/// <summary>
/// Extends an action run request, allowing you to modify a given action request
/// before it is run.
/// </summary>
[Register("com/elnonix/actions/ActionRunRequestExtender", "", "ElnoNix.Actions.IActionRunRequestExtenderInvoker")]
public partial interface IActionRunRequestExtender : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Returns the request that will be run, so an implementation can hand back a modified request
    /// instead of the one given.
    /// </summary>
    [Register("extend", "(Lcom/elnonix/actions/ActionRunRequest;)Lcom/elnonix/actions/ActionRunRequest;", "GetExtend_Lcom_elnonix_actions_ActionRunRequest_Handler:ElnoNix.Actions.IActionRunRequestExtenderInvoker, Airship.Net.Android.Core")]
    ActionRunRequest Extend(ActionRunRequest request);
}
