using System.Globalization;

namespace MAUIPrototype.Helpers;

/// <summary>
/// App-wide settings. Values that name an outside service (the crash and analytics app ids) and
/// the Keno-to-go page are read from the app's preferences under plain names; an unset id stays
/// empty, so nothing is sent to a real service account.
/// </summary>
public static class ConfigurationHelper
{
    private const string IosAppCenterIdKey = "AppCenterIosAppId";
    private const string AndroidAppCenterIdKey = "AppCenterAndroidAppId";
    private const string KenoToGoUrlKey = "KenoToGoUrl";
    private const string CacheMetadataMinutesKey = "CacheMetadataTimeInMinutes";

    // The metadata refresh window when no setting overrides it.
    private const int DefaultCacheMetadataMinutes = 60;

    // The Keno live-draw page on the lottery's site, unless a setting points elsewhere.
    private const string DefaultKenoToGoUrl = "https://www.lottery.example/keno-to-go/";

    /// <summary>
    /// Numbers, dates and money are parsed and shown the US way whatever the phone's language.
    /// </summary>
    public static CultureInfo CultureInfo { get; } = new CultureInfo("en-US");

    public static string IosAppCenterId => Preferences.Get(IosAppCenterIdKey, string.Empty);

    public static string AndroidAppCenterId => Preferences.Get(AndroidAppCenterIdKey, string.Empty);

    public static string KenoToGoUrl => Preferences.Get(KenoToGoUrlKey, DefaultKenoToGoUrl);

    public static int CacheMetadataTimeInMinutes => Preferences.Get(CacheMetadataMinutesKey, DefaultCacheMetadataMinutes);

    /// <summary>
    /// Marks the version line when the app talks to a development or test server (the base
    /// ApiService.SetApiBase persists); empty against production.
    /// </summary>
    public static string VersionPrefix
    {
        get
        {
            var apiBase = Preferences.Get(Services.ApiService.PersistApiBase, string.Empty);
            if (apiBase.Contains("://devdpe.", StringComparison.OrdinalIgnoreCase))
                return "DEV ";
            return apiBase.Contains("://testdpe.", StringComparison.OrdinalIgnoreCase) ? "TEST " : string.Empty;
        }
    }
}
