/*
 * Drives the app's sign-in and onboarding screens by choosing which page becomes the application's
 * main page, or which Shell route to open, from the token, email-verification, migration and
 * sign-up state read through the injected auth service. A cold start goes through
 * CheckLoginStateOnAppStartAsync, which offers to resume an interrupted sign-up or migration
 * before falling back to CheckLoginStateAsync. A resume goes through
 * CheckLoginStateOnAppResumeAsync, which leaves onboarding pages and migrations alone. After
 * registration, PromptForPermissionsAsync works through notifications, location, email
 * verification and the promo in that order. The guest and promo flags are kept as
 * culture-formatted bool strings in the persistence service's properties.
 */
using MAUIPrototype.Enums;
using MAUIPrototype.Helpers;
using CommunityToolkit.Maui.Core;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages;
using MAUIPrototype.Pages.AccountPages;
using MAUIPrototype.Extensions;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;

namespace MAUIPrototype.Services;

public class AkamaiAuthUXService : IAkamaiAuthUXService
{
    /// <summary>
    /// Persistence keys for the promo and guest flags. SetShowSecondChancePromo and
    /// SetGuestUserActive write them as True or False text, and the matching properties read them
    /// back.
    /// </summary>
    private const string SecondChanceShowPromoKey = "SecondChance_ShowPromo";
    private const string GuestUserActive = "GuestUserActive";
    /// <summary>
    /// Alert bodies. The first is used by StartSecondChanceMigration; the next two are used when
    /// resuming an interrupted sign-up on cold start and an interrupted migration.
    /// </summary>
    private const string SecondChanceMigrateMsg = "This account was migrated from our legacy Second Chance system. We will help you to finish the migration.";
    private const string SignUpInterruptMsg = "It looks like you were interrupted while signing up. Continue with sign-up?";
    private const string MigrationInterruptMsg = "It looks like you were interrupted while migrating your account. Continue with migration?";
    private const string NotificationReminderKey = "Notification_Reminder";
    private readonly IAkamaiAuthService _akamaiAuthService;
    private readonly ILogger _logger;
    private readonly IInternetConnectivity _internetConnectivity;
    private readonly IPersistenceService _persistenceService;
    private readonly IAccountService _accountService;
    private readonly IExternalBrowser _externalBrowser;
    private readonly IConfigService _configService;

    public static bool IsMainPageOnboarding
    {
        get
        {
            // The list holds the class names of the onboarding pages and is rebuilt on every read.
            var onboardingPages = new List<string>()
            {
                nameof(Pages.AccountPages.DisplayNamePage),
                nameof(Pages.AccountPages.BirthdatePage),
                nameof(Pages.AccountPages.EmailVerificationPage),
                nameof(Pages.AccountPages.EnableLocationPage),
                nameof(Pages.AccountPages.EnableNotificationsPage),
                nameof(Pages.AccountPages.ZipCodePage),
                nameof(Pages.AccountPages.VerifyUserOwnsEmailPage),
                nameof(Pages.AccountPages.MigrateAkamaiPasswordPage)
            };
            // Matches on the shown page's Title, so each onboarding page must keep its class name
            // as its title for this to return true.
            var shownPage = TheApp.MainPage;
            // Unwraps one level of container so the check looks at the visible page rather than
            // the Shell or navigation stack itself. A null main page leaves shownPage null.
            if (shownPage is Shell shell)
                shownPage = shell.CurrentPage;
            else if (shownPage is NavigationPage navigationPage)
                shownPage = navigationPage.CurrentPage;
            // A null page or a null title gives false, because the list holds no null entry.
            return onboardingPages.Contains(shownPage?.Title);
        }
    }

    /// <summary>
    /// This is null when the running Application is not the App type, so every member that uses it
    /// assumes App is current.
    /// </summary>
    private static App TheApp => Application.Current as App;

    public bool ShowingEmailVerifyPage { get; set; }

