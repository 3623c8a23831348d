/*
 * Holds the app's remote configuration from three sources: defaults built in the constructor, a
 * copy cached in persisted properties, and the latest server copy. Most getters fall back to a
 * built-in value when their field is empty or unparsable. The first update or upgrade check loads
 * the cached copy and passes its celebration videos to the celebration video service.
 * UpdateConfigurationDataAsync then fetches the server copy and caches its raw text. The service
 * also parses the review-prompt scan counts, the Pacific-time blackout window and the platform
 * version strings, and builds CDN file URLs, using the compressed form for most files.
 */
using Microsoft.Maui.ApplicationModel;
using System.Globalization;
using Microsoft.Maui.Devices;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Services.SecondChanceServices;

namespace MAUIPrototype.Services;

public class ConfigService: IConfigService
{
    public static string DefaultBurstImage => "silogo_square.jpg";

    public static string HideHeaderParameter => "?hide=navigation";

    /// <summary>
    /// Serves both as the server file name under BaseAssetUrl and as the persisted-properties key
    /// for the cached copy.
    /// </summary>
    public static string ConfigFile => "Configuration.json";

    private ConfigurationData _configuration;
    private readonly IApiService _apiService;
    private readonly ILogger _logger;
    private readonly IPersistenceService _persistenceService;
    private readonly ICelebrationVideoService _celebrationVideoService;
    private const string blackoutTimeFormat = "HH:mm:ss";
    private const string PacificTimeZone = "US/Pacific";
    private readonly DateTime _defaultBlackoutStartTime = DateTime.ParseExact("02:45:00", blackoutTimeFormat, null);
    private readonly DateTime _defaultBlackoutEndTime = DateTime.ParseExact("05:00:00", blackoutTimeFormat, null);
    /// <summary>
    /// Parsed form of ScanCountAppReview. It is filled lazily on the first check and cleared when a
    /// new server copy is applied.
    /// </summary>
    private readonly List<int> _scanCountNumbers = new();
    /// <summary>
    /// False until the cached copy has been loaded or a server update has succeeded; it gates the
    /// one-time LoadCachedConfig in both callers.
    /// </summary>
    private bool _updatedDataSinceStart;
    private const string DefaultWinnerUrl = "https://www.contoso-games.example/winners";
   #region Defaults
   private const string DefaultWinnerText = "If there’s one thing we love at Contoso Games, it’s the celebration of WINNING!  \n \nTruly, players from every corner of our state are winning Lottery prizes every single day. Some wins are a nice surprise at a few dollars, while others are truly life - changing sums of money. All told, we award millions of dollars in prizes every single week. Regardless of the prize amount, that winning feeling is a thrill and a big part of the fun of playing Lottery games. \n \nFollow the link below to keep exploring winners, or check out the Winners’ Stories here on the app for some tales we know you’ll enjoy.";
    private const string DefaultWinnerCtaText = "See More Winners";
    private const string UploadReasonDefaultText = "Share your photo with Contoso Games so it can be shared on Instagram.";
    private const string DefaultApiKey = "YOUR_API_KEY";
    private const string DefaultApiUrl = "https://api.contoso-games.example";
    private const string DefaultContactFormUrl = "https://www.contoso-games.example/app/contact/";
    private const string DefaultEventsToutUrl = "https://contoso-games.example/more-ways-to-win/";
    private const string DefaultTermsUrl = "https://www.contoso-games.example/about/terms-conditions/";
    private const string DefaultPrivacyUrl = "https://www.contoso-games.example/about/legal/";
    private const string DefaultStatutesUrl = "https://contoso-games.example/";
    private const string DefaultLegalUrl = "https://www.contoso-games.example/about/legal/?hide=navigation";
    private const string DefaultTrustUrl = "https://www.contoso-games.example/trust/?hide=navigation";
    private const string DefaultFaqUrl = "https://www.contoso-games.example/app/faq/";
    private const string DefaultGamesUrl = "https://www.contoso-games.example/games/";
    private const string DefaultOregonWinsUrl = "https://www.contoso-games.example/state-wins/";
    private const string DefaultEventUrl = "https://contoso-games.example/more-ways-to-win/";
    private const string DefaultClaimPrizeUrl = "https://www.contoso-games.example/claim-a-prize/?hide=navigation";
    #endregion
    
