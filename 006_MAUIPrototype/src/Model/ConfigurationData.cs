/*
 * Data shapes for the app's remote configuration. ConfigurationData is the root object. It holds
 * version strings, blackout and maintenance settings, message texts and many page URLs. It nests
 * UrlConfigData, an events override, a winners landing page config and a list of celebration
 * videos. None of these classes has any logic. Every nested object and many strings are nullable,
 * so readers must check for null.
 */
using System;
using System.Collections.Generic;

namespace MAUIPrototype.Model
{
    public class UrlConfigData
    {
        public string? ScratchUrl { get; set; }
        public string? VideoLotteryUrl { get; set; }
        public string? BeneficiaryUrl { get; set; }
        public string? ResponsibleGamingUrl { get; set; }
        public string? HomePageUrl { get; set; }
        public string? PromotionsUrl { get; set; }
        public string? EventsUrl { get; set; }
        public string? WinnerStoriesUrl { get; set; }
        public string? DrawGameResultsUrl { get; set; }
        public string? DrawGameConfigUrl { get; set; }
        public string? RetailersUrl { get; set; }
        public string? RetailersV2Url { get; set; }
        public string? SportsBetUrl { get; set; }
        public string? TickerDataUrl { get; set; }
        public string? ClaimPrizeUrl { get; set; }
        public string? SecondChanceDocTypeUrl { get; set; }
    }

    public class EventsOverrideConfigData
    {
        public string? UrlText { get; set; }
        public string? PageTitle { get; set; }
    }

    public class ConfigurationData
    {
        /// <summary>
        /// Version numbers are kept as plain strings, so comparing versions needs parsing outside
        /// this class.
        /// </summary>
        public string AndroidVersion { get; set; }
        public string CriticalAndroidVersion { get; set; }
        public string AppleVersion { get; set; }
        public string CriticalAppleVersion { get; set; }
        /// <summary>
        /// Blackout times are raw strings. The maintenance window below uses nullable DateTime
        /// instead, and either of its bounds may be null.
        /// </summary>
        public string BlackoutStartTime { get; set; }
        public string BlackoutEndTime { get; set; }
        public int HoursBetweenUpgradeReminders { get; set; }
        public string UpgradeTitleText { get; set; }
        public string UpgradeMessageText { get; set; }
        /// <summary>
        /// This is held as a string, so any numeric use requires the caller to parse it.
        /// </summary>
        public string ScanCountAppReview { get; set; }
        public string RaffleWinningMsg { get; set; }
        public string UploadPhotoMsg { get; set; }
        public string EditRetailerUrl { get; set; }
        public UrlConfigData? UrlConfigData { get; set; }
        public List<CelebrationVideo>? CelebrationVideos { get; set; }
        public WinnersLandingPageConfig? WinnersLandingPageConfig { get; set; }
        public string? OLMobileApiKey { get; set; }
        public string? OLMobileApiUrl { get; set; }
        public string? EventsToutLink { get; set; }
        public EventsOverrideConfigData? EventsPageOverrideCfg { get; set; }
        public string ContactFormUrl { get; set; }
        public string TermsUrl { get; set; }
        public string PrivacyUrl { get; set; }
        public string StatutesUrl { get; set; }
        public string GamesUrl { get; set; }
        public string FaqUrl { get; set; }
        public DateTime? MaintenanceStartTime { get; set; }
        public DateTime? MaintenanceEndTime { get; set; }
        public string MaintenanceMessage { get; set; }
        /// <summary>
        /// ConfigurationData and UrlConfigData each carry their own EventsUrl and ClaimPrizeUrl.
        /// These are independent properties, and nothing here keeps them in step.
        /// </summary>
        public string EventsUrl { get; set; }
        public string RenberexWinsUrl { get; set; }
        public string ClaimPrizeUrl { get; set; }
        public string LegalUrl { get; set; }
        public string TrustUrl { get; set; }
    }

    public class WinnersLandingPageConfig
    {
        public string Url { get; set; }
        public string BodyText { get; set; }
        public string CtaText { get; set; }

    }

    public class CelebrationVideo
    {
        public int Id { get; set; }

        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// Because of the required modifier, every object initializer must set Name and Url, or the
        /// code does not compile.
        /// </summary>
        public required string Name { get; set; }

        public required string Url { get; set; }

        public bool IsActive { get; set; }

        public int WinType { get; set; }

        public bool IsLightBackground { get; set; }
    }
}
