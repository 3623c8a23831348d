/*
 * Acts as the preferences hub page: it keeps the injected services only so that each tap handler
 * can build a fresh sub-page with the subset that page needs and push it through
 * PageNavigationHelper.SafePushAsync. Guest users are handled in two ways: the sign-out row is
 * hidden for them, and the profile and notification handlers show a login prompt instead of
 * opening a page. The display model is looked up in the app's service container on every access
 * rather than injected.
 */
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Views;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;

namespace MAUIPrototype.Pages.MyLotteryPages;

public partial class PreferencesPage : ContentPage
{
    /// <summary>
    /// These services are not used by this page directly; they are handed on to the ProfilePage,
    /// PrivacyPage, HelpPage, AboutPage, NotificationSettingsPage and SettingsPage constructors.
    /// </summary>
    private readonly IUserSettingsService _userSettingsService;
    private readonly IPushNotificationService _pushNotificationService;
    private readonly IAccountService _accountService;
    private readonly IConfigService _configService;
    private readonly IExternalBrowser _externalBrowser;
    private readonly IApiService _apiService;
    private readonly IInternetConnectivity _internetConnectivity;
    private readonly ILogger _logger;
    private readonly IMapService _mapService;
    private readonly IMobileDeviceInfo _mobileDeviceInfo;
    private readonly IClaimPrizesService _claimPrizeService;
    private readonly IAkamaiAuthService _authService;
    private readonly ISecondChanceRegistrationService _secondChanceRegistrationService;
    private readonly IPersistenceService _persistenceService;
    private readonly IAkamaiAuthUXService _uxService;
    private readonly ISecondChanceUXService _secondChanceUXService;
    private readonly DebugPage _debugPage;

    /// <summary>
    /// Resolved from Application.Current's handler services each time it is read, so it needs the
    /// handler to exist and MyLotteryDisplayModel to be registered before the constructor runs.
    /// </summary>
    private MyLotteryDisplayModel _displayModel => Application.Current.Handler.MauiContext.Services.GetService<MyLotteryDisplayModel>();
    /// <summary>
    /// The `as` cast yields null when the running application is not an App.
    /// </summary>
    private App TheApp => Application.Current as App;

    public PreferencesPage(
        IUserSettingsService userSettingsService,
        IPushNotificationService pushNotificationService,
        IAccountService accountService,
        IConfigService configService,
        IExternalBrowser externalBrowser,
        IApiService apiService,
        IInternetConnectivity internetConnectivity,
        ILogger logger,
        IMapService mapService,
        IMobileDeviceInfo mobileDeviceInfo,
        IClaimPrizesService claimPrizesService,
        IAkamaiAuthService authService,
        ISecondChanceRegistrationService secondChanceRegistrationService,
        IPersistenceService persistenceService,
        IAkamaiAuthUXService authUXService,
        ISecondChanceUXService secondChanceUXService,
        DebugPage debugPage)
    {
        InitializeComponent();
        _userSettingsService = userSettingsService;
        _pushNotificationService = pushNotificationService;
        _accountService = accountService;
        _externalBrowser = externalBrowser;
        _configService = configService;
        _apiService = apiService;
        _internetConnectivity = internetConnectivity;
        _logger = logger;
        _mapService = mapService;
        _mobileDeviceInfo = mobileDeviceInfo;
        _claimPrizeService = claimPrizesService;
        _authService = authService;
        _secondChanceRegistrationService = secondChanceRegistrationService;
        _persistenceService = persistenceService;
        _secondChanceUXService = secondChanceUXService;
        _uxService = authUXService;
        _debugPage = debugPage;

        // Evaluated once at construction, so this page instance keeps the visibility it had when
        // it was built.
        signoutTab.IsVisible = !_displayModel.IsGuestUser;
    }

    async void SignOutEvent(object sender, TappedEventArgs e)
    {
        // A guest has no session to end, so return without asking for confirmation.
        if(_displayModel.IsGuestUser)
        {
            return;
        }

        bool confirmLogout = await DisplayAlert("SIGN OUT", "Are you sure you want to sign out?", "Yes", "No");
        if (confirmLogout)
        {
            // Runs only after the user picks "Yes"; picking "No" leaves the session untouched.
            await TheApp.SignOutAsync(false, true);
        }
    }

    async void EditProfile_Tapped(object sender, TappedEventArgs e)
    {
        if (TheApp.IsGuestUser)
        {
            // The string identifies where the prompt came from; the profile page is not opened
            // after the prompt.
            await TheApp.ShowLoginPromptAsync(this, "MyLottery-Preferences", false);
            return;
        }

        // A new ProfilePage is built on each tap, so it keeps no state between visits.
        var page = new ProfilePage(_accountService, _logger, _authService, _secondChanceRegistrationService, _persistenceService, _uxService, _secondChanceUXService, _configService, _externalBrowser);

        // The page is pushed only when PreloadAsync returns true; on false the tap has no visible
        // effect here.
        if (await page.PreloadAsync())
        {
            // Every push on this page uses the same SafePushAsync flags (false, true).
            await PageNavigationHelper.SafePushAsync(this, page, false, true);
        }
    }

    async void Privacy_Tapped(object sender, TappedEventArgs e)
    {
        // Unlike the profile and notification handlers, this one has no guest check; PrivacyPage
        // hides its own account section for guests.
        var page = new PrivacyPage(_externalBrowser, _accountService, _apiService, _configService, _internetConnectivity);
        await PageNavigationHelper.SafePushAsync(this, page, false, true);
    }

    async void Contact_Tapped(object sender, TappedEventArgs e)
    {
        var page = new HelpPage(_externalBrowser, _mapService, _claimPrizeService, _configService, _internetConnectivity);
        await PageNavigationHelper.SafePushAsync(this, page, false, true);
    }

    async void About_Tapped(object sender, TappedEventArgs e)
    {
        var page = new AboutPage(_logger, _externalBrowser, _mapService, _mobileDeviceInfo, _apiService, _claimPrizeService, _accountService, _authService, _secondChanceRegistrationService, _debugPage);
        await PageNavigationHelper.SafePushAsync(this, page, false, true);
    }

    private async void PushNotifications_Tapped(object sender, TappedEventArgs e)
    {
        if (TheApp.IsGuestUser)
        {
            await TheApp.ShowLoginPromptAsync(this, "MyLottery-Notifications", false);
            return;
        }

        // Guests never reach this line because they return after the login prompt.
        var page = new NotificationSettingsPage(_userSettingsService, _pushNotificationService);
        // Set before the push so the new page checks notification permissions when it appears.
        page.CheckPermissionsOnPageAppear = true;
        await PageNavigationHelper.SafePushAsync(this, page, false, true);
    }

    private async void Settings_Tapped(object sender, TappedEventArgs e)
    {
        var page = new SettingsPage(_accountService, _userSettingsService);
        // PreloadUx is called before the push, so the page's UX is prepared before it is shown.
        page.PreloadUx();
        await PageNavigationHelper.SafePushAsync(this, page, false, true);
    }
}
