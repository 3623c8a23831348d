using MAUIPrototype.Model.ApiService;

namespace MAUIPrototype.Model.Interfaces
{
    /// <summary>
    /// Holds the user's settings and syncs them with the server.
    /// </summary>
    public interface IUserSettingsService
    {
        UserSettings CurrentUserSettings { get; }

        void UpdateAutoEnrollSecondChance(bool enable);
        /// <summary>
        /// Saves only when the settings differ, unless force is set.
        /// </summary>
        void UpdateUserSettingsIfChanged(UserSettings newSettings, bool force = false, bool updateServer = true);
        Task UpdateUserSettingsFromServerAsync();

        /// <summary>
        /// Just a default value check as we always want to return true if there is no setting
        /// </summary>
        bool AreGameNotificationsEnabled(string gameName);
        /// <summary>
        /// Pushes local changes to the server when they have not been sent yet.
        /// </summary>
        void UpdateServerSettingsIfNeeded();
        void MarkDontShowMeAgain(bool dontShow);
        bool IsSecondChanceAutoEnrolled { get; }
        bool DontShowMeSecondChanceRegisterAgain { get; }

        /// <summary>
        /// Called if user is registered or when server is contacted and registered values found
        /// to enable the new channel pep pushes. NOTE: Does not uncheck them if somehow unregistered
        /// </summary>
        void UpdateNotificationPreferencesForNewTiers();
    }
}
