/*
 * Holds a list of past draw results. Each result has draw times, jackpot amounts, a multiplier,
 * bonus fields and winning numbers. PastWinningNumbers compares by value: every field must match,
 * and the winning numbers are compared element by element. Two results built from separate
 * payloads with the same numbers are therefore equal.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MAUIPrototype.Model.GamesModels
{
    public class PastResultsModel
    {
        public List<PastWinningNumbers> Draws { get; set; }
    }

    public class PastWinningNumbers
    {
        public DateTime? DrawDateTime { get; set; }
        
        public DateTime? RoundedDrawDateTime { get; set; }

        public int DrawNumber { get; set; }

        public decimal ActualJackpot { get; set; }

        public decimal EstimatedJackpot { get; set; }

        public int Multiplier { get; set; }

        public double Bonus8Spot { get; set; }

        public int BullsEye { get; set; }

        public int[] WinningNumbers { get; set; }

        public override bool Equals(object value)
        {
            if (value != null)
            {
                var item = value as PastWinningNumbers;
                if (item != null)
                {
                    // The arrays are equal if they are the same reference, which covers both being
                    // null, or if both are non-null with the same elements in the same order. One
                    // null and one not gives false, so the other checks cannot rescue the match.
                    return this.DrawDateTime == item.DrawDateTime && this.RoundedDrawDateTime == item.RoundedDrawDateTime && this.DrawNumber == item.DrawNumber && this.ActualJackpot == item.ActualJackpot && this.EstimatedJackpot == item.EstimatedJackpot && this.Multiplier == item.Multiplier && this.Bonus8Spot == item.Bonus8Spot && this.BullsEye == item.BullsEye && (this.WinningNumbers == item.WinningNumbers || (this.WinningNumbers != null && item.WinningNumbers != null && this.WinningNumbers.SequenceEqual(item.WinningNumbers)));
                }
            }

            return false;
        }

        public override int GetHashCode()
        {
            // RoundedDrawDateTime is not hashed, and the array is hashed by its values, so equal
            // draws with separate arrays hash alike.
            var hash = new HashCode();
            // A null array adds nothing beyond this combined value, so it hashes like an empty
            // array. Equals still tells the two apart, and hashes only need to agree for equal
            // objects.
            hash.Add(HashCode.Combine(this.DrawDateTime, this.DrawNumber, this.ActualJackpot, this.EstimatedJackpot, this.Multiplier, this.Bonus8Spot, this.BullsEye));
            if (this.WinningNumbers != null)
            {
                foreach (var number in this.WinningNumbers)
                {
                    hash.Add(number);
                }
            }

            return hash.ToHashCode();
        }
    }
}