    /// <summary>
    /// Stores the injected services. The pages built below receive these same instances, and
    /// several of them also get this service itself.
    /// </summary>
    public AkamaiAuthUXService(ILogger logger, IExternalBrowser externalBrowser,
        IAkamaiAuthService akamaiAuthService, 
        IInternetConnectivity internetConnectivity,
        IPersistenceService persistenceService,
        ISecondChanceRegistrationService secondChanceRegistrationService,
        IConfigService configService,
        IAccountService accountService)
    {
        _akamaiAuthService = akamaiAuthService;
        _logger = logger;
        _internetConnectivity = internetConnectivity;
        _persistenceService = persistenceService;
        _accountService = accountService;
        _externalBrowser = externalBrowser;
        _configService = configService;
    }

    public bool IsGuestUserActive 
    {
        get
        {
            var guestUserActiveString = _persistenceService.ReadFromProperties(GuestUserActive);
            // Only a stored string that parses as true counts. A missing or blank value, or text
            // such as "yes", gives false.
            return !string.IsNullOrWhiteSpace(guestUserActiveString) && bool.TryParse(guestUserActiveString, out bool active) && active;
        } 
    }

    public bool ShowSecondChancePromo { get
        {
            string showPromoStringValue = _persistenceService.ReadFromProperties(SecondChanceShowPromoKey);
            // Defaults to true when nothing is stored, so the promo shows until false is
            // persisted. Values written by SetShowSecondChancePromo are always "True" or "False",
            // which bool.Parse reads back.
            return showPromoStringValue.IsEmpty() || bool.Parse(showPromoStringValue);
        } 
    }

    public async Task CancelSecondChanceAsync()
    {
        // Clears the saved sign-up user and the current migration, then goes home while the
        // overlay is shown.
        _akamaiAuthService.FlushCurrentSignupUser();
        _akamaiAuthService.FlushCurrentMigration();
        await TrackContentPage.ShowLoadingOverlayAsync("Canceling Second Chance registration...", ShowHomePageAsync);
    }

    public static async Task EnterGuestModeAsync()
    {
        // Shows a loading overlay while the App enables guest mode. The \r\n splits the overlay
        // text over two lines.
        await TrackContentPage.ShowLoadingOverlayAsync("Welcome guest\r\nPreparing...",
            TheApp.EnableGuestUserAsync);
    }

    public void ShowVerifyUserOwnsEmailPage()
    {
        // Replaces the whole main page directly, without a NavigationPage, so this page has no
        // back stack.
        TheApp.MainPage = new VerifyUserOwnsEmailPage(_logger, _externalBrowser, _akamaiAuthService);
    }

    /// <summary>
    /// Returns true for any token status other than NoToken and InProcess. NoToken sends an error
    /// event named after the page title (a title of Settings gives NO_TOKEN_Settings_PAGE), shows
    /// an alert and goes to the welcome page. InProcess shows an alert and returns to the home tab.
    /// On false, callers are expected to stop their work.
    /// </summary>
    public async Task<bool> CheckAuthenticationValid(Page page)
    {
        var result = await _akamaiAuthService.IsAccessTokenValidAsync();
        if (result == AccessTokenStatus.NoToken)
        {
            var pageName = page.Title;
            EventTracker.SendErrorEvent($"NO_TOKEN_{pageName}_PAGE", $"{pageName} Page", "Force login");
            await page.DisplayAlert("Access Error", "There's a problem authenticating your account. Please login again.", "OK");
            await ShowWelcomePageAsync();
            return false;
        }

        if (result == AccessTokenStatus.InProcess)
        {
            await page.DisplayAlert("Authentication in progress", "We are validating your account authentication. Please retry in 30 seconds.", "OK");
            await ShowHomeTabAsync();
            return false;
        }

        return true;
    }

    /// <summary>
    /// isAdb2cUser true selects Adb2c, and false selects SecondChance. The status is set to
    /// ShowEmailVerify before the page is shown, so a cold start resumes at the email-ownership
    /// page.
    /// </summary>
    public void InternalStartMigration(bool isAdb2cUser, string email)
    {
        var migrationType = isAdb2cUser ? MigrationType.Adb2c : MigrationType.SecondChance;
        _akamaiAuthService.SetMigrationEmailAndType(email, migrationType);

        _akamaiAuthService.SetMigrateStatus(MigrateStatus.ShowEmailVerify);
        ShowVerifyUserOwnsEmailPage();
    }

