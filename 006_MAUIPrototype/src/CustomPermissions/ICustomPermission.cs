/*
 * Contract for a permission that lists its needed Android permission names, each flagged as
 * runtime or not, and can check or request its status.
 */
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;

namespace MAUIPrototype.CustomPermissions
{
    public interface ICustomPermission
    {
        (string androidPermission, bool isRuntime)[] RequiredPermissions { get; }
        Task<PermissionStatus> CheckStatusAsync();
        Task<PermissionStatus> RequestAsync();
    }
}
