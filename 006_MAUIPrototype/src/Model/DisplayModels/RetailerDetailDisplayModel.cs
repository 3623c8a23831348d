/*
 * Presents one retailer's detail view. Name, weekly hours and flags come from the Retailer, while
 * address, open status and thumbnails are borrowed from the list model passed in. Each day's raw
 * range, such as "08:00-22:00", goes through GetHourStrings. That method splits the range on the
 * dash, parses each side as 24-hour HH:mm and reformats it with Retailer.GetTimeFormatString.
 */
using System.Globalization;
using MAUIPrototype.Enums;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Model.DisplayModels;

public class RetailerDetailDisplayModel : BaseDisplayModel
{
    public Retailer Retailer {get; set;}
    public RetailerListDisplayModel RetailerDisplayModel { get; set; }
    public MapPageDisplayModel ParentModel { get; set; }

#region Computed Properties
    /// <summary>
    /// Rebuilt on every read from the formatted day strings, so HasHours always sees the current
    /// Retailer values.
    /// </summary>
    private Dictionary<string, string> _hoursDictionary
    {
        get
        {
            return new Dictionary<string, string>
            {
                {"Monday", MondayHours},
                {"Tuesday", TuesdayHours},
                {"Wednesday", WednesdayHours},
                {"Thursday", ThursdayHours},
                {"Friday", FridayHours},
                {"Saturday", SaturdayHours},
                {"Sunday", SundayHours}
            };
        }
    }
    
    public string RetailerName => this.Retailer.RetailerName;
    public bool IsVisible { get; set; } = true;
    
    /// <summary>
    /// These delegate to RetailerDisplayModel, which must be set before they are read.
    /// </summary>
    public string AddressString => RetailerDisplayModel.Address2;
    public string OpenStatusText => RetailerDisplayModel.OpenStatusText;
    public Color OpenStatusColor => RetailerDisplayModel.OpenStatusColor;
    
    public string MondayHours => GetHourStrings(this.Retailer.MondayHours);
    public string TuesdayHours => GetHourStrings(this.Retailer.TuesdayHours);
    public string WednesdayHours => GetHourStrings(this.Retailer.WednesdayHours);
    public string ThursdayHours => GetHourStrings(this.Retailer.ThursdayHours);
    public string FridayHours => GetHourStrings(this.Retailer.FridayHours);
    public string SaturdayHours => GetHourStrings(this.Retailer.SaturdayHours);
    public string SundayHours => GetHourStrings(this.Retailer.SundayHours);
    public string Phone => this.Retailer.Phone;
    public string Website => this.Retailer.Website;
    public bool HasWebsite => !string.IsNullOrEmpty(this.Retailer.Website);
    /// <summary>
    /// False only when every day's raw hours are null or empty, since only those produce "Closed".
    /// </summary>
    public bool HasHours => !_hoursDictionary.Values.ToList().TrueForAll(v => v == "Closed");
    
    public bool HasDraw => this.Retailer.SellsTraditional;
    public bool HasVideo => this.Retailer.SellsVideo;

    public List<RetailerImage> Thumbnails => RetailerDisplayModel.Thumbnails;

#endregion 


    public RetailerDetailDisplayModel(Retailer retailer, RetailerListDisplayModel retailerDisplayModels, MapPageDisplayModel parentModel)
    {
        this.Retailer = retailer;
        RetailerDisplayModel = retailerDisplayModels;
        ParentModel = parentModel;
    }
    
    public string GetHourStrings(string hours)
    {
        if (string.IsNullOrEmpty(hours))
            return "Closed";
        return ConvertHourRange(hours);
    }
    
    private string GetTimeStringFromRange(string hourRange)
    {
        if(string.IsNullOrEmpty(hourRange))
        {
            return string.Empty;
        }
        DateTime date;
        // An entry that does not match HH:mm in the configured culture yields an empty string
        // rather than an error.
        if (!DateTime.TryParseExact(hourRange, "HH:mm", ConfigurationHelper.CultureInfo, DateTimeStyles.None, out date))
        {
            return string.Empty;
        }
        return Retailer.GetTimeFormatString(date);
    }

    private string ConvertHourRange(string hourRange)
    {
        if (hourRange?.Length > 0)
        {
            // Splitting "08:00 - 22:00" gives two parts, and each is trimmed and formatted.
            // Without a dash only the opening side is filled and the second stays empty.
            string[] strings = hourRange.Split('-');
           

            string str = GetTimeStringFromRange(strings[0].Trim());
     
            string str2 = string.Empty;
            if (strings.Length > 1)
            {
                str2 = GetTimeStringFromRange(strings[1].Trim());
            }

            // Equal formatted ends, as with "00:00-00:00", mean the store is treated as open all
            // day.
            if (str == str2)
            {
                return "Open 24 Hours";
            }

            return str + " - " + str2;
        }

        return "Closed";
    }
}
