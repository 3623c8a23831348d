/*
 * Describes one video lottery game and formats three of its values for display: line price, payout
 * and pay lines. All other members are plain settable properties.
 */
using System;
using System.Collections.Generic;
using MAUIPrototype.Enums;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Model.GamesModels
{
    public class VideoLotteryGameConfigItem : IGameConfigItem
    {
        // VIDEO GAME
        public string Name { get; set; }

        public string HelpUrl { get; set; }

        public string DetailsTitle { get; set; }

        public string DetailsText { get; set; }

        public string DetailsLink1Text { get; set; }

        public string DetailsLink1Url { get; set; }

        public string DetailsLink2Text { get; set; }

        public string DetailsLink2Url { get; set; }

        public string Payout { get; set; }

        public int Paylines { get; set; }

        public int LinePrice { get; set; }

        public string PaletteColor { get; set; }

        public string TextColor { get; set; }

        public VideoLotteryGameType GameType { get; set; }

        public List<string> Images { get; set; }

        public string BurstImage { get; set; }

        /// <summary>
        /// LinePrice is read as cents. Values of 100 and above show as whole dollars through
        /// integer division, so 250 gives "$2" and 100 gives "$1". Values below 100 show with a
        /// cent sign, so 25 gives "25¢".
        /// </summary>
        public string FormattedLinePrice
        {
            get
            {
                if (LinePrice >= 100)
                {
                    return $"${LinePrice / 100:N0}";
                }

                return $"{LinePrice:N0}{"¢"}";
            }
        }

        /// <summary>
        /// Payout is a string and is shown with "%" appended as is, so "92.5" becomes "92.5%".
        /// </summary>
        public string FormattedPayout => $"{Payout}%";

        public string FormattedPayLines => $"{Paylines}";

        public DateTime ModifiedOn { get; set; }

        public string GameCategory { get; set; }

    }
}
