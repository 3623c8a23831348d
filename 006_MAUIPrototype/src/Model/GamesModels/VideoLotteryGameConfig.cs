/*
 * Holds the list of video lottery game configuration entries in one container.
 */
using System.Collections.Generic;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Model.GamesModels
{
    public class VideoLotteryGameConfig
    {
        public List<VideoLotteryGameConfigItem> GamesList { get; set; }
    }
}