    /// <summary>
    /// OK and EmailNotVerified both continue to the permission prompts. EmailAlreadyExists logs in
    /// with the credentials saved for the in-process sign-up and clears that record only after the
    /// login call; if either saved value is null, the user is sent to the login page.
    /// NetworkFailure shows the network error only when the device reports no connection; with a
    /// connection it gets the generic alert like any other status.
    /// </summary>
    public async Task ProcessRegistrationResponseAsync(RegisterStatus response, Page page) {
        if (response == RegisterStatus.EmailNotVerified || response == RegisterStatus.OK)
        {
            await PromptForPermissionsAsync();
        }
        else if (response == RegisterStatus.EmailAlreadyExists)
        {
            var (email, password) = await _akamaiAuthService.GetUserInProcessLoginInfoAsync();
            if (email != null && password != null)
            {
                await _akamaiAuthService.DoLoginAsync(email, password);
                _akamaiAuthService.FlushCurrentSignupUser();
                await PromptForPermissionsAsync();
            }
            else
            {
                EventTracker.SendErrorEvent("Register failure", "No email/password", "Error");
                await page.DisplayAlert("Error", "Due to an error you will need to re-enter your credentials", "OK");
                await ShowLoginPageAsync();
            }
        }
        else if (response == RegisterStatus.NetworkFailure && !_internetConnectivity.DoIHaveInternet)
            await ErrorUxHelper.ShowNetworkErrorAsync(page);
        else
            await page.DisplayAlert("An Error Occurred", "Something went wrong. Your registration did not complete successfully. Please try again.", "OK");
    }

    /// <summary>
    /// Shows only the first unmet step. Notifications off opens the notifications page; otherwise
    /// location off opens the location page; otherwise an unverified email opens the verify page;
    /// otherwise a SecondChance migration opens the register terms, and any other case opens the
    /// promo page. The if under the first else carries the rest of the chain despite its
    /// indentation.
    /// </summary>
    public async Task PromptForPermissionsAsync()
    {
        if (!await PermissionsHelper.AreNotificationsEnabled())
            await ShowNotificationsPermissionPage();
        else
            if (!await PermissionsHelper.IsLocationEnabledAsync())
            await ShowLocationPermissionPage();
            else if (!(await _akamaiAuthService.IsEmailVerified))
            ShowEmailVerifyPage();
        else if (_akamaiAuthService.CurrentMigrationType == MigrationType.SecondChance)
            await Application.Current.Handler.MauiContext.Services.GetService<ISecondChanceUXService>().ShowRegisterTermsAsync(true);
        else
            await ShowSecondChancePromoPage();
    }

    /// <summary>
    /// Because this is async void, callers cannot await it: navigation may still be running when
    /// they continue, and exceptions do not reach them. With a Shell current it uses the absolute
    /// route; otherwise the page comes from the service container and becomes the main page inside
    /// a NavigationPage.
    /// </summary>
    public async static void ShowEmailVerifyPage()
    {
        if (Shell.Current != null)
        {
            await Shell.Current.GoToAsync("///emailverifypage");
        }
        else
        {
            TheApp.MainPage = new NavigationPage(ServiceHelper.GetService<EmailVerificationPage>());
        }
    }

    public void SetGuestUserActive(bool active)
    {
        // Also clears any saved sign-up user, whether guest mode is being turned on or off.
        _persistenceService.PersistToProperties(GuestUserActive, active.ToString(ConfigurationHelper.CultureInfo));
        _akamaiAuthService.FlushCurrentSignupUser();
    }

    public void SetShowSecondChancePromo(bool value)
    {
        _persistenceService.PersistToProperties(SecondChanceShowPromoKey, value.ToString(ConfigurationHelper.CultureInfo));
    }

    public async Task ShowForgotPasswordPageAsync(string email)
    {
        _logger.LogInfo("Showing ForgotPasswordPage");
        var forgotPasswordPage = new ForgotPasswordPage(_logger, _akamaiAuthService, this, _accountService, email);
        // Pushes onto the current Shell's stack, so a Shell must be the current main page.
        await Shell.Current.Navigation.PushAsync(forgotPasswordPage);
    }

