/*
 * Keeps the user's settings as JSON in the persistence service's properties and mirrors changes to
 * the server and to the push notification service. UpdateUserSettingsIfChanged is the central
 * write path: it saves locally, queues a post to the settings API and syncs push attributes.
 * UpdateUserSettingsFromServerAsync pulls the server copy, or pushes the local one when the server
 * gives none. UpdateServerSettingsIfNeeded resends at most weekly, based on a stored date. A
 * separate property stores the second-chance "don't show again" choice.
 */
using System;
using System.Threading.Tasks;
using MAUIPrototype.Enums;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Controls;
using Newtonsoft.Json;

namespace MAUIPrototype.Services
{
    public class UserSettingsService : IUserSettingsService
    {
        private const string UserSettingsPersistKey = "ORL_PersistUserSettings";
        private const string SettingsApiUri = "api/v2/Settings";
        private const string DontShowMeAgainPersistKey = "SecondChance_DontShowAgain";
        private const string LastServerUpdatePersistKey = "ORL_LastSettingsServerUpdate";

        private readonly ILogger _logger;
        private readonly IApiService _apiService;
        private readonly IPersistenceService _persistenceService;
        private readonly IPushNotificationService _pushNotificationService;

        public UserSettingsService(ILogger logger, IApiService apiService, IPersistenceService persistenceService, IPushNotificationService pushService)
        {
            _logger = logger;
            _apiService = apiService;
            _persistenceService = persistenceService;
            _pushNotificationService = pushService;
        }
        
        public bool AreGameNotificationsEnabled(string gameName)
        {
            // Each draw game counts as enabled when either its jackpot flag or its winning-number
            // flag is set. Keno checks only the jackpot flag, and any other name gives false.
            if (gameName.EqualsIgnoreCase(DrawGameConfigItem.PowerBallName))
            {
                return CurrentUserSettings.PowerBallJackpotNotificationsEnabled || CurrentUserSettings.PowerBallWinningNumberNotificationsEnabled;
            }
            if (gameName.EqualsIgnoreCase(DrawGameConfigItem.MegamillionsName))
            {
                return CurrentUserSettings.MegaMillionsJackpotNotificationsEnabled || CurrentUserSettings.MegaMillionsWinningNumberNotificationsEnabled;
            }
            if (gameName.EqualsIgnoreCase(DrawGameConfigItem.MegabucksName))
            {
                return CurrentUserSettings.MegaBucksJackpotNotificationsEnabled || CurrentUserSettings.MegaBucksWinningNumberNotificationsEnabled;
            }
            if (gameName.EqualsIgnoreCase(GameService.KenoName))
            {
                return CurrentUserSettings.KenoJackpotNotificationsEnabled;
            }

            return false;
        }
        
        private void PersistSettingsAsync(UserSettings settings)
        {
            _persistenceService.PersistToProperties(UserSettingsPersistKey, JsonConvert.SerializeObject(settings));
        }

        /// <summary>
        /// Deserializes from preferences on every access, so each read returns a fresh copy;
        /// changing it does nothing until it is saved. Nothing stored yet gives the default settings.
        /// </summary>
        public UserSettings CurrentUserSettings => JsonHelpers.SafeDeserialize<UserSettings>(_persistenceService.ReadFromProperties(UserSettingsPersistKey), _logger) ?? new UserSettings();

        public async Task UpdateUserSettingsFromServerAsync()
        {
            var apiResponse = await _apiService.GetPartialUriWithAkamaiAuthAsync(SettingsApiUri);
            
            if (apiResponse.Succeeded)
            {
                _logger.LogInfo("Got user settings from server - update our local settings");
                // A successful response that does not deserialize leaves local settings and push
                // attributes as they were.
                var settings = JsonHelpers.SafeDeserializeDefaultReturn<UserSettings>(apiResponse.Data, _logger);
                if (settings != null)
                {
                    PersistSettingsAsync(settings);
                    _pushNotificationService.SyncAttributes(settings);
                }
            }
            else
            {
                _logger.LogInfo("No user settings from server assume new user put default settings");
                // Forced, so the current local settings are sent even though they equal what is
                // stored; these are the defaults when nothing is stored.
                UpdateUserSettingsIfChanged(CurrentUserSettings, true);
            }
        }

        public bool DontShowMeSecondChanceRegisterAgain
        {
            get
            {
                var value = _persistenceService.ReadFromProperties(DontShowMeAgainPersistKey);

                // Unset means false; MarkDontShowMeAgain writes True or False, which bool.Parse
                // accepts.
                return !value.IsEmpty() && bool.Parse(value);
            }
        }

