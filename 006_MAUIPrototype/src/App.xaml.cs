/*
 * Serves as the application root: it builds the app's service objects from the constructor's
 * injected services, then reacts to lifecycle events, deep links and message center events. The
 * constructor stores services, creates several of them by hand, shows the login shell and
 * subscribes to Airship's message center event. OnStart and OnResume both route through
 * UpdateAkamaiAuthStateAsync before refreshing dynamic content, and a long-running task drains
 * pending messages. Incoming links are classified by host or scheme, parsed into a page and
 * category, and handed to HandleAppEntryHelper. Navigation helpers and sign-out give other code
 * one place to pop pages and clear user state.
 */
using System.Diagnostics;
using AirshipDotNet;
using AirshipDotNet.MessageCenter;
using CommunityToolkit.Maui.Views;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Extensions.DependencyInjection;
using JsonSerializer = System.Text.Json.JsonSerializer;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages;
using MAUIPrototype.Pages.ScanPages;
using MAUIPrototype.Services;
using MAUIPrototype.Extensions;

namespace MAUIPrototype;

public partial class App : Application
{
    public static string AppName => "SollaVik";
    public bool IsAppSleeping { get; private set; }

    /// <summary>
    /// Guest status is read live from AuthUXService on each access, so it follows
    /// SetGuestUserActive calls made elsewhere.
    /// </summary>
    public bool IsGuestUser => AuthUXService.IsGuestUserActive;

    /// <summary>
    /// Width, height and density are static and are set once in the constructor from the main
    /// display, so they don't follow rotation or display changes.
    /// </summary>
    public static double DisplayScreenWidth { get; private set; }

    public static double DisplayScreenHeight { get; private set; }

    public static double DisplayScreenDensity { get; private set; }

    public static string AppVersion => AppInfo.VersionString;

    /// <summary>
    /// Off iOS only the last two characters of the build string are kept; for example a build
    /// string of "1234" gives "34".
    /// </summary>
    public static string AppBuild => DeviceInfo.Platform == DevicePlatform.iOS ? AppInfo.BuildString : AppInfo.BuildString[^2..];

    public IAkamaiAuthUXService AuthUXService { get; private set; }

    public ILogger MainLogger { get; private set; }

    public IUserSettingsService UserSettingsService { get; private set; }

    public IApiService ApiService { get; private set; }

    public IFavoritesService FavoritesService { get; private set; }

    public IAkamaiTokenService AkamaiTokenService { get; private set; }

    public IAkamaiAuthService AkamaiAuthService { get; private set; }

    /// <summary>
    /// Filled from its own constructor parameter, separate from AuthUXService even though both have
    /// the same interface type.
    /// </summary>
    public IAkamaiAuthUXService AkamaiAuthUXService { get; private set; }

    public IRetailerService RetailerService { get; private set; }
    public IPushNotificationService PushNotificationService { get; private set; }
    public ISecondChanceRegistrationService SecondChanceRegistrationService { get; private set; }
    public ISecondChanceScanService SecondChanceScanService { get; private set; }

    public IWinDisplay WinDisplay { get; set; }
    public GamingTimerService GamingTimerService { get; set; }

    public DynamicContentService DynamicContentService { get; set; }
    public HandleAppEntryHelper HandleAppEntryHelper { get; set; }

    public HomePage MainHomePage { get; set; }

    public MessageCenterViewController MessageCenter { get; set; }
    public MessageViewModel MessageViewModel { get; set; }

    public bool HasHomePageLoaded { get; set; }
    /// <summary>
    /// Set to true by EnableNotifications.
    /// </summary>
    private bool _checkedNotifications;
    /// <summary>
    /// File names of JSON configuration documents, exposed as static fields so other code can share
    /// one set of names.
    /// </summary>
    public static readonly string WinnerStoriesCfgFile = "WinnerStoriesConfig2.json";
    public static readonly string ProgramsCfgFile = "FundedProgramsConfig.json";
    public static readonly string DidYouKnowCfgFile = "DidYouKnowConfig.json";
    public static readonly string EventsCfgFile = "EventsConfig.json";
    public static readonly string PromotionCfgFile = "PromotionsConfig.json";
    public static readonly string ResponsibleGamingCfgFile = "ResponsibleGamingConfig.json";
    public static readonly string HomePagesCfgFile = "HomePageConfig2.json";
    public static readonly string ClaimPrizeCfgFile = "ClaimPrizeConfig.json";

