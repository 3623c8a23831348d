/*
 * Data shapes for responsible-gaming tools: logged budget activity with time, game and amount;
 * budget tool inputs; and timestamped records of tool use with an optional location.
 */
using System;

namespace MAUIPrototype.Model
{
    public class BudgetActivity
    {
        public DateTime ActivityTime { get; set; }
        public string? Game { get; set; }
        public decimal Amount { get; set; }
    }

    public class BudgetToolData
    {
        public enum PlayRates
        {
            Slow,
            Medium,
            Fast
        }

        /// <summary>
        /// Play value is a whole number of cents, while TotalPlayHours and BudgetActivity.Amount
        /// use decimal.
        /// </summary>
        public int PlayValueInCents { get; set; }

        public PlayRates PlayRate { get; set; }

        public int BettingLines { get; set; }
        public int CreditsPerLine { get; set; }
        public decimal TotalPlayHours { get; set; }
    }

    public class GamblingToolUsage
    {
        public DateTime UsedOn { get; set; }
        /// <summary>
        /// Latitude and longitude are nullable, so a usage can be recorded without a location.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
    }
}
