/*
 * Shapes retailer listing data. RetailerConfig wraps the list of Retailer entries. Each entry
 * carries location, contact details, flags for which game types it sells, opening hours per
 * weekday as strings, images, and instant and video game lists. Retailer also provides a static
 * helper that formats a time compactly in lowercase US style. RetailerImage adds image type, URLs
 * and orientation on top of BaseDisplayModel.
 */
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using MAUIPrototype.Enums;
using MAUIPrototype.Model.DisplayModels;
using static MAUIPrototype.Model.BudgetToolData;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Model
{
    public class RetailerConfig
    {
        public List<Retailer> Retailers { get; set; }
    }

    public class Retailer
    {
        public string City { get; set; }
        public string County { get; set; }
        public bool HasNewVLT { get; set; }
        public bool HasPSS { get; set; }
        public string LSICCode { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string Phone { get; set; }
        public string RetailerName { get; set; }
        /// <summary>
        /// RetailerNumber is a string here but an int in FavoriteRetailerModel, so matching the two
        /// needs a conversion.
        /// </summary>
        public string RetailerNumber { get; set; }
        public string RetailerStartDate { get; set; }
        public bool SellsTraditional { get; set; }
        public bool SellsDrawGames { get; set; }
        public bool SellsKeno { get; set; }
        public bool SellsVideo { get; set; }
        public string State { get; set; }
        public string StreetAddress { get; set; }
        public string AlternateNames { get; set; }
        public List<RetailerImage>? ImageUrls { get; set; }
        /// <summary>
        /// Each day's hours are stored as free text, and no parsing happens in this class.
        /// </summary>
        public string SundayHours { get; set; }
        public string MondayHours { get; set; }
        public string TuesdayHours { get; set; }
        public string WednesdayHours { get; set; }
        public string ThursdayHours { get; set; }
        public string FridayHours { get; set; }
        public string SaturdayHours { get; set; }
        public string Website { get; set; }
        public List<RetailerGameModel> InstantGames { get; set; }
        public List<RetailerGameModel> VideoGames { get; set; }

        /// <summary>
        /// The minutes are dropped when they are zero. For example, 9:00 AM gives "9am" and 9:30 PM
        /// gives "9:30pm". Seconds are never shown.
        /// </summary>
        public static string GetTimeFormatString(DateTime dateTime)
        {
            // A fixed en-US culture keeps the AM/PM designator the same whatever the device
            // culture. The same culture is then used to lowercase it.
            var usCultureInfo = new CultureInfo("en-US");

            return dateTime.Minute > 0 ? dateTime.ToString("h:mmtt", usCultureInfo).ToLower(usCultureInfo) :
                                        dateTime.ToString("htt", usCultureInfo).ToLower(usCultureInfo);
        }

    }

    public class RetailerGameModel
    {
        public string? Name { get; set; }
        public int Number { get; set; }
        public string? Type { get; set; }
    }

    public class RetailerImage : BaseDisplayModel
    {
        public ImageType ImageType { get; set; }

        public string ImageUrl {  get; set; }

        public string ThumbnailUrl { get; set; }

        public int? Orientation { get; set; }
    }
}