    #region Configuration Data

    public ConfigService(IApiService apiService, ILogger logger, IPersistenceService persistenceService,
        ICelebrationVideoService celebrationVideoService)
    {
        _apiService = apiService;
        _logger = logger;
        _persistenceService = persistenceService;
        _celebrationVideoService = celebrationVideoService;
        // Built-in defaults used until a cached or server copy replaces the whole object. The
        // version fields use the running app's version and build in the "version,build" form that
        // GetParsedVersion expects.
        _configuration = new ConfigurationData
        {
            AndroidVersion = $"{AppInfo.VersionString},{AppInfo.BuildString}",
            CriticalAndroidVersion = $"{AppInfo.VersionString},{AppInfo.BuildString}",
            BlackoutStartTime = "02:45:00",
            BlackoutEndTime = "05:00:00",
            HoursBetweenUpgradeReminders = 168,
            UpgradeTitleText = "Update Available",
            UpgradeMessageText = "A new version of this app is available. Do you want to upgrade now?",
            ScanCountAppReview = "5,10,20",
            RaffleWinningMsg = "Winner Announced",
            CelebrationVideos = new List<CelebrationVideo>(),
            UploadPhotoMsg = UploadReasonDefaultText,
            WinnersLandingPageConfig = DefaultWinnersLandingPageCfg(),
            //Third party apis
            OLMobileApiKey = DefaultApiKey,
            OLMobileApiUrl = DefaultApiUrl,
            // URLs
            ContactFormUrl = DefaultContactFormUrl,
            TermsUrl = DefaultTermsUrl,
            PrivacyUrl = DefaultPrivacyUrl,
            StatutesUrl = DefaultStatutesUrl,
            FaqUrl = DefaultFaqUrl,
            ClaimPrizeUrl = DefaultClaimPrizeUrl,
            LegalUrl = DefaultLegalUrl,
            TrustUrl = DefaultTrustUrl,
            GamesUrl = DefaultGamesUrl
        };
    }

    public List<CelebrationVideo> CelebrationVideos => _configuration.CelebrationVideos;
    public string EditRetailerUrl => _configuration.EditRetailerUrl;

    /// <summary>
    /// Example: with ScanCountAppReview "5,10,20", counts 5, 10 and 20 return true and all others
    /// return false. Entries that do not parse as integers are skipped. Parsing runs only while the
    /// cached list is empty, so a value with no valid numbers is parsed again on every call.
    /// </summary>
    public bool IsScanCountToShowReviewUx(int scanCount)
    {
        if (!_scanCountNumbers.Any() && !string.IsNullOrWhiteSpace(_configuration.ScanCountAppReview))
        {
            var scanCounts = _configuration.ScanCountAppReview.Split(',');
            if (scanCounts is { Length: > 0 })
            {
                foreach (var sc in scanCounts)
                {
                    if (int.TryParse(sc, out var result))
                    {
                        _scanCountNumbers.Add(result);
                    }
                }
            }
        }

        return _scanCountNumbers.Contains(scanCount);
    }

    public string RaffleWinningNumbers
    {
        get
        {
            // A null or whitespace message yields an empty string.
            if (!string.IsNullOrWhiteSpace(_configuration.RaffleWinningMsg))
            {
                return _configuration.RaffleWinningMsg;
            }

            return string.Empty;
        }
    }

    public DateTime BlackoutStartTime
    {
        get
        {
            // A time-only string parses to that time on the current date, so "02:45:00" gives
            // 02:45 today. An empty or malformed value uses the default.
            if (!DateTime.TryParseExact(_configuration.BlackoutStartTime, blackoutTimeFormat, null, DateTimeStyles.None, out var retVal))
            {
                retVal = _defaultBlackoutStartTime;
            }

            return retVal;
        }
    }
 