    public App(IAkamaiAuthUXService authService, ILogger logger, IUserSettingsService userSettingsService,
        IApiService apiService, IFavoritesService favoritesService, IAkamaiTokenService akamaiTokenService,
        IAkamaiAuthService akamaiAuthService, ISecondChanceRegistrationService secondChanceRegistrationService,
        IPushNotificationService pushNotificationService, IPersistenceService persistenceService, IAccountService accountService,
        ITicketScanService ticketScanService,
        IExternalBrowser externalBrowser, IConfigService configService, ICelebrationVideoService celebrationVideoService, IAkamaiAuthUXService akamaiAuthUXService,
        ScanDisplayInfoPage scanDisplayInfo, IGameService gameService, GamesPage gamesPage,
        MyLotteryPage myLotteryPage, ISecondChanceScanService secondChanceScanService, IHomePageService homePageService, IClaimPrizesService claimPrizesService, IBeneficiaryService beneficiaryService,
        IInternetConnectivity internetConnectivity,
       IDidYouKnowService didYouKnowService, IResponsibleGamblingToolUsage responsibleGamblingToolUsage, INotificationManager notificationManager, IWinnerStoryService winnerStoryService, MessageCenterViewController messageCenter, MessageViewModel messageViewModel)
    {
        AuthUXService = authService;
        MainLogger = logger;
        UserSettingsService = userSettingsService;
        FavoritesService = favoritesService;
        PushNotificationService = pushNotificationService;
        ApiService = apiService;
        AkamaiTokenService = akamaiTokenService;
        AkamaiAuthService = akamaiAuthService;
        SecondChanceRegistrationService = secondChanceRegistrationService;
        SecondChanceScanService = secondChanceScanService;
    
        // The win display is built here rather than injected, from services passed to this
        // constructor.
        WinDisplay = new ScanWinPage(logger, persistenceService, scanDisplayInfo, ticketScanService, celebrationVideoService, externalBrowser, configService, accountService, claimPrizesService,internetConnectivity);
        AkamaiAuthUXService = akamaiAuthUXService;

        MessageViewModel = messageViewModel;
        MessageCenter = new MessageCenterViewController(MessageViewModel);

        GamingTimerService = new GamingTimerService(persistenceService, responsibleGamblingToolUsage, MainLogger, notificationManager);
        // RetailerService has to exist before the next line hands it to PopulateServices and
        // before DynamicContentService receives it.
        RetailerService = new RetailerService(persistenceService, logger, apiService, new CacheDataTrackingService(persistenceService, "RetailersTimeStamp"));
        akamaiAuthUXService.PopulateServices(RetailerService);
       
        // The cache tracker key passed here is separate from the retailer one, so each service
        // keeps its own cache timestamp.
        DynamicContentService = new DynamicContentService(persistenceService, logger, new CacheDataTrackingService(persistenceService, "DynamicContentTimeStampRel_200"),gameService, RetailerService, homePageService, configService, claimPrizesService, secondChanceRegistrationService, beneficiaryService, winnerStoryService, secondChanceScanService, apiService, didYouKnowService);
        DynamicContentService.Initialize();

        FavoritesService.Init();
        accountService.Init();

        HandleAppEntryHelper = new HandleAppEntryHelper(gamesPage, myLotteryPage, gameService, messageViewModel, logger);
        Current.UserAppTheme = AppTheme.Light;
        
        // InitializeComponent loads the XAML resources before MainPage is assigned, so the login
        // shell can use them.
        InitializeComponent();
        MainPage = new LoginShell();
        pushNotificationService.SetNamedUser();
        // Dividing pixels by density gives device-independent units; for example 1080 pixels at
        // density 3 gives 360.
        DisplayScreenWidth = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;
        DisplayScreenHeight = DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density;
        DisplayScreenDensity = DeviceDisplay.MainDisplayInfo.Density;

        // The handler is an async lambda, so each event runs OnMessageCenterDisplay without the
        // raiser waiting for it.
        Airship.Instance.OnMessageCenterDisplay += async (object s, MessageCenterEventArgs e) =>
        {
            await OnMessageCenterDisplay(s,e);
        }; 
    }
 