    public async Task ShowHomePageAsync()
    {
        //If this Page is spawned from the SecondChancePromo or tabhost, we don't want to break that.
        if(Application.Current.MainPage.GetType() != typeof(AppShell))
        {
            // The check compares exact types, so any main page whose type is not exactly AppShell
            // is replaced.
            Application.Current.MainPage = new AppShell();
        }
        // The triple slash makes home an absolute route, which resets the Shell's navigation
        // stack.
        await Shell.Current.GoToAsync("///home");
    }

    public async Task PopulateServices(IRetailerService retailerService)
    {
        await retailerService.GetRetailersAsync();
    }

    public async Task ShowHomePageOrSecondChancePromoAsync()
    {
        // The promo shows only when the account is neither fully registered nor waiting on KYC and
        // the promo flag is on. Otherwise a new AppShell always replaces the main page, unlike
        // ShowHomePageAsync, which keeps an existing one.
        if (!_accountService.IsFullySecondChanceRegistered && !_accountService.IsWaitingOnKyc && ShowSecondChancePromo) {
            await ShowSecondChancePromoPage();
        }
        else
        {
            Application.Current.MainPage = new AppShell();
            await Shell.Current.GoToAsync("///home");
        }
    }

    /// <summary>
    /// Takes the same steps as ShowHomePageAsync.
    /// </summary>
    public async Task ShowHomeTabAsync()
    {
        //If this Page is spawned from the SecondChancePromo or tabhost, we don't want to break that.
        if(Application.Current.MainPage.GetType() != typeof(AppShell))
        {
            Application.Current.MainPage = new AppShell();
        }
        await Shell.Current.GoToAsync("///home");
    }

    public async Task ShowLocationPermissionPage()
    {
        if (Shell.Current != null)
        {
            // This route uses a double slash, unlike the triple-slash routes of the other
            // onboarding pages.
            await Shell.Current.GoToAsync("//locationpermissionpage");
        }
        else
        {
            var secondChanceUXService = ServiceHelper.GetService<ISecondChanceUXService>();
            TheApp.MainPage = new NavigationPage(new EnableLocationPage(_logger, _akamaiAuthService, secondChanceUXService, this));
        }
    }

    /// <summary>
    /// An existing AppShell is kept and sent to the lower-cased loginpage route. Any other main
    /// page is first replaced with a LoginShell.
    /// </summary>
    public async Task ShowLoginPageAsync()
    {
        if (Application.Current.MainPage.GetType() != typeof(AppShell))
        {
            Application.Current.MainPage = new LoginShell();
        }
        await Shell.Current.GoToAsync($"///{nameof(LoginPage).ToLower()}");
    }

    public void ShowMigratePasswordPage()
    {
        _logger.LogInfo("Showing MigrateAkamaiPasswordPage");
        TheApp.MainPage = new NavigationPage(new MigrateAkamaiPasswordPage(_logger, _akamaiAuthService, this));
    }

    /// <summary>
    /// Turns guest mode off and resets to the welcome page in a new LoginShell. It then goes to the
    /// relative loginpage route from there, leaving the welcome page beneath it.
    /// </summary>
    public async Task ShowMyLotteryLoginPageAsync()
    {
        _logger.LogInfo("Showing LoginPage");
        SetGuestUserActive(false);
        await ShowWelcomePageAsync();
        await Shell.Current.GoToAsync($"{nameof(LoginPage).ToLower()}");
    }

    public async Task<bool> ShowNotificationPromoAsync()
    {
        return (true);
    }

    public async Task ShowNotificationsPermissionPage()
    {
        if (Shell.Current != null)
        {
            await Shell.Current.GoToAsync("///notificationspage");
        }
        else
        {
            var secondChanceUXService = ServiceHelper.GetService<ISecondChanceUXService>();
            TheApp.MainPage = new NavigationPage(new EnableNotificationsPage(_akamaiAuthService, secondChanceUXService, this));
        }
    }