    public DateTime BlackoutEndTime
    {
        get
        {
            // Same parsing and fallback as BlackoutStartTime, using the end-time default.
            if (!DateTime.TryParseExact(_configuration.BlackoutEndTime, blackoutTimeFormat, null, DateTimeStyles.None, out var retVal))
            {
                retVal = _defaultBlackoutEndTime;
            }

            return retVal;
        }
    }
    
    #endregion
    
    #region Version Info

    /// <summary>
    /// Splits a "version,build" string, so "2.3,45" gives ("2.3", "45") and any parts after the
    /// second are ignored. Null, blank, or a value without a comma gives two empty strings, which
    /// makes IsUpgradeAvailable return false.
    /// </summary>
    private static (string, string) GetParsedVersion(string s)
    {
        if (string.IsNullOrWhiteSpace(s))
        {
            return (string.Empty, string.Empty);
        }

        var parsed = s.Split(',');
        if (parsed.Length < 2)
        {
            return (string.Empty, string.Empty);;
        }

        return (parsed[0], parsed[1]);
    }

    /// <summary>
    /// Reads the Apple entry on iOS and the Android entry on every other platform.
    /// </summary>
    private string MostRecentVersionAvailable => _configuration == null
        ? string.Empty
        : GetParsedVersion(DeviceInfo.Platform == DevicePlatform.iOS
            ? _configuration.AppleVersion
            : _configuration.AndroidVersion).Item1;

    private string MostRecentBuildAvailable => _configuration == null
        ? string.Empty
        : GetParsedVersion(DeviceInfo.Platform == DevicePlatform.iOS
            ? _configuration.AppleVersion
            : _configuration.AndroidVersion).Item2;

    #endregion
    
    #region Upgrade Messaging
    public string UpgradeTitle => _configuration.UpgradeTitleText;

    public string UpgradeMessage => _configuration.UpgradeMessageText;

    public int UpgradeRemindersIntervalHours => _configuration.HoursBetweenUpgradeReminders;
    
    #endregion

    /// <summary>
    /// Uses the built-in winners page settings when the applied configuration has none.
    /// </summary>
    public WinnersLandingPageConfig WinnersLandingPageConfig =>
        _configuration.WinnersLandingPageConfig ?? DefaultWinnersLandingPageCfg();

    public string VideoLotteryUploadText => !string.IsNullOrWhiteSpace(_configuration.UploadPhotoMsg) ? _configuration.UploadPhotoMsg : UploadReasonDefaultText;

    #region API Keys
    public string OLMobileApiKey => DefaultApiKey;
    /// <summary>
    /// This and the URL getters below return their built-in default whenever the configured value
    /// is empty, so a server copy that lacks a field still yields a usable URL.
    /// </summary>
    public string OLMobileApiUrl => _configuration.OLMobileApiUrl.IsEmpty() ? DefaultApiUrl : _configuration.OLMobileApiUrl!;
    public string RenberexWinsUrl => _configuration.RenberexWinsUrl.IsEmpty() ? DefaultOregonWinsUrl : _configuration.RenberexWinsUrl!;
    #endregion
    
