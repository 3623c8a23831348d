/*
 * Turns a Retailer into a row for the retailer list: address with distance, thumbnails, and a live
 * open or closed summary. The constructor copies the seven daily range strings into BusinessHours,
 * keyed by English day name. Every status property then reads today's entry through
 * TodaysHourRange, parses its two ends with GetHourFromRange, and compares them with the device
 * clock. Nothing is cached, so IsOpen, OpenString and OpenStatusText are recomputed on every read
 * and follow the current time.
 */
using System.Globalization;
using MAUIPrototype.Enums;
using MAUIPrototype.Services;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Model.DisplayModels;

public class RetailerListDisplayModel : BaseDisplayModel
{
    public string? RetailerName { get; set; }
    
    public string? Address { get; set; }
    
    public string? Address2 {get;set;}

    public string? RetailerFormattedAddress { get; set; }

    public int Distance { get; set; }
    
    public string?  City { get; set; }
    
    public bool OpenNow { get; set; } = false;
    
    /// <summary>
    /// For example, a store open 08:00-22:00 read at 10:00 shows "Open Now" followed by the closing
    /// text for 22:00. When the store is closed, the next opening text follows "Closed".
    /// </summary>
    public string OpenStatusText => OpenStatus + " " + (IsOpen ? CloseString : OpenString);
    
    public string? TimeText { get; set; }
    
    public string? PhoneNumber { get; set; }
    
    public bool IsFavorite { get; set; }
  
    public double DistanceInMiles { get; set; }
    const int daysInWeek = 7;
    
    public List<RetailerImage>? Thumbnails { get; set; }
    
    public Dictionary<string, string>? BusinessHours { get; set; } = null;
    
    /// <summary>
    /// Keys match DayOfWeek.ToString(), such as "Saturday", so the lookup relies on BusinessHours
    /// holding all seven names. Returns null when today has no hours, otherwise the raw parts of
    /// the range.
    /// </summary>
    private string[]? TodaysHourRange
    {
        get
        {
            if (string.IsNullOrEmpty(BusinessHours[DateTime.Now.DayOfWeek.ToString()]))
            {
                return null;
            }

            return BusinessHours[DateTime.Now.DayOfWeek.ToString()]?.Split('-');
        }
    }

    public string? ApproachingImageThumbnail { get; set; }
    public bool HasApproachingImage => !string.IsNullOrEmpty(ApproachingImageThumbnail);
    
    public string? StorefrontImageThumbnail { get; set; }
    public bool HasStorefrontImage => !string.IsNullOrEmpty(StorefrontImageThumbnail);
    
    public string? InteriorImage1Thumbnail { get; set; }
    public bool HasInteriorImage1 => !string.IsNullOrEmpty(InteriorImage1Thumbnail);
    
    public string? InteriorImage2Thumbnail { get; set; }
    public bool HasInteriorImage2 => !string.IsNullOrEmpty(InteriorImage2Thumbnail);

    public bool HasImages => !(new List<string> { ApproachingImageThumbnail, StorefrontImageThumbnail, InteriorImage1Thumbnail, InteriorImage2Thumbnail }).All(x => string.IsNullOrEmpty(x));

    public bool HasHours => !BusinessHours.Values.All(x => string.IsNullOrEmpty(x));
    
    private DateTime OpenHour { get { return GetHourFromRange(0); } }
    private DateTime CloseHour { get { return GetHourFromRange(1); } }

    /// <summary>
    /// Index 0 is the opening time and index 1 the closing time. The parsed value carries today's
    /// date. A missing part, or one not in HH:mm, gives default(DateTime), whose time of day is
    /// midnight.
    /// </summary>
    public DateTime GetHourFromRange(int index)
    {
        DateTime res;
        var hourInfo = TodaysHourRange;
        if (hourInfo == null || hourInfo.Length < (index + 1) 
                             ||!DateTime.TryParseExact(hourInfo[index].Trim(), "HH:mm", new CultureInfo("en-US"), DateTimeStyles.None, out res))
        {
            return default(DateTime);
        }
        return res;
    }

    private static bool OpenCloseTimesSameDay(TimeSpan openTime, TimeSpan closeTime)
    {
        return openTime <= closeTime;
    }

    /// <summary>
    /// Only today's entry is consulted. A same-day range like 08:00-22:00 is open from 08:00 up to,
    /// but not including, 22:00. A range whose close comes before its open, like 18:00-02:00,
    /// counts as overnight: it is open at 23:00 or 01:00 and closed at 12:00.
    /// </summary>
    public bool IsOpen // accounts for overnight businesses
    {
        get
        {
            bool isOpenFlag = false;
            TimeSpan now = DateTime.Now.TimeOfDay;

            if (TodaysHourRange != null)
            {
                if (OpenCloseTimesSameDay(OpenHour.TimeOfDay, CloseHour.TimeOfDay))
                {
                    if (now >= OpenHour.TimeOfDay &&
                        now < CloseHour.TimeOfDay)
                    {
                        isOpenFlag = true;
                    }
                    else if (OpenHour == CloseHour)// Open 24 hours
                    {
                        isOpenFlag = true;
                    }
                }
                else if (now >= OpenHour.TimeOfDay ||
                         now < CloseHour.TimeOfDay)
                {
                    isOpenFlag = true;
                }
            }
            else
            {
                isOpenFlag = false;
            }

            return isOpenFlag;
        }
    }

    public bool IsClosed => !IsOpen;

    public Color OpenStatusColor => !IsOpen ? Colors.Red : Colors.Green;

