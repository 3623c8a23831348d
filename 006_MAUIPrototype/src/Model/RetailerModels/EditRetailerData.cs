/*
 * Holds one snapshot of a retailer's editable details: name, address, contact, sales flags,
 * location, hours for each day, four photo URLs and a website. EditRetailerModel keeps two of
 * these, the current values and a pending edit. UpdatedStatus is an int that the model casts to
 * CompletedStatuses, and the model reads null as None.
 */
namespace MAUIPrototype.Model.RetailerModels
{
    public class EditRetailerData
    {
        public string Name { get; set; }

        public string Address { get; set; }

        public string City { get; set; }

        public string Phone { get; set; }

        public bool HasNewVlt { get; set; }

        public bool HasPss { get; set; }

        public double? Latitude { get; set; }

        public double? Longitude { get; set; }

        public bool SellsTraditional { get; set; }

        public bool SellsVideo { get; set; }

        public string SundayHours { get; set; }

        public string MondayHours { get; set; }

        public string TuesdayHours { get; set; }

        public string WednesdayHours { get; set; }

        public string ThursdayHours { get; set; }

        public string FridayHours { get; set; }

        public string SaturdayHours { get; set; }

        public string ApproachingImageUrl { get; set; }

        public string StoreFrontImageUrl { get; set; }

        public string Interior1ImageUrl { get; set; }

        public string Interior2ImageUrl { get; set; }

        public string Website { get; set; }

        public int? UpdatedStatus { get; set; }
    }
}
