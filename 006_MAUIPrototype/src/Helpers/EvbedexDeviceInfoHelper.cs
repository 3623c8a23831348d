namespace MAUIPrototype.Helpers;

/// <summary>
/// Sorts the device into a size class from its main display and picks the matching value for
/// sizes that the views give per class. Widths and lengths are in device-independent units, taken
/// from the short and long side of the screen, so rotation does not change the class.
/// </summary>
public static class EvbedexDeviceInfoHelper
{
    // The short side at which each class begins: 360 and 375 wide phones are Small, 390-400 are
    // Medium, the big phones Large and anything from 600 up a tablet.
    private const double SmallMinWidth = 340;
    private const double MediumMinWidth = 380;
    private const double LargeMinWidth = 410;
    private const double TabletMinWidth = 600;

    // The long side splitting short, regular and tall screens for the length-based sizes.
    private const double RegularMinLength = 700;
    private const double TallMinLength = 850;

    // Notched and island phones are 19.5:9; the older ones are 16:9.
    private const double NotchAspectRatio = 2.0;

    // The model identifiers from iPhone15,x on (14 Pro and later) have the Dynamic Island.
    private const int FirstDynamicIslandModel = 15;

    private static double ShortSide
    {
        get
        {
            var info = DeviceDisplay.MainDisplayInfo;
            return info.Density > 0 ? Math.Min(info.Width, info.Height) / info.Density : 0;
        }
    }

    private static double LongSide
    {
        get
        {
            var info = DeviceDisplay.MainDisplayInfo;
            return info.Density > 0 ? Math.Max(info.Width, info.Height) / info.Density : 0;
        }
    }

    /// <summary>
    /// Medium while the display reports no size (before the platform is up).
    /// </summary>
    public static DeviceSize DeviceSize
    {
        get
        {
            var width = ShortSide;
            if (width <= 0)
                return DeviceSize.Medium;
            if (width < SmallMinWidth)
                return DeviceSize.VerySmall;
            if (width < MediumMinWidth)
                return DeviceSize.Small;
            if (width < LargeMinWidth)
                return DeviceSize.Medium;
            return width < TabletMinWidth ? DeviceSize.Large : DeviceSize.VeryLarge;
        }
    }

    public static bool IsSmall => DeviceSize <= DeviceSize.Small;

    public static bool IsMedium => DeviceSize == DeviceSize.Medium;

    public static bool IsAppleDevice => DeviceInfo.Platform == DevicePlatform.iOS || DeviceInfo.Platform == DevicePlatform.MacCatalyst;

    private static bool IsApplePhone => DeviceInfo.Platform == DevicePlatform.iOS && DeviceInfo.Idiom == DeviceIdiom.Phone;

    public static bool HasAppleNotch => IsApplePhone && ShortSide > 0 && LongSide / ShortSide >= NotchAspectRatio;

    public static bool HasDynamicIsland
    {
        get
        {
            if (!IsApplePhone)
                return false;

            // Model identifiers read "iPhone15,2"; simulators report their processor instead.
            var model = DeviceInfo.Model ?? string.Empty;
            if (!model.StartsWith("iPhone", StringComparison.Ordinal))
                return false;

            var major = model["iPhone".Length..].Split(',')[0];
            return int.TryParse(major, out var number) && number >= FirstDynamicIslandModel;
        }
    }

    /// <summary>
    /// Small devices take extraSmall (or seven, when given, on the 375-wide class), Medium takes
    /// small, Large takes portrait and tablets take tablet when given, else portrait.
    /// </summary>
    public static int FontSizeBasedOnDevice(int extraSmall = 12, int small = 14, int portrait = 16, int? tablet = null, int? seven = null)
    {
        return DeviceSize switch
        {
            DeviceSize.Small when seven.HasValue => seven.Value,
            DeviceSize.VerySmall or DeviceSize.Small => extraSmall,
            DeviceSize.Medium => small,
            DeviceSize.VeryLarge => tablet ?? portrait,
            _ => portrait
        };
    }

    /// <summary>
    /// The same choice as the int version for any value type.
    /// </summary>
    public static T FontSizeBasedOnDevice<T>(T extraSmall, T small, T portrait)
    {
        return DeviceSize switch
        {
            DeviceSize.VerySmall or DeviceSize.Small => extraSmall,
            DeviceSize.Medium => small,
            _ => portrait
        };
    }

    /// <summary>
    /// Small devices take small (very small ones verySmall when given), Medium takes medium and
    /// Large and tablets take large.
    /// </summary>
    public static int SizeBasedOnDevice(int small, int medium, int large, int? verySmall = null)
    {
        return DeviceSize switch
        {
            DeviceSize.VerySmall => verySmall ?? small,
            DeviceSize.Small => small,
            DeviceSize.Medium => medium,
            _ => large
        };
    }

    /// <summary>
    /// Picks by the screen's long side: short screens, regular ones and tall ones.
    /// </summary>
    public static int SizeBasedOnDeviceLength(int shortScreen, int regular, int tall) => ByLength(shortScreen, regular, tall);

    public static double DoubleBasedOnDeviceLength(double shortScreen, double regular, double tall) => ByLength(shortScreen, regular, tall);

    private static T ByLength<T>(T shortScreen, T regular, T tall)
    {
        var length = LongSide;
        if (length <= 0)
            return regular;
        if (length < RegularMinLength)
            return shortScreen;
        return length < TallMinLength ? regular : tall;
    }
}