    #region URLS
    public string ContactFormUrl => _configuration.ContactFormUrl.IsEmpty()? DefaultContactFormUrl : _configuration.ContactFormUrl!;
    public string TermsUrl => _configuration.TermsUrl.IsEmpty()? DefaultTermsUrl : _configuration.TermsUrl!;
    public string PrivacyUrl => _configuration.PrivacyUrl.IsEmpty()? DefaultPrivacyUrl : _configuration.PrivacyUrl!;
    public string StatutesUrl => _configuration.StatutesUrl.IsEmpty()? DefaultStatutesUrl : _configuration.StatutesUrl!;
    public string FaqUrl => _configuration.FaqUrl.IsEmpty()? DefaultFaqUrl : _configuration.FaqUrl!;
    public string ClaimPrizeUrl => _configuration.ClaimPrizeUrl.IsEmpty()? DefaultClaimPrizeUrl : _configuration.ClaimPrizeUrl!;
    public string LegalUrl => _configuration.LegalUrl.IsEmpty()? DefaultLegalUrl : _configuration.LegalUrl!;
    public string TrustUrl => _configuration.TrustUrl.IsEmpty()? DefaultTrustUrl : _configuration.TrustUrl!;
    public string GamesUrl => _configuration.GamesUrl.IsEmpty()? DefaultGamesUrl : _configuration.GamesUrl!;
    #endregion
    
    #region Maintenance Mode
    /// <summary>
    /// Returned exactly as configured, with no defaults; each part is whatever the applied
    /// configuration holds.
    /// </summary>
    public (DateTime? startTime, DateTime? endTime, string message) MaintenanceInfo =>
        (_configuration.MaintenanceStartTime, _configuration.MaintenanceEndTime, _configuration.MaintenanceMessage);
    #endregion

    /// <summary>
    /// A name not listed in IsNonCompressedFile is fetched as CDNBaseUrl + name + ".gz", while
    /// listed names are fetched without the suffix.
    /// </summary>
    public string ConfigFileUrl(string name)
    {
        return !IsNonCompressedFile(name) 
            ? $"{_apiService.CDNBaseUrl}{name}.gz" 
            : $"{_apiService.CDNBaseUrl}{name}";
    }

    /// <summary>
    /// Case-insensitive match against file names that belong to other services.
    /// </summary>
    private static bool IsNonCompressedFile(string name)
    {
        return name.EqualsIgnoreCase(GameService.ResultsServerFile)
            || name.EqualsIgnoreCase(GameService.RaffleResultsFile)
            || name.EqualsIgnoreCase(SecondChanceRegistrationService.CachedPropertyName)
            || name.EqualsIgnoreCase(App.DidYouKnowCfgFile)
            || name.EqualsIgnoreCase(IGTStatusService.StatusResourceName);
    }
    
    /// <summary>
    /// Compares the offered version and build with the installed ones: a higher version wins, and
    /// on an equal version a higher build wins. Example: offered 2.3,45 against installed 2.3,40
    /// returns true, while offered 2.2,99 against installed 2.3,1 returns false. Any empty or
    /// unparsable value returns false.
    /// </summary>
    private bool IsUpgradeAvailable(string version, string build)
    {
        if (version.IsEmpty() || build.IsEmpty())
        {
            return false;
        }

        if (!_updatedDataSinceStart)
        {
            // if we haven't updated and we need to know if we have upgrade we want to make sure we
            // have the latest local copy available for checking against
            LoadCachedConfig();
        }
        
        // Versions are parsed as decimals, so "2.10" compares as 2.1, which is lower than "2.9".
        if (!decimal.TryParse(version, out var currentVersion))
        {
            _logger.LogError($"Invalid version format");
            return false;
        }

        if (!int.TryParse(build, out var currentBuild))
        {
            _logger.LogError($"Invalid build format");
            return false;
        }

        if (!decimal.TryParse(App.AppVersion, out var installedVersion))
        {
            _logger.LogError($"Invalid current version format");
            return false;
        }

        if (!int.TryParse(App.AppBuild, out var installedBuild))
        {
            _logger.LogError($"Invalid current build format");
            return false;
        }

        return currentVersion > installedVersion || (currentVersion == installedVersion && currentBuild > installedBuild);
    }

    public bool UpgradeAvailable()
    {
        return IsUpgradeAvailable(MostRecentVersionAvailable, MostRecentBuildAvailable);
    }

    public bool CriticalUpgradeAvailable()
    {
        return false;
    }

