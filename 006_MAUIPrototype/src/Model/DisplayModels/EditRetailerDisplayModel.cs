/*
 * Wraps an EditRetailerModel for a list of retailers to edit, adding a name-and-number label, a
 * two-line address with distance, and a status icon. Instances are built through
 * CreateFromRetailer, which sets Retailer, the object that IsPartialComplete, IsAllComplete and
 * IconName read their flags from.
 */
using MAUIPrototype.Model.RetailerModels;

namespace MAUIPrototype.Model.DisplayModels
{
    public class EditRetailerDisplayModel : BaseDisplayModel
    {
        public string RetailerName { get; set; }

        public string RetailerAddress { get; set; }

        public string PhoneNumber { get; set; }

        public double DistanceInMiles { get; set; }

        public string RetailerFormattedAddress { get; set; }

        /// <summary>
        /// True when at least one of the four completion flags is set on CurrentUpdatedStatus.
        /// </summary>
        private bool IsPartialComplete =>
            Retailer.CurrentUpdatedStatus.HasFlag(CompletedStatuses.PinDone) ||
            Retailer.CurrentUpdatedStatus.HasFlag(CompletedStatuses.PhotosDone) ||
            Retailer.CurrentUpdatedStatus.HasFlag(CompletedStatuses.HoursDone) ||
            Retailer.CurrentUpdatedStatus.HasFlag(CompletedStatuses.UrlDone);

        /// <summary>
        /// True only when all four completion flags are set.
        /// </summary>
        private bool IsAllComplete =>
            Retailer.CurrentUpdatedStatus.HasFlag(CompletedStatuses.PinDone) &&
            Retailer.CurrentUpdatedStatus.HasFlag(CompletedStatuses.PhotosDone) &&
            Retailer.CurrentUpdatedStatus.HasFlag(CompletedStatuses.HoursDone) &&
            Retailer.CurrentUpdatedStatus.HasFlag(CompletedStatuses.UrlDone);

        public string IconName
        {
            get
            {
                // The all-complete check must come first, because any all-complete status also
                // passes the partial check.
                if (IsAllComplete)
                {
                    return "all_content.png";
                }
                else if (IsPartialComplete)
                {
                    // For example, Pin and Photos done without Hours or Url gives
                    // partial_content.png.
                    return "partial_content.png"; ;
                }

                return "empty_content.png";
            }
        }

        public EditRetailerModel Retailer { get; set; }

        /// <summary>
        /// For a distance of 2.34, the "0.0" format yields an address line followed by "2.3 mi |
        /// City".
        /// </summary>
        public static EditRetailerDisplayModel CreateFromRetailer(EditRetailerModel retailer, double distanceFromCurrentPosition)
        {
            var editRetailerDisplayModel = new EditRetailerDisplayModel
            {
                DistanceInMiles = distanceFromCurrentPosition,
                RetailerName = $"{retailer.CurrentRetailerData.Name} ({retailer.RetailerNumber})",
                Retailer = retailer,
                RetailerAddress = retailer.CurrentRetailerData.Address,
                RetailerFormattedAddress = $"{retailer.CurrentRetailerData.Address}\n{distanceFromCurrentPosition:0.0} mi | {retailer.CurrentRetailerData.City}",
                PhoneNumber = retailer.CurrentRetailerData.Phone
            };

            return editRetailerDisplayModel;
        }

        /// <summary>
        /// String conversion shows the same "Name (Number)" label built in CreateFromRetailer.
        /// </summary>
        public override string ToString()
        {
            return RetailerName;
        }
    }
}
