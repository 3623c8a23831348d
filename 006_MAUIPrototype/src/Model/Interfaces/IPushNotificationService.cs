/*
 * Contract for setting push notification attributes, including a jackpot value, the named user,
 * and syncing from UserSettings.
 */
namespace MAUIPrototype.Model.Interfaces
{
    public interface IPushNotificationService
    {
        void SetJackpotAttribute(bool isEnabled, string attributeName, long jackpotValue);
        void SetBoolAttribute(bool isEnabled, string attributeName);
        void SetNamedUser();
        void SyncAttributes(UserSettings settings);
    }
}
