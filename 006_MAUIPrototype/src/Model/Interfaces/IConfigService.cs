using MAUIPrototype.Model.ApiService;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MAUIPrototype.Model.Interfaces;

/// <summary>
/// Contract for server-driven app configuration: content and legal URLs, celebration videos, a
/// blackout window, upgrade prompts, maintenance info, an API key and URL, and winners page
/// settings. UpdateConfigurationDataAsync refreshes the data behind these members.
/// </summary>
public interface IConfigService
{    
    string EditRetailerUrl { get; }
    List<CelebrationVideo> CelebrationVideos { get; }
    void UpdateCelebrationVideos();

    DateTime BlackoutStartTime { get; }
    DateTime BlackoutEndTime { get; }
    Task UpdateConfigurationDataAsync();
    bool IsInBlackoutPeriod();


    bool UpgradeAvailable();
    bool CriticalUpgradeAvailable();
    /// <summary>
    /// The reminder interval is counted in hours, for example 24 for one reminder a day.
    /// </summary>
    int UpgradeRemindersIntervalHours { get; }
    string UpgradeTitle { get; }
    string UpgradeMessage { get; }

    /// <summary>
    /// Takes a scan count and answers whether that count should show the review UX.
    /// </summary>
    bool IsScanCountToShowReviewUx(int count);
    string VideoLotteryUploadText { get; }

    /// <summary>
    /// Returns a URL for the named config file.
    /// </summary>
    string ConfigFileUrl(string name);

    WinnersLandingPageConfig WinnersLandingPageConfig { get; }

    string OLMobileApiKey { get; }
    string OLMobileApiUrl { get; }

    string ContactFormUrl { get; }
    string FaqUrl { get; }

    (DateTime? startTime, DateTime? endTime, string message) MaintenanceInfo { get; }
    string ClaimPrizeUrl { get; }
    string TermsUrl { get; }
    string PrivacyUrl { get; }
    string StatutesUrl { get; }
    string LegalUrl { get; }
    string TrustUrl { get; }
    string GamesUrl { get; }
    string RenberexWinsUrl { get; }

    /// <summary>
    /// Takes a URL and returns a string form of it.
    /// </summary>
    string HideNavigation(string url);
}
