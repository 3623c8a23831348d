/*
 * Describes one scratch game as plain settable properties with no logic: identity, images, odds,
 * prizes, sale dates and display colors. Odds, TopPrizesRemaining, PercentSold, ModifiedOn and
 * GameEndDate are nullable, so an unset value reads as null. TicketCost, TopPrize and
 * AvailableDate instead default to zero or DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Model.GamesModels
{
    public class ScratchGameConfigItem : IGameConfigItem
    {
        public string Name { get; set; }

        public DateTime? ModifiedOn { get; set; }

        public List<string> Images { get; set; }

        public string GameId { get; set; }

        public string HelpUrl { get; set; }
        
        public decimal? Odds { get; set; }

        public string PrizeChartUrl { get; set; }

        public int? TopPrizesRemaining { get; set; }

        public int TicketCost { get; set; }

        public int TopPrize { get; set; }

        public string PaletteColor { get; set; }

        public string TextColor { get; set; }

        public string BorderColor { get; set; }

        public string DetailsTitle { get; set; }

        public string DetailsText { get; set; }

        public List<string> TicketImages { get; set; }

        public string BurstImage { get; set; }
        
        public DateTime AvailableDate { get; set; }

        public DateTime? GameEndDate { get; set; }

        /// <summary>
        /// Kept as a string, unlike the DateTime fields around it, so this class does no date
        /// parsing for it.
        /// </summary>
        public string DeactivatedDate { get; set; }
        
        public decimal? PercentSold { get; set; }

        public string GameCategory { get; set; }

        public bool? IsFavorite { get; set; } // for repurposed scratch it catalog game
    }
}
