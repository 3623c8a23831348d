/*
 * Models draw game results as a list of per-game entries. Each entry holds display-ready text for
 * the numbers, jackpot, and draw date and time.
 */
using System.Collections.Generic;

using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Model
{
    public class DrawGameResults
    {
        public List<DrawGameResultModel>? GameResults { get; set; }
    }

    public class DrawGameResultModel
    {
        public string Name { get; set; }
        public string? ResultsTitle { get; set; }
        public string? WinningNumbers { get; set; }
        /// <summary>
        /// SpecialNumber is an int that defaults to 0, so HasSpecialNumber is what separates a real
        /// value from an absent one. HasMultiplier plays the same role for Multiplier.
        /// </summary>
        public bool HasSpecialNumber { get; set; }
        public int SpecialNumber { get; set; }
        public bool HasMultiplier { get; set; }
        public string? Multiplier { get; set; }
        public string? JackpotAmount { get; set; }
        public string? DrawDateText { get; set; }
        public string? DrawTimeText { get; set; }
        public string? CurrentResultDrawTime { get; set; }
        public string? DrawNumber { get; set; }
    }
}
