/*
 * Contract to record a gambling tool usage and read usages back as a list.
 */
namespace MAUIPrototype.Model.Interfaces
{
    public interface IResponsibleGamblingToolUsage
    {
        Task AddUsageAsync();
        Task<IList<GamblingToolUsage>> GetUsageAsync();
    }
}