    protected override async void OnStart()
    {
        // Analytics and crash reporting start first, with one identifier per platform in a single
        // secret string.
        AppCenter.Start($"ios={ConfigurationHelper.IosAppCenterId};android={ConfigurationHelper.AndroidAppCenterId}", typeof(Analytics), typeof(Crashes));
     
        // On the very first launch all secure storage entries are removed, so the first run starts
        // with no stored secure values.
        if (VersionTracking.IsFirstLaunchEver)
        {
            SecureStorage.RemoveAll();
        }

        // Not resuming, so a non-guest user goes through the app-start login check.
        await UpdateAkamaiAuthStateAsync(false);
        await SecondChanceRegistrationService.UpdateContentFromServerAsync();

        try
        {
            bool verified = false;
            if (!verified)
            {
                // The verification check runs on the thread pool and is awaited, so the start
                // path does not block the UI thread; a failure surfaces as an exception caught
                // below.
                verified = await Task.Run(async () =>
                {
                    return await AkamaiTokenService.IsEmailVerifiedAsync();
                });
            }
            // Favorites messages are queued only after IsEmailVerifiedAsync reports the email as
            // verified.
            if (verified)
            {
                FavoritesService.AddFavoritesMessagesToQueue();
            }
            // The pending-message check runs on a long-running task that is not awaited, so
            // OnStart goes on at once; its outcome is only logged by the continuation.
            Task.Factory.StartNew(() => { ApiService.CheckForPendingMsgsToSend(); }, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default)
                .ContinueWith(HandlePendingTaskCancel);

            // On the first launch of a new version this flag is true, and it is passed through to
            // the metadata update.
            DynamicContentService.UpdateContentMetadataFromServer(VersionTracking.IsFirstLaunchForCurrentVersion);

            if (VersionTracking.IsFirstLaunchForCurrentVersion)
            {
                UserSettingsService.UpdateNotificationPreferencesForNewTiers();
            }
         
        }
        catch (Exception e)
        {
            MainLogger.LogException(e, "OnStart exception");
        }
    }

    /// <summary>
    /// ContinueWith is called without options, so this runs for every outcome and logs exactly one
    /// of canceled, faulted or finished.
    /// </summary>
    private void HandlePendingTaskCancel(Task completedPendingMsgTask)
    {
        if (completedPendingMsgTask.IsCanceled)
        {
            MainLogger.LogError("Canceled pending msg task");
        }
        else if (completedPendingMsgTask.IsFaulted)
        {
            MainLogger.LogError("Faulted pending msg task");
        }
        else
        {
            MainLogger.LogInfo("Finished pending msg task");
        }
    }
    
    /// <summary>
    /// The guest check comes first, so a guest always goes to the home page whatever the resuming
    /// flag says.
    /// </summary>
    private async Task UpdateAkamaiAuthStateAsync(bool resuming)
    {
        if (AuthUXService.IsGuestUserActive)
        {
            await AuthUXService.ShowHomePageAsync();
        }
        else if (resuming )
        {
            await AuthUXService.CheckLoginStateOnAppResumeAsync();
        }
        else
        {
            await AuthUXService.CheckLoginStateOnAppStartAsync();
        }
    }

