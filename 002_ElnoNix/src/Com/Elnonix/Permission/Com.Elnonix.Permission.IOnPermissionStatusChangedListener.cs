/*
 * Binds a Java callback that .NET code implements to hear when a permission's status changes.
 */
using Android.Runtime;

namespace Com.Elnonix.Permission;

/// <summary>
/// Interface definition for a callback to be invoked when a permission status changes.
/// </summary>
[Register("com/elnonix/permission/OnPermissionStatusChangedListener", "", "Com.Elnonix.Permission.IOnPermissionStatusChangedListenerInvoker")]
public partial interface IOnPermissionStatusChangedListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Receives two arguments, the Permission and the PermissionStatus passed with it, matching the
    /// two object types in the JNI signature. It returns void, so nothing is reported back to the
    /// caller.
    /// </summary>
    [Register("onPermissionStatusChanged", "(Lcom/elnonix/permission/Permission;Lcom/elnonix/permission/PermissionStatus;)V", "GetOnPermissionStatusChanged_Lcom_elnonix_permission_Permission_Lcom_elnonix_permission_PermissionStatus_Handler:Com.Elnonix.Permission.IOnPermissionStatusChangedListenerInvoker, Airship.Net.Android.Core")]
    void OnPermissionStatusChanged(Permission permission, PermissionStatus status);
}
