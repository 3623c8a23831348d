/*
 * Minimal read-only view of a game for display: its name, burst image and GameType.
 */
using MAUIPrototype.Enums;

namespace MAUIPrototype.Model.Interfaces
{
    public interface IGameDisplayModel
    {
        string Name { get; }

        string BurstImage { get; }

        GameType Type { get; }
    }
}