    /// <summary>
    /// The service lookup can give null, and the ?. then skips the profile reset and still shows
    /// the home page.
    /// </summary>
    public async Task EnableGuestUserAsync()
    {
        AuthUXService.SetGuestUserActive(true); // state must be set first so that MyLottery page doesn't become login shortcut
        MyLotteryDisplayModel mylottery = ServiceHelper.GetService<MyLotteryDisplayModel>();
        mylottery?.ResetProfileData();
        await AuthUXService.ShowHomePageAsync();
    }

    /// <summary>
    /// The order is auth state first, then a metadata refresh that never counts as a first launch,
    /// then the video restart; an exception in any step skips the steps after it and is only
    /// logged.
    /// </summary>
    protected override async void OnResume()
    {
        base.OnResume();
        MainLogger.LogInfo("--------Resuming------");
        IsAppSleeping = false;
        try
        {
            await UpdateAkamaiAuthStateAsync(true);
            DynamicContentService.UpdateContentMetadataFromServer(false);
            RestartCelebrationVideoIfVisible();
        }
        catch (Exception e)
        {
            MainLogger.LogException(e);
        }
    }

    /// <summary>
    /// Only WinDisplay is checked for null here; whether a video really restarts is left to
    /// RestartVideo.
    /// </summary>
    private void RestartCelebrationVideoIfVisible()
    {
        if (WinDisplay != null)
        {
            WinDisplay.RestartVideo();
        }
    }

    #region Navigation Helpers

    /// <summary>
    /// Pops the top modal only when the modal stack holds at least one page; otherwise it logs the
    /// method name from the second stack frame and the count.
    /// </summary>
    public async Task PopModalSafeAsync()
    {
        int modalCount = App.Current.MainPage.Navigation.ModalStack.Count;
        if (modalCount >= 1)
        {
            await Current.MainPage.Navigation.PopModalAsync();
        }
        else
        {
            string methodName = (new StackTrace()).GetFrame(1).GetMethod().Name;
            MainLogger.LogError($"{methodName}: Modal stack count: {modalCount}");
        }
    }

    /// <summary>
    /// DisplayAlert returns true for the "Log In" button and false for "Not Now".
    /// </summary>
    public async Task ShowLoginPromptAsync(Page page, string launchFromName, bool homePageOnReject = false)
    {
        bool acceptedDisplayAlert = await page.DisplayAlert("Unlock This Feature", "Create or sign in to your My Lottery account to scan your tickets, easily enter Second Chance, save your favorite games, and customize notifications.", "Log In", "Not Now");
        if (acceptedDisplayAlert)
        {
            EventTracker.SendActivityEvent("GuestLogin", "Clicked", launchFromName);
            AuthUXService.SetGuestUserActive(false); // state must be set first so that MyLottery page doesn't become login shortcut
            await AkamaiAuthUXService.ShowWelcomePageAsync();
        }
        else if (homePageOnReject)
        {
            // The "///" prefix makes this an absolute Shell route, so the home route replaces the
            // current navigation stack.
            await Shell.Current.GoToAsync("///home");
        }
    }

    /// <summary>
    /// Enabling user notifications through Airship comes before syncing attributes from the current
    /// user settings.
    /// </summary>
    public void EnableNotifications()
    {
        MainLogger.LogInfo("Registering notifications..");
        _checkedNotifications = true;//has been set once and registered
        Airship.Push.UserNotificationsEnabled = true;

        PushNotificationService.SyncAttributes(UserSettingsService.CurrentUserSettings);
    }

    /// <summary>
    /// The welcome page is shown partway through, before the timer stops, favorites are removed and
    /// the auth sign-out runs; both flags are passed straight to AkamaiAuthService.SignOutAsync.
    /// </summary>
    public async Task SignOutAsync(bool onlyFlushPersonalData, bool updateDynamicContent)
    {
        SecondChanceRegistrationService.FlushRegistrationInProcess();
        SecondChanceScanService.ClearInMemoryHistory();
        SecondChanceScanService.SetHistoryUnread();
        await AuthUXService.ShowWelcomePageAsync();
        GamingTimerService.StopNotificationTimer();
        FavoritesService.RemoveAllFavoriteGames();
        await AkamaiAuthService.SignOutAsync(onlyFlushPersonalData, updateDynamicContent);

        // The Airship contact is reset last, after the auth sign-out.
        await Airship.Contact.Reset();
    }

