/*
 * Equality compares all five fields with ordinary string ==. Addresses that differ only in case or
 * spacing are therefore unequal, and two null fields match.
 */
namespace MAUIPrototype.Model.SecondChanceModels
{
    /// <summary>
    /// An address typed during Second Chance registration; equal when every field is.
    /// </summary>
    public class SecondChanceAddress
    {
        public string Street1 { get; set; }

        public string Street2 { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string Zip { get; set; }

        public override bool Equals(object obj)
        {
            return obj is SecondChanceAddress other
                   && Street1 == other.Street1
                   && Street2 == other.Street2
                   && City == other.City
                   && State == other.State
                   && Zip == other.Zip;
        }

        public override int GetHashCode()
        {
            // The hash uses the same five fields as Equals, so equal addresses hash alike in sets
            // and dictionaries.
            return HashCode.Combine(Street1, Street2, City, State, Zip);
        }
    }
}
