/*
 * Mirrors the signed-in user's notification settings onto the Airship contact as contact
 * attributes. SyncAttributes first identifies the contact by the current account id in lowercase,
 * then writes each jackpot threshold and on/off flag. Construction and every identification also
 * switch user notifications on. Jackpot attributes hold the threshold amount or are removed, while
 * flags are stored as 1 or 0.
 */
using AirshipDotNet;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Services;

public class PushNotificationService : IPushNotificationService
{
    private readonly IAccountService _accountService;

    /// <summary>
    /// Attribute keys written by SyncAttributes: the jackpot keys take an amount and the others
    /// take a 1 or 0 flag.
    /// </summary>
    public const string PowerballJackpotAttribute = "powerball_jackpot";
    public const string PowerballNumbersAttribute = "powerball_winning_numbers";
    public const string MegabucksJackpotAttribute = "megabucks_jackpot";
    public const string MegabucksNumbersAttribute = "megabucks_winning_numbers";
    public const string MegamillionsJackpotAttribute = "megamillions_jackpot";
    public const string MegamillionsNumberAttribute = "megamillions_winning_numbers";
    public const string KenoJackpotAttribute = "keno_jackpot";
    public const string GeneralAnnouncementsAttribute = "general_announcements";
    public const string SecondChanceRegisteredAttribute = "is_second_chance_registered";
    
    public PushNotificationService(IAccountService accountService)
    {
        _accountService = accountService;
        // User notifications are switched on as soon as the service is created, before any user is
        // identified.
        Airship.Push.UserNotificationsEnabled = true;
    }

    public void SetBoolAttribute(bool isEnabled, string attributeName)
    {
        // The flag is stored as the number 1 or 0 rather than as a boolean.
        Airship.Contact.EditAttributes()
            .SetAttribute(attributeName, isEnabled ? 1 : 0)
            .Apply();
    }
    public void SetJackpotAttribute(bool isEnabled, string attributeName, long jackpotValue)
    {
        // Only an enabled setting with a positive amount stores the threshold. For example,
        // enabled with amount 0, or disabled with any amount, removes the attribute.
        if (isEnabled && jackpotValue > 0)
        {
            Airship.Contact.EditAttributes()
            .SetAttribute(attributeName, jackpotValue)
            .Apply();
        }
        else
        {
            Airship.Contact.EditAttributes()
            .RemoveAttribute(attributeName)
            .Apply();
        }       
    }

    /// <summary>
    /// async void: callers can't await it, so exceptions are logged here rather than escaping.
    /// </summary>
    public async void SetNamedUser()
    {
        try
        {
            await IdentifyCurrentUserAsync();
        }
        catch (Exception ex)
        {
            System.Diagnostics.Debug.WriteLine(ex);
        }
    }

    private async Task IdentifyCurrentUserAsync()
    {
        Airship.Push.UserNotificationsEnabled = true;
        App theApp = Application.Current as App;
        UserModel currentUser = _accountService.CurrentUserModel;
        var userMatches = false;
        var airshipUser = await Airship.Contact.GetNamedUser();
        // With no current user the right side is null, so this is true only when the named user is
        // also null.
        userMatches = airshipUser == currentUser?.AkamaiAccountId.ToString().ToLower();
        // Identifies only a signed-in, non-guest user with a non-default account id that differs
        // from the current named user. Repeated calls for the same user therefore make no Identify
        // call.
        if (currentUser != null && !theApp.IsGuestUser && currentUser.AkamaiAccountId != default && !userMatches)
        {
            await Airship.Contact.Identify(currentUser.AkamaiAccountId.ToString().ToLower());
        }
    }
    public async void SyncAttributes(UserSettings settings)
    {
        // Awaited, so the attribute edits below are applied after Identify finishes
        // switching contacts.
        try
        {
            await IdentifyCurrentUserAsync();
        }
        catch (Exception ex)
        {
            System.Diagnostics.Debug.WriteLine(ex);
            // If identification fails, no attribute is written for this call.
            return;
        }
        SetJackpotAttribute(settings.PowerBallJackpotNotificationsEnabled, PowerballJackpotAttribute, settings.PowerBallNotificationAmount);
        SetJackpotAttribute(settings.MegaBucksJackpotNotificationsEnabled, MegabucksJackpotAttribute, settings.MegaBucksNotificationAmount);
        SetJackpotAttribute(settings.MegaMillionsJackpotNotificationsEnabled, MegamillionsJackpotAttribute, settings.MegaMillionsNotificationAmount);
        SetJackpotAttribute(settings.KenoJackpotNotificationsEnabled, KenoJackpotAttribute, settings.KenoNotificationAmount);

        SetBoolAttribute(settings.PowerBallWinningNumberNotificationsEnabled, PowerballNumbersAttribute);
        SetBoolAttribute(settings.MegaBucksWinningNumberNotificationsEnabled, MegabucksNumbersAttribute);
        SetBoolAttribute(settings.MegaMillionsWinningNumberNotificationsEnabled, MegamillionsNumberAttribute);

        SetBoolAttribute(settings.NotificationsEnabled, GeneralAnnouncementsAttribute);
        // Second chance registration comes from the account service, not from the passed settings.
        SetBoolAttribute(_accountService.IsFullySecondChanceRegistered, SecondChanceRegisteredAttribute);
    }
}
