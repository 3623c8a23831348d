/*
 * Contract with one async call that returns an IGTStatusModel.
 */
using MAUIPrototype.ViewModel;

namespace MAUIPrototype.Model.Interfaces
{
    public interface IIGTStatusService
    {
        Task<IGTStatusModel> GetIGTStatusAsync();
    }
}
