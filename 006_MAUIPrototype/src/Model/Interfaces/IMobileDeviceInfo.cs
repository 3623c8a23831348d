/*
 * Contract with one async call to update device information.
 */
using MAUIPrototype.Model.ScanModels;

namespace MAUIPrototype.Model.Interfaces
{
    public interface IMobileDeviceInfo
    {
        Task UpdateDeviceInfoAsync();
    }
}
