/*
 * Carries a retailer update with the same location, hours, website and status fields as
 * FsrRetailerResponse. It adds an ImageData string beside each of the four image URL fields, one
 * pair per photo slot. It is a plain data class with no logic.
 */
namespace MAUIPrototype.Model.RetailerModels
{
    public class FsrUpdateRetailerModel
    {
        public int RetailerNumber { get; set; }

        public string ApproachingImageUrl { get; set; }

        public string StoreFrontImageUrl { get; set; }

        public string Interior1ImageUrl { get; set; }

        public string Interior2ImageUrl { get; set; }

        public string ApproachingImageData { get; set; }

        public string StoreFrontImageData { get; set; }

        public string Interior1ImageData { get; set; }

        public string Interior2ImageData { get; set; }

        public double? Latitude { get; set; }

        public double? Longitude { get; set; }

        public string SundayHours { get; set; }

        public string MondayHours { get; set; }

        public string TuesdayHours { get; set; }

        public string WednesdayHours { get; set; }

        public string ThursdayHours { get; set; }

        public string FridayHours { get; set; }

        public string SaturdayHours { get; set; }

        public string Website { get; set; }

        public int? UpdatedStatus { get; set; }

    }
}
