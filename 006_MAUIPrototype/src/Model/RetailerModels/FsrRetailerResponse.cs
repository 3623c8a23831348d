/*
 * Holds a retailer's saved location, daily hours, four photo URLs, website and update status.
 * EditRetailerModel.UpdateWithFsrResponse copies every field except RetailerNumber into its
 * pending edit.
 */
namespace MAUIPrototype.Model.RetailerModels
{
    public class FsrRetailerResponse
    {
        public int RetailerNumber { get; set; }

        public double? Latitude { get; set; }

        public double? Longitude { get; set; }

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

        /// <summary>
        /// The int form of CompletedStatuses. EditRetailerModel reads null as None.
        /// </summary>
        public int? UpdatedStatus { get; set; }
    }
}
