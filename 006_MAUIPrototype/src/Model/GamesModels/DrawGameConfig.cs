/*
 * Holds the list of draw-game configuration entries in one container.
 */
using System.Collections.Generic;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Model.GamesModels
{
    public class DrawGameConfig
    {
        public List<DrawGameConfigItem> GamesList { get; set; }
    }
}
