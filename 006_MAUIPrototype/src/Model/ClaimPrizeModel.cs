/*
 * Holds the claim-prize content: HTML main text with its height, a flag for showing locations, and
 * the list of offices.
 */
namespace MAUIPrototype.Model
{
    public class ClaimPrizeModel
    {
        public string? MainTextHtml {  get; set; }

        public int MainTextHeight { get; set; }

        public bool ShowLocations { get; set; }

        public List<Office>? Offices { get; set; }
    }
}