        public void MarkDontShowMeAgain(bool dontShow)
        {
            _persistenceService.PersistToProperties(DontShowMeAgainPersistKey, $"{dontShow}");
        }

        public bool IsSecondChanceAutoEnrolled => CurrentUserSettings.AutoEnterSecondChance ?? false;

        public void UpdateAutoEnrollSecondChance(bool enable)
        {
            var settings = CurrentUserSettings;
            // AutoEnterSecondChance is nullable, so while it is still null either choice counts as
            // a change and is saved.
            if (enable != settings.AutoEnterSecondChance)
            {
                settings.AutoEnterSecondChance = enable;
                UpdateUserSettingsIfChanged(settings, true);
            }
        }

        /// <summary>
        /// Starts from the current settings and moves only the notification amounts to the new
        /// tiers, so every other setting is kept.
        /// </summary>
        public void UpdateNotificationPreferencesForNewTiers()
        {
            var settings = CurrentUserSettings;
            settings.MegaBucksNotificationAmount = NotificationHelper.ConvertOldNotificationTier(settings.MegaBucksNotificationAmount, "MEGABUCKS");
            settings.KenoNotificationAmount = NotificationHelper.ConvertOldNotificationTier(settings.KenoNotificationAmount, "KENO");
            settings.PowerBallNotificationAmount = NotificationHelper.ConvertOldNotificationTier(settings.PowerBallNotificationAmount, "POWERBALL");
            settings.MegaMillionsNotificationAmount = NotificationHelper.ConvertOldNotificationTier(settings.MegaMillionsNotificationAmount, "MEGAMILLIONS");

            // Not forced, so if no amount changes nothing is saved or sent; updateServer keeps its
            // default, so any change is also posted.
            UpdateUserSettingsIfChanged(settings, false);
        }

        public void UpdateUserSettingsIfChanged(UserSettings newSettings, bool force = false, bool updateServer = true)
        {
            // Compares against a fresh copy from properties using UserSettings.Equals; force skips
            // the comparison.
            if (force || !CurrentUserSettings.Equals(newSettings))
            {
                PersistSettingsAsync(newSettings);
                // Passing updateServer false still saves locally and syncs push attributes.
                if (updateServer) InternalUpdateServerSettings(newSettings);
                _pushNotificationService.SyncAttributes(newSettings);
            }
        }

        public void UpdateServerSettingsIfNeeded()
        {
            // The stamp holds only a date, so the week is counted from midnight of the save day. A
            // save at 15:00 on a Monday allows a resend from 00:00 the next Monday. A missing or
            // unparseable stamp gives DateTime.MinValue, so the settings are sent.
            if (DateTime.Now.Subtract(LastServerUpdate) >= TimeSpan.FromDays(7))
            {
                InternalUpdateServerSettings(CurrentUserSettings);
            }
        }
        
        private void SaveSettingsUpdateTimeAsync()
        {
            // ToShortDateString and DateTime.TryParse both use the current culture, so the stamp
            // is parsed with the same format it was written in.
            _persistenceService.PersistToProperties(LastServerUpdatePersistKey, DateTime.Now.ToShortDateString());
        }

        private DateTime LastServerUpdate
        {
            get
            {
                var lastUpdate = _persistenceService.ReadFromProperties(LastServerUpdatePersistKey);

                return string.IsNullOrWhiteSpace(lastUpdate) || !DateTime.TryParse(lastUpdate, out var date) ? DateTime.MinValue : date;
            }
        }

        private void InternalUpdateServerSettings(UserSettings settings)
        {
            // Guest users get no post and no time stamp, so for them the weekly check passes on
            // every call.
            if (!((App) Application.Current).IsGuestUser)
            {
                _logger.LogEvent("Sending settings", DateTime.Now.ToShortDateString());

                // This changes the caller's object. In UpdateUserSettingsIfChanged it runs after
                // the local save, so ApplicationType reaches the queued JSON and the push sync
                // that follows, but not the copy already persisted.
                settings.ApplicationType = ApplicationType.Mobile;

                // The time is stamped right after queuing, without waiting for any server
                // response.
                _apiService.PostUriWithAuthToQueue(SettingsApiUri, JsonConvert.SerializeObject(settings));
                    
                SaveSettingsUpdateTimeAsync();
            }
        }
    }
}