    public async Task PopModalsAsync()
    {
        // The count is read once before the loop, so exactly that many pops happen; for example
        // three modals give three pops.
        int modalCount = App.Current.MainPage.Navigation.ModalStack.Count;
        for (var i = 0; i < modalCount; i++)
        {
            await Current.MainPage.Navigation.PopModalAsync();
        }
    }

    /// <summary>
    /// Pops only when the page's navigation stack is not empty; otherwise it logs the method name
    /// from the second stack frame together with the count.
    /// </summary>
    public async Task PopSafeAsync(Page page)
    {
        int stackCount = page.Navigation.NavigationStack.Count;
        if (stackCount > 0)
        {
            await page.Navigation.PopAsync();
        }
        else
        {
            string methodName = (new StackTrace()).GetFrame(1).GetMethod().Name;
            MainLogger.LogError($"{methodName}: Stack count: {stackCount}");
        }
    }

    #endregion

    #region Deep Linking

    /// <summary>
    /// Public entry point that sends a link through the same handling as platform link requests.
    /// </summary>
    public void HandleAppLink(Uri uri)
    {
        OnAppLinkRequestReceived(uri);
    }

    /// <summary>
    /// A prefix match on the host, ignoring case, so any host that begins with this string counts
    /// as a match.
    /// </summary>
    private static bool IsUriLotteryDomain(Uri uri)
    {
        string domain = "proddpe.sollavik.example";
        return uri.Host.StartsWith(domain, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Links fall into three kinds, checked in order: a lottery host whose first path segment is
    /// "app", a URI whose scheme equals AppName, or a host that starts with AppName. Anything else
    /// is ignored.
    /// </summary>
    protected override async void OnAppLinkRequestReceived(Uri uri)
    {
        if (uri == null) return;
        MainLogger.LogInfo($"Got link: {uri}");
        if (uri.Host == null || uri.Segments == null) return;

        if (IsUriLotteryDomain(uri) && uri.Segments.Length > 1)
        {
            // For the path /app/games/xyz the segments are "/", "app/", "games/" and "xyz", so the
            // trailing slash is stripped before comparing with "app".
            if (uri.Segments[1].Replace("/", string.Empty, StringComparison.OrdinalIgnoreCase).EqualsIgnoreCase("app"))
            {
                var page = ParsePageFromUri(uri, out var category, AppEntryMethod.UniversalLink);
                if (!string.IsNullOrEmpty(page))
                {
                    await HandleAppEntryHelper.ProcessUniversalLink(page, category);
                }
                else
                {
                    // A lottery link with no page part is opened outside the app.
                    await Launcher.OpenAsync(uri);
                }
            }
        }
        else if (uri.Scheme.Equals(AppName, StringComparison.OrdinalIgnoreCase))
        {
            var page = ParsePageFromUri(uri, out var category, AppEntryMethod.DeepLink);
            if (!string.IsNullOrEmpty(page))
            {
               
                // Deep-link handling is forced onto the main thread before it reaches the entry
                // helper.
                await MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    await HandleAppEntryHelper.ProcessNotificationEntry(category, page);
                });

            }
        }
        else if (uri.Host.StartsWith(AppName, StringComparison.OrdinalIgnoreCase))
        {
            var page = ParsePageFromUri(uri, out var category, AppEntryMethod.AppIndexing);
            // The Spotlight event is sent even when the parsed page is empty.
            EventTracker.SendActivityEvent("Spotlight", "EntryPage", page);
            if (!string.IsNullOrEmpty(page))
            {
                // Page is passed for both arguments; the category from parsing is not used on this
                // path.
                await HandleAppEntryHelper.ProcessAppEntry(page, page);
                base.OnAppLinkRequestReceived(uri);
            }
        }
    }

