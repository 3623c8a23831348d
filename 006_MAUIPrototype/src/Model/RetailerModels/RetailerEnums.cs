/*
 * Retailer editing enums: a flag set of completed edit sections, weekdays, image type codes, and a
 * publish state serialized as strings.
 */
namespace MAUIPrototype.Model.RetailerModels
{
    /// <summary>
    /// Values are powers of two so they combine; for example, PinDone | HoursDone is 5 and All is
    /// 15.
    /// </summary>
    [Flags]
    public enum CompletedStatuses
    {
        None = 0,
        PinDone = 1,
        PhotosDone = 2,
        HoursDone = 4,
        UrlDone = 8,
        All = PinDone | PhotosDone | HoursDone | UrlDone
    }

    public enum EditRetailerDaysOfWeek
    {
        /// <summary>
        /// Monday is zero here, unlike System.DayOfWeek where Sunday is zero, so the two don't cast
        /// across.
        /// </summary>
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Sunday
    }

    public enum ImageType
    {
        /// <summary>
        /// Thumbnail codes are the base code plus 100 and resized codes are the base plus 200; for
        /// example, StoreFrontImage 1 gives 101 and 201.
        /// </summary>
        ApproachingImage = 0,
        StoreFrontImage = 1,
        InteriorImage1 = 2,
        InteriorImage2 = 3,
        ApproachingImageThumbnail = 100,
        StoreFrontImageThumbnail = 101,
        InteriorImage1Thumbnail = 102,
        InteriorImage2Thumbnail = 103,
        ApproachingImageResized = 200,
        StoreFrontImageResized = 201,
        InteriorImage1Resized = 202,
        InteriorImage2Resized = 203
    }

    /// <summary>
    /// With StringEnumConverter, Newtonsoft writes member names to JSON instead of numbers.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum PublishedState
    {
        Unpublished,
        ChangesPending,
        Published
    }
}