    /// <summary>
    /// Pushes the page when the main page is a NavigationPage. Otherwise the page replaces the main
    /// page, discarding any Shell.
    /// </summary>
    public async Task ShowPageAsync(Page page)
    {
        if (Application.Current.MainPage is NavigationPage)
        {
            await (Application.Current.MainPage as NavigationPage).PushAsync(page);
        }
        else
        {
            Application.Current.MainPage = page;
        }
    }

    public async static Task ShowSecondChancePromoPage()
    {
        // Always installs a new LoginShell first, which discards any current shell and its stack.
        Application.Current.MainPage = new LoginShell();
        await Shell.Current.GoToAsync("/secondchancepromo");
    }

    public async Task ShowSignupBirthdatePageAsync()
    {
        if (Shell.Current != null)
        {
            await Shell.Current.GoToAsync("///birthdatepage");
        }
        else
        {
            TheApp.MainPage = new NavigationPage(new BirthdatePage(_akamaiAuthService, this));
        }
    }

    public async Task ShowSignupDisplayNamePage(int steps)
    {
        // Uses the Shell route when a Shell is current; otherwise a new NavigationPage becomes the
        // root.
        if (Shell.Current != null)
        {
            await Shell.Current.GoToAsync("///displaynamepage");
        }
        else
        {
            TheApp.MainPage = new NavigationPage(new DisplayNamePage(_akamaiAuthService, this, _accountService));
        }
    }

    /// <summary>
    /// This is async void, so callers continue before the push finishes. It pushes onto the current
    /// Shell, so a Shell must be current.
    /// </summary>
    public async void ShowForgotPasswordEmailPage(string email)
    {
        _logger.LogInfo("Showing ForgotEmailVerificationPage");
        await Shell.Current.Navigation.PushAsync(new ForgotEmailVerificationPage(_logger, _externalBrowser, _akamaiAuthService, _accountService, email));
    }

    public async Task ShowSignupPageAsync(bool useNavigationPage = false)
    {
        _logger.LogInfo("Showing SignupAkamaiPage");
        var signupPage = new SignupAkamaiPage(_akamaiAuthService, this, _logger);
        // A wrapped page replaces the main page through ShowPageAsync unless the main page is
        // already a NavigationPage, in which case the wrapper is pushed onto it.
        var mainPage = useNavigationPage ? new NavigationPage(signupPage) : (Page)signupPage;
        await ShowPageAsync(mainPage);
        // Data is preloaded only after the page has been shown.
        await signupPage.PreloadDataAsync();
    }

    public async Task ShowSignupZipPageAsync()
    {
        if (Shell.Current != null)
        {
            await Shell.Current.GoToAsync("///zipcodepage");
        }
        else
        {
            TheApp.MainPage = new NavigationPage(new ZipCodePage(_akamaiAuthService, this, _internetConnectivity));
        }
    }

    public void ShowStartupScreen()
    {
        _logger.LogInfo("Showing SplashPage");
        Application.Current.MainPage = new SplashPage();
    }

    public async Task ShowSupportPageAsync(bool showAsRoot, bool isSecondChance, bool showAsModal = false)
    {
        _logger.LogInfo($"Showing {nameof(OnboardingSupportPage)} root: {showAsRoot}");
        var supportPage = new OnboardingSupportPage(_logger, _externalBrowser, _akamaiAuthService, _accountService, _configService, false, isSecondChance, showAsModal);
        // showAsRoot takes precedence over showAsModal. Both push calls pass false, which turns
        // off the transition animation.
        if (showAsRoot)
        {
            TheApp.MainPage = supportPage;
        }
        else if (showAsModal)
        {
            await Shell.Current.Navigation.PushModalAsync(supportPage, false);

        }
        else
        {
            await Shell.Current.Navigation.PushAsync(supportPage, false);
        }
    }

    public async Task ShowWelcomePageAsync()
    {
        // Always starts from a new LoginShell, so any earlier navigation stack is dropped.
        Application.Current.MainPage = new LoginShell();
        await Shell.Current.GoToAsync("///welcomepage");
    }

