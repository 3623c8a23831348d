/*
 * Builds a settings screen of labelled toggle switches in two white sections, one for in-app
 * options and one for communication, and keeps each switch in step with stored values. Each switch
 * gets its callback when it is created. The two newsletter callbacks and the auto-enroll callback
 * compare the switch with the stored value and write only when they differ: newsletters through
 * the account service's user profile, auto-enroll through the user settings service. The vibrate
 * callback leaves that comparison to UpdateUserSettingsIfChanged. UpdateSettings runs at the end
 * of the constructor and again from PreloadUx, and pushes the stored values back onto the
 * switches.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Pages.MyLotteryPages;

public partial class SettingsPage : TrackContentPage
{
    #region Members

    private readonly IAccountService _accountService;
    private readonly IUserSettingsService _userSettingsService;

    private readonly CustomSwitchWithLabel _vibrateOnWinningSwitch;
    private readonly CustomSwitchWithLabel _getLotteryNewsSwitch;
    private readonly CustomSwitchWithLabel _autoEnrollSecondChance;
    private readonly CustomSwitchWithLabel _secondChanceNewsletter;

    /// <summary>
    /// This is captured once in the constructor from CurrentUserSettings. UpdateSettings and
    /// UpdateVibrateSetting both dereference it with !, so a null value here would throw there.
    /// </summary>
    private UserSettings? _currentSettings;

    private readonly StackLayout _toggleLayout;
    private readonly StackLayout _appHeaderLayout;


    #endregion

    #region Constructors

    public SettingsPage(IAccountService accountService, IUserSettingsService userSettingsService) : base("SettingsPage")
    {
        Title = "Settings";
        _accountService = accountService;
        _userSettingsService = userSettingsService;
        _currentSettings = _userSettingsService.CurrentUserSettings;

        _getLotteryNewsSwitch = CreateSwitchLabel("Receive Lottery Newsletters", UpdateEmailOptInAsync);
        // These lambdas are marked async only to fit Func<Task>. They contain no await, so the
        // update runs synchronously and the returned task is already complete.
        _vibrateOnWinningSwitch = CreateSwitchLabel("Vibrate on Winning Ticket",async () => { UpdateVibrateSetting(); });
        _autoEnrollSecondChance = CreateSwitchLabel("Auto-enroll Scanned Tickets in Second Chance Drawing", async () => { UpdateAutoEnroll(); });
        _secondChanceNewsletter = CreateSwitchLabel("Receive Second Chance Newsletters", UpdateSecondChanceNewsAsync);

        // Both Second Chance switches can be used only by a fully Second Chance registered
        // account. This is read once here, and UpdateSettings does not refresh it.
        _autoEnrollSecondChance.Enabled = accountService.IsFullySecondChanceRegistered;
        _secondChanceNewsletter.Enabled = accountService.IsFullySecondChanceRegistered;

        StackLayout appHeaderLayout = new StackLayout
        {
            Margin = 0,
            HorizontalOptions = LayoutOptions.Fill,
            Children = {
                new CustomFontLabel(14)
                {
                    // The header text is uppercased with the configured culture, which is assumed
                    // to be non-null.
                    Text = "In App".ToUpper(ConfigurationHelper.CultureInfo!),
                    HorizontalOptions = LayoutOptions.Fill,
                    BackgroundColor = ResourceHelper.BackgroundColor,
                    CharacterSpacing = 3,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Padding = new(15,10,0,10)
                }
                , _vibrateOnWinningSwitch
                , new HorizontalDivider()
                , new HorizontalDivider()

                , _autoEnrollSecondChance
            },
            BackgroundColor = Colors.White
        };

        _appHeaderLayout = appHeaderLayout;

        StackLayout lotteryLayout = new StackLayout
        {
            HorizontalOptions = LayoutOptions.Fill,
            Children = {
                new CustomFontLabel(14)
                {
                    Text = "Communication".ToUpper(ConfigurationHelper.CultureInfo!),
                    VerticalOptions = LayoutOptions.Center,
                    BackgroundColor = ResourceHelper.BackgroundColor,
                    CharacterSpacing = 3,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Padding = new(15,10,0,10)
                }
                , _getLotteryNewsSwitch
                , new HorizontalDivider()
                , _secondChanceNewsletter
            },
            BackgroundColor = Colors.White
        };

       

        // The in-app section sits above the communication section, and the outer background shows
        // between and around them.
        _toggleLayout = new StackLayout
        {
           VerticalOptions = LayoutOptions.Start,
           Orientation = StackOrientation.Vertical,
            Children =
            {
                _appHeaderLayout,
                lotteryLayout
            },
            BackgroundColor = ResourceHelper.BackgroundColor,
            Margin = new Thickness(0,0,0,0),
        };

        Content = _toggleLayout;

        // This has to run after all four switches are assigned, because it writes to each of them.
        UpdateSettings();
    }

    #endregion

    #region Methods
    private async System.Threading.Tasks.Task UpdateSecondChanceNewsAsync()
    {
        var currentUser = _accountService.CurrentUserModel;
        // The profile is updated only when the toggle differs from the stored flag, so re-applying
        // the same value causes no UpdateUserProfileAsync call.
        if (currentUser.SecondChanceNewsLetter != _secondChanceNewsletter.ToggleState)
        {
            currentUser.SecondChanceNewsLetter = _secondChanceNewsletter.ToggleState;
            await _accountService.UpdateUserProfileAsync(currentUser);
        }
    }
    private void UpdateAutoEnroll()
    {
        if (_userSettingsService.IsSecondChanceAutoEnrolled != _autoEnrollSecondChance.ToggleState)
        {
            _userSettingsService.UpdateAutoEnrollSecondChance(_autoEnrollSecondChance.ToggleState);
        }
    }
    /// <summary>
    /// The font size is chosen per device from 16, 18 or 20. The callback is handed to the control,
    /// which decides when to invoke it.
    /// </summary>
    protected static CustomSwitchWithLabel CreateSwitchLabel(string text, Func<System.Threading.Tasks.Task> onToggleAsync)
    {
        return new CustomSwitchWithLabel(text, EvbedexDeviceInfoHelper.FontSizeBasedOnDevice<int>(16, 18, 20), onToggleAsync)
        {
            Margin = new Thickness(20, 0),
            BackgroundColor = Colors.White
        };
    }

    private async System.Threading.Tasks.Task UpdateEmailOptInAsync()
    {
        var currentUser = _accountService.CurrentUserModel;
        // The same compare-then-save pattern as the Second Chance newsletter, applied to the
        // general email opt-in flag.
        if (currentUser.EmailOptIn != _getLotteryNewsSwitch.ToggleState)
        {
            currentUser.EmailOptIn = _getLotteryNewsSwitch.ToggleState;
            await _accountService.UpdateUserProfileAsync(currentUser);
        }
    }

    #region Setting the Values

    /// <summary>
    /// Updates the vibrate setting.
    /// </summary>
    private void UpdateVibrateSetting()
    {
        // This mutates the shared settings object in place and then lets the service decide
        // whether anything changed.
        _currentSettings!.VibrateOnWin = _vibrateOnWinningSwitch.ToggleState;
        _userSettingsService.UpdateUserSettingsIfChanged(_currentSettings!);
    }


    private void UpdateSettings()
    {
        _vibrateOnWinningSwitch.ToggleState = _currentSettings!.VibrateOnWin;
        // A missing user model reads as off, here and for the Second Chance newsletter below.
        _getLotteryNewsSwitch.ToggleState = _accountService.CurrentUserModel?.EmailOptIn ?? false;
        // Guests cannot change the lottery newsletter or vibrate switches. The enabled state of
        // the two Second Chance switches stays as the constructor left it.
        _getLotteryNewsSwitch.Enabled = !TheApp.IsGuestUser;
        _vibrateOnWinningSwitch.Enabled = !TheApp.IsGuestUser;
        _autoEnrollSecondChance.ToggleState = _userSettingsService.IsSecondChanceAutoEnrolled;
        _secondChanceNewsletter.ToggleState = _accountService.CurrentUserModel?.SecondChanceNewsLetter ?? false;
    }

    #endregion
    /// <summary>
    /// Re-syncs every switch from the stored values without rebuilding the page.
    /// </summary>
    public void PreloadUx()
    {
        UpdateSettings();
    }
    #endregion
}
