
/*
 * Plain data pairing a decimal prize amount with an integer winner count for match tiers three to
 * six, with separate kicker tiers for three, four and five matches.
 */
namespace MAUIPrototype.Model.GamesModels
{
    public class ParimutuelModel
    {
        public decimal Match3KickerAmount { get; set; }

        public int Match3KickerWinners { get; set; }

        public decimal Match4Amount { get; set; }

        public decimal Match4KickerAmount { get; set; }

        public int Match4KickerWinners { get; set; }

        public int Match4Winners { get; set; }

        public decimal Match5Amount { get; set; }

        public decimal Match5KickerAmount { get; set; }

        public int Match5KickerWinners { get; set; }

        public int Match5Winners { get; set; }

        public decimal Match6Amount { get; set; }

        public int Match6Winners { get; set; }
    }
}