    public void StartSecondChanceMigration(string email)
    {
        // The alert is not awaited, so the migration starts and its page replaces the main page
        // while the alert call is still pending.
        TheApp.MainPage.DisplayAlert("Second Chance Account Found", SecondChanceMigrateMsg, "OK");
        InternalStartMigration(false, email);
    }

    /// <summary>
    /// Maps the saved status to the page for that step. Both email-verify states reopen the
    /// email-ownership page, AppCodeVerified_ShowNewPassword opens the new-password page, and
    /// Migrated_DisplayName opens the display-name page only when a refresh token exists, otherwise
    /// the login page. Any other status, including Uninit, shows nothing.
    /// </summary>
    private async Task ContinueMigrationOnRestartAsync(MigrateStatus migrateStatus)
    {
        if (migrateStatus == MigrateStatus.ShowEmailVerify)
        {
            ShowVerifyUserOwnsEmailPage();
        }
        else if (migrateStatus == MigrateStatus.VerifyEmailCodeRequested)
        {
            ShowVerifyUserOwnsEmailPage();
        }
        else if (migrateStatus == MigrateStatus.AppCodeVerified_ShowNewPassword)
        {
            ShowMigratePasswordPage();
        }
        else if (migrateStatus == MigrateStatus.Migrated_DisplayName)
        {
            if (await _akamaiAuthService.HaveAkamaiRefreshTokenAsync())
            {
                await ShowSignupDisplayNamePage(3);
            }
            else
            {
                _logger.LogError("Continuing migration display name - no refresh token!!!!");
                await ShowLoginPageAsync();
            }
        }
    }

    public async Task ContinueInProgressMigration(MigrateStatus migrateStatus)
    {
        // Yes sends a resume event carrying the migration type as its integer value and then
        // resumes. No flushes the stored settings and moves the current Shell to the welcome page.
        if (await Application.Current.MainPage.DisplayAlert("Continue Migration?", MigrationInterruptMsg, "Yes", "No"))
        {
            EventTracker.SendActivityEvent("ResumeMigration", "MigrationType", ((int)_akamaiAuthService.CurrentMigrationType).ToString());
            await ContinueMigrationOnRestartAsync(migrateStatus);
        }
        else
        {
            _akamaiAuthService.FlushSettings();
            await Shell.Current.GoToAsync("///welcomepage");
        }
    }

    /// <summary>
    /// Resume order on cold start: an unfinished sign-up takes priority and ends here whichever
    /// answer is given, so the login check is not reached on that launch. A stored sign-up record
    /// while a migration is in progress is the migration's (its display name), so then the
    /// migration is resumed instead; only with no migration is the normal login state checked.
    /// </summary>
    public async Task CheckLoginStateOnAppStartAsync()
    {
        var currentPage = Application.Current.MainPage;
        if (_akamaiAuthService.CreateUserInProcess != null && _akamaiAuthService.MigrateStatus == MigrateStatus.Uninit)
        {
            if (await currentPage.DisplayAlert("Continue Sign-up?", SignUpInterruptMsg, "Yes", "No"))
            {
                // Wrapped in a NavigationPage so the resumed sign-up page gets its own stack.
                await ShowSignupPageAsync(true);
            }
            else
            {
                _logger.LogInfo("Flushing saved sign-up info");
                _akamaiAuthService.FlushCurrentSignupUser();
            }
            return;
        }

        var currentMigrateStatus = _akamaiAuthService.MigrateStatus;
        if (currentMigrateStatus != MigrateStatus.Uninit)
        {
            await ContinueInProgressMigration(currentMigrateStatus);
        }
        else
        {
            await CheckLoginStateAsync();
        }
    }

    public async Task CheckLoginStateAsync(bool resuming = false)
    {
        // With a refresh token, a user in the middle of a migration goes to login, and others get
        // the home or verify page. Without a refresh token, the welcome page is shown.
        if (await _akamaiAuthService.HaveAkamaiRefreshTokenAsync())
        {
            if (_akamaiAuthService.CurrentMigrationType != MigrationType.None)
            {
                await ShowLoginPageAsync();
                return;
            }
            await ShowHomePageBasedOnEmailVerifiedAsync(resuming);
            if (!await _akamaiAuthService.HaveAkamaiAccessTokenAsync())
            {
                _logger.LogInfo("Need to get a new access token..");
                // Started on the thread pool and not awaited, so the page is shown before the
                // access token is renewed.
                Task.Run(_akamaiAuthService.RefreshAndGetAccessTokenAsync);
            }
        }
        else
        {
            await ShowWelcomePageAsync();
        }
    }

