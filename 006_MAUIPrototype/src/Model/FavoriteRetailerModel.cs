/*
 * Pairs a retailer number with an active flag for a favorite entry.
 */
namespace MAUIPrototype.Model
{
    public class FavoriteRetailerModel
    {
        public int RetailerNumber { get; set; }

        public bool IsActive { get; set; }
    }
}
