/*
 * Pairs a retailer's current data with an optional pending edit and resolves each displayed value
 * from them. Every Current* property and both lookup methods read NewRetailerData when it exists
 * and fall back to CurrentRetailerData only when it is null. The edit therefore wins as a whole,
 * not field by field: a null Website in the edit is returned as null. UpdateWithFsrResponse copies
 * the server's values into the pending edit, so later reads come from them.
 */
namespace MAUIPrototype.Model.RetailerModels
{
    public class EditRetailerModel
    {
        public int RetailerNumber { get; set; }

        public PublishedState PublishedState { get; set; }

        public EditRetailerData CurrentRetailerData { get; set; }

        public EditRetailerData NewRetailerData { get; set; }

        /// <summary>
        /// Reads .Value, so the chosen snapshot must have Latitude set or an
        /// InvalidOperationException is thrown. The fallback to current data happens only when
        /// NewRetailerData is null, not when its Latitude is null. CurrentLongitude follows the
        /// same rule.
        /// </summary>
        public double CurrentLatitude => NewRetailerData == null ? CurrentRetailerData.Latitude.Value : NewRetailerData.Latitude.Value;

        public double CurrentLongitude => NewRetailerData == null ? CurrentRetailerData.Longitude.Value : NewRetailerData.Longitude.Value;

        public string CurrentWebSite => NewRetailerData == null ? CurrentRetailerData.Website : NewRetailerData.Website;

        public string CurrentSundayHours => NewRetailerData == null ? CurrentRetailerData.SundayHours : NewRetailerData.SundayHours;

        public string CurrentMondayHours => NewRetailerData == null ? CurrentRetailerData.MondayHours : NewRetailerData.MondayHours;

        public string CurrentTuesdayHours => NewRetailerData == null ? CurrentRetailerData.TuesdayHours : NewRetailerData.TuesdayHours;

        public string CurrentWednesdayHours => NewRetailerData == null ? CurrentRetailerData.WednesdayHours : NewRetailerData.WednesdayHours;

        public string CurrentThursdayHours => NewRetailerData == null ? CurrentRetailerData.ThursdayHours : NewRetailerData.ThursdayHours;

        public string CurrentFridayHours => NewRetailerData == null ? CurrentRetailerData.FridayHours : NewRetailerData.FridayHours;

        public string CurrentSaturdayHours => NewRetailerData == null ? CurrentRetailerData.SaturdayHours : NewRetailerData.SaturdayHours;

        /// <summary>
        /// A null UpdatedStatus maps to CompletedStatuses.None. Otherwise the int is cast to the
        /// enum as it stands, so 7 becomes (CompletedStatuses)7 even if no member has that value.
        /// </summary>
        public CompletedStatuses CurrentUpdatedStatus => NewRetailerData == null ? (!CurrentRetailerData.UpdatedStatus.HasValue ? CompletedStatuses.None : (CompletedStatuses)CurrentRetailerData.UpdatedStatus.Value) : (!NewRetailerData.UpdatedStatus.HasValue ? CompletedStatuses.None : (CompletedStatuses)NewRetailerData.UpdatedStatus.Value);

        /// <summary>
        /// day is cast to EditRetailerDaysOfWeek, so that enum decides which number means which
        /// day. A value that matches none of the seven days returns an empty string.
        /// </summary>
        public string HoursByDayOfWeek(int day)
        {
            switch ((EditRetailerDaysOfWeek)day)
            {
                case EditRetailerDaysOfWeek.Monday:
                    return CurrentMondayHours;
                case EditRetailerDaysOfWeek.Tuesday:
                    return CurrentTuesdayHours;
                case EditRetailerDaysOfWeek.Wednesday:
                    return CurrentWednesdayHours;
                case EditRetailerDaysOfWeek.Thursday:
                    return CurrentThursdayHours;
                case EditRetailerDaysOfWeek.Friday:
                    return CurrentFridayHours;
                case EditRetailerDaysOfWeek.Saturday:
                    return CurrentSaturdayHours;
                case EditRetailerDaysOfWeek.Sunday:
                    return CurrentSundayHours;
                default:
                    return string.Empty;
            }
        }

        public string CurrentImage(ImageType imageType)
        {
            // Chooses one snapshot up front, using the same rule as the Current* properties.
            var data = NewRetailerData ?? CurrentRetailerData;
            switch (imageType)
            {
                case ImageType.ApproachingImage:
                    return data.ApproachingImageUrl;
                case ImageType.StoreFrontImage:
                    return data.StoreFrontImageUrl;
                case ImageType.InteriorImage1:
                    return data.Interior1ImageUrl;
                case ImageType.InteriorImage2:
                    return data.Interior2ImageUrl;
            }

            // Reached for any ImageType outside the four photo slots.
            return string.Empty;
        }

        /// <summary>
        /// Replaces the pending edit with the server's saved values. A new EditRetailerData is
        /// created when none exists; a null response leaves the pending edit as it is.
        /// </summary>
        public void UpdateWithFsrResponse(FsrRetailerResponse fsrRetailerResponse)
        {
            if (fsrRetailerResponse == null)
            {
                return;
            }

            if (NewRetailerData == null)
            {
                NewRetailerData = new EditRetailerData();
            }

            // Each copied field is overwritten, nulls included, so a response without a value
            // clears it in the pending edit. Name, Address, City, Phone and the flags are not
            // copied. They keep their old values, or their defaults on an edit created just above.
            NewRetailerData.ApproachingImageUrl = fsrRetailerResponse.ApproachingImageUrl;
            NewRetailerData.StoreFrontImageUrl = fsrRetailerResponse.StoreFrontImageUrl;
            NewRetailerData.Interior1ImageUrl = fsrRetailerResponse.Interior1ImageUrl;
            NewRetailerData.Interior2ImageUrl = fsrRetailerResponse.Interior2ImageUrl;
            NewRetailerData.SundayHours = fsrRetailerResponse.SundayHours;
            NewRetailerData.MondayHours = fsrRetailerResponse.MondayHours;
            NewRetailerData.TuesdayHours = fsrRetailerResponse.TuesdayHours;
            NewRetailerData.WednesdayHours = fsrRetailerResponse.WednesdayHours;
            NewRetailerData.ThursdayHours = fsrRetailerResponse.ThursdayHours;
            NewRetailerData.FridayHours = fsrRetailerResponse.FridayHours;
            NewRetailerData.SaturdayHours = fsrRetailerResponse.SaturdayHours;
            NewRetailerData.Website = fsrRetailerResponse.Website;
            // The response may carry a null Latitude or Longitude. CurrentLatitude and
            // CurrentLongitude would then throw, because the pending edit is now the snapshot they
            // read.
            NewRetailerData.Latitude = fsrRetailerResponse.Latitude;
            NewRetailerData.Longitude = fsrRetailerResponse.Longitude;
            NewRetailerData.UpdatedStatus = fsrRetailerResponse.UpdatedStatus;
        }
    }
}