    /// <summary>
    /// Returns the page and sets category through the out parameter; each path begins with both
    /// empty, and an empty page is what callers treat as "nothing to open".
    /// </summary>
    private string ParsePageFromUri(Uri uri, out string category, AppEntryMethod entryMethod)
    {
        string page = string.Empty;
        category = string.Empty;
        switch (entryMethod)
        {
            case AppEntryMethod.UniversalLink:
                // With four or more segments, segment 2 without its slash is the category and
                // segment 3 is the page; for /app/games/xyz that gives category "games" and page
                // "xyz". A page segment keeps any trailing slash.
                if (uri.Segments.Length > 3)
                {
                    category = uri.Segments[2].Replace("/", string.Empty, StringComparison.OrdinalIgnoreCase);
                    page = uri.Segments[3];
                }
                else if (uri.Segments.Length > 2)
                {
                    category = string.Empty;
                    page = uri.Segments[2];
                }

                return page;
            case AppEntryMethod.DeepLink:
                string[] textDelimiter = uri?.ToString().Replace($"{AppName}://", string.Empty, StringComparison.OrdinalIgnoreCase)?.Split('?');
                // A link with no '?' yields no page, so the caller does nothing with it.
                if (textDelimiter == null || textDelimiter.Length < 2)
                {
                    return page;
                }

                category = textDelimiter[0].Replace("/", string.Empty);
                // Every "id=" in the second part is removed, so "id=42" gives "42" and "id=5&x=1"
                // gives "5&x=1"; text after a second '?' is dropped.
                page = textDelimiter is { Length: > 1 } ? textDelimiter[1].Replace("id=", string.Empty, StringComparison.OrdinalIgnoreCase) : string.Empty;

                return page;

            case AppEntryMethod.AppIndexing:
                var replacer = "http://" + AppName.ToLowerInvariant() + "/";
                string[] pointerSplitter = uri?.ToString().Replace(replacer, string.Empty, StringComparison.OrdinalIgnoreCase).Trim().Split('?');
                page = pointerSplitter is { Length: > 1 } ? pointerSplitter[1].Replace("id=", string.Empty, StringComparison.OrdinalIgnoreCase) : string.Empty;
                return page;
            default:
                return page;
        }
    }

    #endregion

    #region MessageCenter Helpers
    /// <summary>
    /// Rebuilds the view model and the inbox controller if either has been cleared, so the event
    /// can always show an inbox.
    /// </summary>
    public async Task OnMessageCenterDisplay(object sender, MessageCenterEventArgs e)
    {
        if (MessageCenter == null)
        {
            if (MessageViewModel == null)
            {
                MessageViewModel = new MessageViewModel(MainLogger);
            }
            MessageCenter = new MessageCenterViewController(MessageViewModel);
        }
        // Polls every 500 ms until HasHomePageLoaded is set elsewhere, with no upper bound, so
        // nothing is pushed over the login flow.
        while(!HasHomePageLoaded)
        {
            await Task.Delay(500);

        }
        // An inbox already open takes the message on top of it, rather than being pushed again.
        if (!Shell.Current.Navigation.ModalStack.Any(page => page is MessageCenterViewController))
        {
            await Shell.Current.Navigation.PushModalAsync(MessageCenter);
        }
        // A message id opens that message on top of the inbox; without an id, only the inbox is
        // shown.
        if (e.MessageId != null)
        {
            var controller = new MessagePage();
            controller.MessageId = e.MessageId;
            controller.Loaded += (object loadedSender, EventArgs loadedArgs)=>
            {
                // Marking the message read and refreshing the inbox wait for the Loaded event, so
                // the list changes only once the message page is on screen.
                Airship.Instance.MessageCenter().MarkRead([e.MessageId]);
                //refresh 
                MessageCenter.UpdateList();
            };
            await Shell.Current.Navigation.PushModalAsync(controller);
        }
    }
    #endregion
}