    /// <summary>
    /// Sets the flag before reading, so the first-time guards in the callers will not load again
    /// even when nothing was cached. A null result (nothing stored, or JSON that fails to parse)
    /// keeps the current configuration and leaves the video service untouched.
    /// </summary>
    private void LoadCachedConfig()
    {
        _updatedDataSinceStart = true;
        var deserialized = JsonHelpers.SafeDeserializeDefaultReturn<ConfigurationData>(
            _persistenceService.ReadFromProperties(ConfigFile), _logger);

        if (deserialized != null)
        {
            _configuration = deserialized;
            _celebrationVideoService.SetCelebrationVideos(_configuration.CelebrationVideos);
        }
    }

    private static WinnersLandingPageConfig DefaultWinnersLandingPageCfg()
    {
        return new WinnersLandingPageConfig
        {
            Url = DefaultWinnerUrl,
            BodyText = DefaultWinnerText,
            CtaText = DefaultWinnerCtaText
        };
    }

    /// <summary>
    /// Loads the cached copy only if nothing has been loaded since start, then tries the server.
    /// </summary>
    public async Task UpdateConfigurationDataAsync()
    {
        if (!_updatedDataSinceStart)
        {
            // this is done first time we get here to make sure we have the latest cached version loaded
            // before we check against the latest configuration - this has no effect the first time we
            // are loaded
            LoadCachedConfig();
        }
        await UpdateConfigurationAsync();
    }
    
    private async Task UpdateConfigurationAsync()
    {
        try
        {
            // On failure, the last saved copy is used instead. On success, the raw text is saved
            // once it parses, so the saved copy matches what the server sent.
            var result = await _apiService.GetFullUrlNoAuthAsync($"{_apiService.BaseAssetUrl}{ConfigFile}");
            // On a failed request the cached copy is loaded instead, even if one was loaded
            // earlier.
            if (!result.Succeeded)
            {
                _logger.LogWarning("Can't get configuration data - read from file so we have the latest one from network");
                LoadCachedConfig();
                return;
            }

            // A body that fails to parse is neither cached nor applied, so the previously cached
            // text stays usable.
            var parsed = JsonHelpers.SafeDeserialize<ConfigurationData>(result.Data, _logger);
            if (parsed == null)
            {
                _logger.LogWarning("Configuration data could not be parsed - keeping the current one");
                return;
            }

            _persistenceService.PersistToProperties(ConfigFile, result.Data);
            _configuration = parsed;
            // in case they updated our scanCount review while we were running
            _scanCountNumbers.Clear();
            // Marking the data as updated stops later first-time guards from overwriting this
            // fresh copy with the older cached one.
            _updatedDataSinceStart = true;
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
        }
    }
    
    /// <summary>
    /// Kept separate from the configuration refresh: passes the current video list to the
    /// celebration service's Update, which blocks while it downloads at most one new file per call.
    /// </summary>
    public void UpdateCelebrationVideos()
    {
        _celebrationVideoService.Update(_configuration.CelebrationVideos);
    }

    /// <summary>
    /// Converts the current time to Pacific time, using local time if the zone lookup yields null,
    /// and checks that it lies within the start and end times, inclusive at both ends. Example: at
    /// 03:00 with the default window, 02:45 &lt;= 03:00 &lt;= 05:00, so the method returns true.
    /// </summary>
    public bool IsInBlackoutPeriod()
    {
        //for now we always work with Pacific time
        var tzi = TimeZoneInfo.FindSystemTimeZoneById(PacificTimeZone);
        var orgTime = tzi != null ? TimeZoneInfo.ConvertTime(DateTime.Now, tzi) : DateTime.Now;
        
        // string time is only to calculate these blackout periods, ignore date and seconds
        return orgTime >= BlackoutStartTime && orgTime <= BlackoutEndTime;
    }
    
    /// <summary>
    /// Appends "?hide=navigation" directly, so the URL passed in is expected to have no query
    /// string of its own.
    /// </summary>
    public string HideNavigation(string url)
    {
        return $"{url}{HideHeaderParameter}";
    }
}
