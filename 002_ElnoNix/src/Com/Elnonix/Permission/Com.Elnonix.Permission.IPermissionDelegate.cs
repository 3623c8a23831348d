/*
 * Binds a Java delegate for checking and requesting an Android permission. Both methods take a
 * Context and report their outcome through an AndroidX Consumer callback instead of a return
 * value.
 */
using Android.Runtime;

namespace Com.Elnonix.Permission;

/// <summary>
/// Delegate used to manage Android permissions.
/// </summary>
[Register("com/elnonix/permission/PermissionDelegate", "", "Com.Elnonix.Permission.IPermissionDelegateInvoker")]
public partial interface IPermissionDelegate : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Returns void, so the result arrives when the implementation invokes callback, which may
    /// happen after this call returns.
    /// </summary>
    [Register("checkPermissionStatus", "(Landroid/content/Context;Landroidx/core/util/Consumer;)V", "GetCheckPermissionStatus_Landroid_content_Context_Landroidx_core_util_Consumer_Handler:Com.Elnonix.Permission.IPermissionDelegateInvoker, Airship.Net.Android.Core")]
    void CheckPermissionStatus(global::Android.Content.Context context, global::AndroidX.Core.Util.IConsumer callback);

    /// <summary>
    /// Has the same signature as CheckPermissionStatus, and the two differ just in the Java method
    /// name they are registered under.
    /// </summary>
    [Register("requestPermission", "(Landroid/content/Context;Landroidx/core/util/Consumer;)V", "GetRequestPermission_Landroid_content_Context_Landroidx_core_util_Consumer_Handler:Com.Elnonix.Permission.IPermissionDelegateInvoker, Airship.Net.Android.Core")]
    void RequestPermission(global::Android.Content.Context context, global::AndroidX.Core.Util.IConsumer callback);
}
