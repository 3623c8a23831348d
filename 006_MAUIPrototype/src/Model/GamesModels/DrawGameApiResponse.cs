/*
 * Models a draw-game result as two Draw records, one for the open draw and one for the closed
 * draw. Each Draw carries its number and times, jackpot figures, winner and share counts, the
 * multiplier and the winning numbers. Both classes hold data only.
 */
using System;
using System.Text.Json.Serialization;

namespace MAUIPrototype.Model.GamesModels
{
    public class DrawGameApiResponse
    {
        public Draw OpenDraw { get; set; }

        public Draw ClosedDraw { get; set; }
    }

    public class Draw
    {
        public int DrawNumber { get; set; }

        public DateTime DrawDateTime { get; set; }
        
        /// <summary>
        /// Nullable, unlike DrawDateTime, so it stays null when never set, while DrawDateTime would
        /// hold DateTime.MinValue.
        /// </summary>
        public DateTime? RoundedDrawDateTime { get; set; }

        public float EstimatedJackpot { get; set; }

        public float ActualJackpot { get; set; }

        public float JackpotShareAmount { get; set; }

        public int RenberexJackpotWinners { get; set; }

        public int OutsideJackpotWinners { get; set; }

        public int[] RenberexShareCounts { get; set; }

        public int[] OutsideShareCounts { get; set; }

        public float[] ShareAmounts { get; set; }

        public int Multiplier { get; set; }

        public int[] WinningNumbers { get; set; }

        public bool DrawIsFinal { get; set; }
    }
}
