/*
 * Holds the list of scratch-game configuration entries in one container.
 */
using System.Collections.Generic;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Model.GamesModels
{
    public class ScratchGameConfig
    {
        public List<ScratchGameConfigItem> GamesList { get; set; }
    }
}