    public string CloseString
    {
        get
        {
            if (!IsOpen)
                return string.Empty;

            // Equal ends mean an all-day store, so no closing time is shown.
            if (OpenHour.TimeOfDay != CloseHour.TimeOfDay)
                return "Closes " + Retailer.GetTimeFormatString(CloseHour);
            return "24 Hours";
        }
    }

    public string OpenString
    {
        get
        {
            // With no hours on any day there is nothing to look ahead to.
            if (!HasHours)
                return string.Empty;
            TimeSpan currentTime = DateTime.Now.TimeOfDay;
            var openString = string.Empty;
            
            // When today has no entry, both ends default to midnight, so this branch is taken and
            // the null check sends it to the next open day.
            if (OpenCloseTimesSameDay(OpenHour.TimeOfDay, CloseHour.TimeOfDay))
            {
                if (TodaysHourRange == null || currentTime > CloseHour.TimeOfDay)
                {
                    openString = GetNextOpenDayTime();
                }
                else
                {
                    openString = "Opens " + Retailer.GetTimeFormatString(OpenHour);
                }
            }
            else 
            {
                // For an overnight range, today's opening time is shown before it arrives; after
                // that, the next opening is looked up on a later day.
                if (currentTime < OpenHour.TimeOfDay)
                {
                    openString = "Opens " + Retailer.GetTimeFormatString(OpenHour);
                }
                else
                {
                    openString = GetNextOpenDayTime();
                }
            }
            
            return openString;
        }
    }
    
    /// <summary>
    /// Checks the next six days in order, starting tomorrow. Returns "Opens", the formatted time
    /// and the day name, such as "Monday", for the first day whose range starts with a parseable
    /// HH:mm time. Returns an empty string when no day qualifies.
    /// </summary>
    private string GetNextOpenDayTime()
    {
        string time = string.Empty;
        for (int i = 1; i < daysInWeek; i++)
        {
            DateTime day = DateTime.Now.AddDays(i);
            if (!string.IsNullOrEmpty(BusinessHours[day.DayOfWeek.ToString()]))
            {
                DateTime res;
                if(DateTime.TryParseExact(BusinessHours[day.DayOfWeek.ToString()].Split('-')[0].Trim(), "HH:mm", new CultureInfo("en-US"), DateTimeStyles.None, out res))
                {
                    time = "Opens " + Retailer.GetTimeFormatString(res) + " " + day.DayOfWeek.ToString();
                    break;
                }
            }
        }
        return time;
    }

    public string OpenStatus
    {
        get
        {
            // Falls back to the contact text only when no day has hours. A store with hours on
            // other days but none today reads "Closed".
            if (HasHours)
            {
                return IsOpen ? "Open Now" : "Closed";
            }

            return "Contact retailer for hours";
        }
    }
    
    public Retailer Retailer { get; set; }

    public RetailerListDisplayModel(Retailer retailerData, Location currentLocation)
    {
        
        Retailer = retailerData;
        // Each slot takes the first image of its resized type. A null ImageUrls list leaves all
        // four slots null.
        RetailerImage? approachingImage = Retailer.ImageUrls?.Where(x=> x.ImageType == ImageType.ApproachingImageResized).FirstOrDefault();
        RetailerImage? storefrontImage = Retailer.ImageUrls?.Where(x => x.ImageType == ImageType.StoreFrontImageResized).FirstOrDefault();
        RetailerImage? interiorImage1 = Retailer.ImageUrls?.Where(x => x.ImageType == ImageType.InteriorImage1Resized).FirstOrDefault();
        RetailerImage? interiorImage2 = Retailer.ImageUrls?.Where(x => x.ImageType == ImageType.InteriorImage2Resized).FirstOrDefault();
        DistanceInMiles = MapService.CalcIntraPointDistanceInMiles(currentLocation, this.Retailer.Latitude, this.Retailer.Longitude);

        // Without a current location, the displayed distance is zero instead of the computed
        // value.
        double distance = currentLocation != null ? DistanceInMiles : 0d;
    
     

        // ADDRESS
        RetailerName = retailerData.RetailerName;
        Address = retailerData.StreetAddress;
        // Street on the first line, then the distance to one decimal and the city; for example,
        // 2.34 miles shows as "2.3 mi • " followed by the city.
        Address2 = $"{this.Retailer.StreetAddress}\n{distance:0.0} mi • {this.Retailer.City}";
        
        // CONTACT INFO
        PhoneNumber = this.Retailer.Phone;
        
        // BUSINESS HOURS
        BusinessHours = new Dictionary<string, string>()
        {
            { "Monday", this.Retailer.MondayHours },
            { "Tuesday",this.Retailer.TuesdayHours},
            { "Wednesday",this.Retailer.WednesdayHours},
            { "Thursday", this.Retailer.ThursdayHours},
            { "Friday", this.Retailer.FridayHours},
            { "Saturday", this.Retailer.SaturdayHours},
            { "Sunday", this.Retailer.SundayHours}
        };

        // IMAGES
        ApproachingImageThumbnail = approachingImage?.ThumbnailUrl;
        StorefrontImageThumbnail = storefrontImage?.ThumbnailUrl;
        InteriorImage1Thumbnail = interiorImage1?.ThumbnailUrl;
        InteriorImage2Thumbnail = interiorImage2?.ThumbnailUrl;
        // Always four entries in fixed order, including any whose URL is null.
        Thumbnails = new List<RetailerImage>
        {
            new RetailerImage { ThumbnailUrl = approachingImage?.ThumbnailUrl },
            new RetailerImage { ThumbnailUrl = storefrontImage?.ThumbnailUrl },
            new RetailerImage { ThumbnailUrl = interiorImage1?.ThumbnailUrl },
            new RetailerImage { ThumbnailUrl = interiorImage2?.ThumbnailUrl }
        };

    }
}
