/*
 * Lets the user view and edit notification preferences: a general announcements switch and, for
 * four draw games, jackpot thresholds and jackpot and winning-number toggles. The controls are
 * filled from the settings service's current settings when the page is built and again each time
 * it appears. Their values are written back to those settings when the page disappears, so edits
 * are saved on leaving rather than on each change. On appearing, the page may also query the OS
 * notification permission and offer to open the system settings app.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Services;
using MAUIPrototype.Views.Games;
using Microsoft.Maui.Controls;

namespace MAUIPrototype.Pages.MyLotteryPages;

public class NotificationSettingsPage : TrackContentPage
{
    private const string NotificationsDisabledMsg = "Notifications are currently disabled for this app. Would you like to go to Settings to change this?";
    /// <summary>
    /// These are the jackpot amounts each game's notification view is given to choose from. The
    /// user's choice comes back through SelectedAmount.
    /// </summary>
    private readonly long[] _powerBallAmounts = { 50000000, 100000000, 200000000, 500000000 };
    private readonly long[] _megaMillionsAmounts = { 50000000, 100000000, 200000000, 500000000 };
    private readonly long[] _megaBucksAmounts = { 1000000, 5000000, 10000000 };
    private readonly long[] _kenoAmounts = { 5000, 10000, 25000, 50000, 75000, 100000, 200000, 300000 };

    /// <summary>
    /// This snapshot is taken in the constructor and in OnAppearing. OnDisappearing does not read
    /// it and fetches CurrentUserSettings again instead.
    /// </summary>
    private UserSettings _currentSettings;

    private readonly IUserSettingsService _userSettingsService;
    private readonly IPushNotificationService _pushNotificationService;
    private readonly CustomSwitchWithLabel _generalNotifications;
    private readonly DrawGameNotificationView _powerBallNotificationView;
    private readonly DrawGameNotificationView _megaMillionsNotificationView;
    private readonly DrawGameNotificationView _megaBucksNotificationView;
    private readonly DrawGameNotificationView _kenoNotificationView;
    private readonly CustomSwitchWithLabel _secondChanceDrawingNotificationView;
    private readonly CustomSwitchWithLabel _secondChanceDrawDateNotificationView;

    public NotificationSettingsPage(IUserSettingsService userSettingsService, IPushNotificationService pushNotificationService)
        : base("NotificationSettingsPage", null)
    {
        Title = "Notifications";
        _userSettingsService = userSettingsService;
        _pushNotificationService = pushNotificationService;
        CheckPermissionsOnPageAppear = true;

        _generalNotifications = new CustomSwitchWithLabel("Lottery Announcements", EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(18, 19, 20))
        {
            BackgroundColor = Colors.White,
            Padding = new Thickness(20, 10, 10, 10)
        };

        // Keno's view is built without the trailing flag the other three views get, and the page
        // never reads or writes a Keno winning-number setting.
        _powerBallNotificationView = new DrawGameNotificationView(DrawGameConfigItem.PowerBallName, _powerBallAmounts, 400000000, true);
        _megaMillionsNotificationView = new DrawGameNotificationView(DrawGameConfigItem.MegamillionsName, _megaMillionsAmounts, 400000000, true);
        _megaBucksNotificationView = new DrawGameNotificationView(DrawGameConfigItem.MegabucksName, _megaBucksAmounts, 6000000, true);
        _kenoNotificationView = new DrawGameNotificationView(GameService.KenoName, _kenoAmounts, 50000);

        _secondChanceDrawingNotificationView = new CustomSwitchWithLabel("Drawings", 20)
        {
            Margin = new Thickness(20, 0),
            BackgroundColor = Colors.White,
            Padding = new Thickness(0, 20)

        };

        _secondChanceDrawDateNotificationView = new CustomSwitchWithLabel("Draw Dates", 20)
        {
            Margin = new Thickness(20, 0),
            BackgroundColor = Colors.White,
            Padding = new Thickness(0, 20)
        };

        // The controls are filled here and again in OnAppearing from the same service property, so
        // a change made elsewhere between construction and display is still picked up.
        _currentSettings = userSettingsService.CurrentUserSettings;
        UpdateUserInterfaceBasedOnSettings(_currentSettings);

        var gameSelectionLabel = new CustomFontLabel(12)
        {
            Text = "MANAGE JACKPOT NOTIFICATIONS",
            Margin = new Thickness(20, 30, 15, 3),
            BackgroundColor = ResourceHelper.BackgroundColor,
            CharacterSpacing = 3
        };

        var view1 = new BoxView()
        {
            HeightRequest = 40,
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            Color = ResourceHelper.BackgroundColor,
            Opacity = 1
        };

        // The leading BoxView adds 40 units of background-coloured space above the announcements
        // switch, and dividers separate the four game views. Spacing is zero, so these elements
        // set all the gaps.
        StackLayout contentLayout = new StackLayout
        {
            BackgroundColor = ResourceHelper.BackgroundColor,
            VerticalOptions = LayoutOptions.Fill,
            Orientation = StackOrientation.Vertical,
            Padding = new Thickness(0, 0, 0, 20),
            Spacing = 0,
            Children =
            {
                view1,
                _generalNotifications,
                gameSelectionLabel,
                _powerBallNotificationView,
                new HorizontalDivider(),
                _megaMillionsNotificationView,
                new HorizontalDivider(),
                _megaBucksNotificationView,
                new HorizontalDivider(),
                _kenoNotificationView
            }
        };

        var scrollView = new ScrollView
        {
            BackgroundColor = ResourceHelper.BackgroundColor,
            Content = contentLayout,
            VerticalOptions = LayoutOptions.Fill
        };

        Content = scrollView;
    }

    /// <summary>
    /// When this is false, the next OnAppearing skips the OS permission check. OnAppearing then
    /// resets it to true, so the skip lasts for one appearance only.
    /// </summary>
    public bool CheckPermissionsOnPageAppear { get; set; }

    /// <summary>
    /// Expands the view whose game name matches gameName, compared with EqualsIgnoreCase against
    /// the same name constants used to build the views. A name that matches none of them leaves
    /// every view unchanged.
    /// </summary>
    public void ExpandView(string gameName)
    {
        if (gameName.EqualsIgnoreCase(GameService.KenoName))
        {
            _kenoNotificationView.ShowExpanded(true);
        }
        else if (gameName.EqualsIgnoreCase(DrawGameConfigItem.PowerBallName))
        {
            _powerBallNotificationView.ShowExpanded(true);
        }
        else if (gameName.EqualsIgnoreCase(DrawGameConfigItem.MegabucksName))
        {
            _megaBucksNotificationView.ShowExpanded(true);
        }
        else if (gameName.EqualsIgnoreCase(DrawGameConfigItem.MegamillionsName))
        {
            _megaMillionsNotificationView.ShowExpanded(true);
        }
    }

    protected override void OnDisappearing()
    {
        // Starts from the current settings, so those this page does not show (vibrate on win,
        // Second Chance auto-enter, responsible-gaming progress) are kept.
        UserSettings newSettings = _userSettingsService.CurrentUserSettings;
        // Every value the page edits is copied back from its control. Keno writes only its jackpot
        // toggle and amount.
        newSettings.NotificationsEnabled = _generalNotifications.ToggleState;
        newSettings.PowerBallNotificationAmount = _powerBallNotificationView.SelectedAmount;
        newSettings.PowerBallJackpotNotificationsEnabled = _powerBallNotificationView.JackpotNotifyOn;
        newSettings.PowerBallWinningNumberNotificationsEnabled = _powerBallNotificationView.WinningNumberNotifyOn;
        newSettings.MegaMillionsJackpotNotificationsEnabled = _megaMillionsNotificationView.JackpotNotifyOn;
        newSettings.MegaMillionsWinningNumberNotificationsEnabled = _megaMillionsNotificationView.WinningNumberNotifyOn;
        newSettings.MegaMillionsNotificationAmount = _megaMillionsNotificationView.SelectedAmount;
        newSettings.MegaBucksJackpotNotificationsEnabled = _megaBucksNotificationView.JackpotNotifyOn;
        newSettings.MegaBucksWinningNumberNotificationsEnabled = _megaBucksNotificationView.WinningNumberNotifyOn;
        newSettings.MegaBucksNotificationAmount = _megaBucksNotificationView.SelectedAmount;
        newSettings.KenoJackpotNotificationsEnabled = _kenoNotificationView.JackpotNotifyOn;
        newSettings.KenoNotificationAmount = _kenoNotificationView.SelectedAmount;

        // The merged settings are handed to the service through UpdateUserSettingsIfChanged every
        // time the page disappears, whether or not the user touched a control.
        _userSettingsService.UpdateUserSettingsIfChanged(newSettings, false);
        base.OnDisappearing();
    }

    protected override async void OnAppearing()
    {
        // Settings are re-read on every appearance, so values changed elsewhere or saved by an
        // earlier OnDisappearing replace what the controls showed.
        _currentSettings = _userSettingsService.CurrentUserSettings;
        UpdateUserInterfaceBasedOnSettings(_currentSettings);

        // The condition short-circuits: when CheckPermissionsOnPageAppear is false, the permission
        // query is not made at all. The alert is shown on Application.Current.MainPage, and only a
        // "Yes" answer opens the settings app.
        if (CheckPermissionsOnPageAppear && !await PermissionsHelper.AreNotificationsEnabled())
        {
            if (await Application.Current.MainPage.DisplayAlert("Information", NotificationsDisabledMsg, "Yes", "No"))
            {
                PermissionsHelper.OpenSettingsApp();
            }
        }

        // Because this method is async void, base.OnAppearing runs only after the permission query
        // and any alert have completed. The flag is restored to true only at that point.
        CheckPermissionsOnPageAppear = true;
        base.OnAppearing();
    }

    /// <summary>
    /// Copies each stored setting into its control, the inverse of the assignments in
    /// OnDisappearing. A new setting needs a line in both places to round-trip.
    /// </summary>
    private void UpdateUserInterfaceBasedOnSettings(UserSettings currentSettings)
    {
        _generalNotifications.ToggleState = currentSettings.NotificationsEnabled;

        _powerBallNotificationView.SelectedAmount = currentSettings.PowerBallNotificationAmount;
        _powerBallNotificationView.JackpotNotifyOn = currentSettings.PowerBallJackpotNotificationsEnabled;
        _powerBallNotificationView.WinningNumberNotifyOn = currentSettings.PowerBallWinningNumberNotificationsEnabled;

        _megaMillionsNotificationView.SelectedAmount = currentSettings.MegaMillionsNotificationAmount;
        _megaMillionsNotificationView.JackpotNotifyOn = currentSettings.MegaMillionsJackpotNotificationsEnabled;
        _megaMillionsNotificationView.WinningNumberNotifyOn = currentSettings.MegaMillionsWinningNumberNotificationsEnabled;

        _megaBucksNotificationView.SelectedAmount = currentSettings.MegaBucksNotificationAmount;
        _megaBucksNotificationView.JackpotNotifyOn = currentSettings.MegaBucksJackpotNotificationsEnabled;
        _megaBucksNotificationView.WinningNumberNotifyOn = currentSettings.MegaBucksWinningNumberNotificationsEnabled;

        _kenoNotificationView.JackpotNotifyOn = currentSettings.KenoJackpotNotificationsEnabled;
        _kenoNotificationView.SelectedAmount = currentSettings.KenoNotificationAmount;
    }
}