    public async Task CheckLoginStateOnAppResumeAsync()
    {
        // Returns early while an onboarding page is shown or any migration is in progress.
        // Otherwise it rechecks with resuming set to true, so a verified user keeps the current
        // page instead of being sent home.
        if (IsMainPageOnboarding)
        {
            _logger.LogInfo("Leave page alone - in onboarding and !verify");
            return;
        }

        if (_akamaiAuthService.MigrateStatus != MigrateStatus.Uninit)
        {
            return;
        }

        await CheckLoginStateAsync(true);
    }

    /// <summary>
    /// With a verified email, nothing changes on resume; otherwise the user goes home or to the
    /// promo. If the email is not verified, the status is rechecked once through the auth service,
    /// which catches a verification done outside the app. Any result other than EmailVerified shows
    /// the verify page.
    /// </summary>
    public async Task ShowHomePageBasedOnEmailVerifiedAsync(bool resuming = false)
    {
        if (await _akamaiAuthService.IsEmailVerified)
        {
            _logger.LogInfo("ShowHomePageBasedOnEmailVerifiedAsync: Email verified");
            if (resuming)
            {
                return;
            }
            await ShowHomePageOrSecondChancePromoAsync();
        }
        else if (await _akamaiAuthService.RecheckAkamaiRegistrationEmailValidatedAsync() == RecheckEmailValidStatus.EmailVerified)
        {
            _logger.LogInfo("Email now verified -- outside of app");
            await ShowHomePageOrSecondChancePromoAsync();
        }
        else
        {
            _logger.LogInfo("Email NOT verified");
            ShowEmailVerifyPage();
        }
    }

    public async Task ShowChangePasswordPageAsync(Page parentPage = null, bool isSecondChance = false)
    {
        _logger.LogInfo("Showing ChangePasswordPage");
        var passwordPage = new ChangePasswordPage(_logger, _akamaiAuthService, _accountService, isSecondChance);
        // Shown modally over the current Shell's stack.
        await Shell.Current.Navigation.PushModalAsync(passwordPage);
    }

    public async Task ShowTicketHistoryPageAsync()
    {
        // First switches to the mylottery tab by absolute route, then pushes the ticket history
        // route onto that tab's stack.
        await Shell.Current.GoToAsync("///mylottery");
        await Shell.Current.GoToAsync("/tickethistorypage");
    }

    public async Task OnValidatedEmailTapAsync(Page parent)
    {
        // EmailVerified goes straight to the promo page. EmailNotVerified and AuthError share one
        // alert, while network and unknown failures use the shared error helpers. Any other status
        // does nothing.
        var checkStatus = await TrackContentPage.ShowLoadingOverlayAsync("Checking email verification...", _akamaiAuthService.RecheckAkamaiRegistrationEmailValidatedAsync);
        if (checkStatus == RecheckEmailValidStatus.EmailVerified)
        {
            await ShowSecondChancePromoPage();
        }
        else if (checkStatus == RecheckEmailValidStatus.EmailNotVerified ||
                    checkStatus == RecheckEmailValidStatus.AuthError)
        {
            await parent.DisplayAlert("Email not verified",
                                           "Your email has not been verified.",
                                           "OK");
        }
        else if (checkStatus == RecheckEmailValidStatus.NetworkFailure)
        {
            await ErrorUxHelper.ShowNetworkErrorAsync(parent);
        }
        else if (checkStatus == RecheckEmailValidStatus.UnknownError)
        {
            await ErrorUxHelper.ShowGenericApiFailureAsync(parent);
        }
    }

     public async Task RevalidateEmailAsync()
     {
        // The Shell's current page hosts any alert, so a Shell must be current.
        var currentFrame = Shell.Current.CurrentPage;
        await OnValidatedEmailTapAsync(currentFrame);
     }
}
