using Microsoft.Maui.Handlers;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Controls.Hosting;
using MAUIPrototype.CustomRenderers;
using MAUIPrototype.Platforms.Android.Renderers;
using Plugin.Maui.Barkoder.Controls;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages;
using MAUIPrototype.Pages.AccountPages;
using MAUIPrototype.Pages.MyLotteryPages;
using MAUIPrototype.Pages.ScanPages;
using MAUIPrototype.Pages.SecondChancePages;
using MAUIPrototype.Services;
using MAUIPrototype.Services.RGServices;
using MAUIPrototype.Services.SecondChanceServices;
using MAUIPrototype.ViewModel;
using MAUIPrototype.Views;

namespace MAUIPrototype;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder()
            .UseMauiApp<App>()
            .ConfigureMauiHandlers(handlers =>
            {
                // Binds BarkoderView to its Android handler; without this registration the scanner
                // view has no platform control to render.
                handlers.AddHandler<BarkoderView, BarkoderViewHandler>();
                
                handlers.AddHandler(typeof(CustomPicker), typeof(CustomPickerHandler));
                // Every Entry in the app, not just a subclass, is rendered through
                // CustomEntryHandler.
                handlers.AddHandler(typeof(Microsoft.Maui.Controls.Entry), typeof(CustomEntryHandler));
                
#if ANDROID
                DatePickerHandler.Mapper.AppendToMapping("RemoveUnderline", (handler, view) =>
                {
                    // A transparent tint hides the native underline on every DatePicker.
                    handler.PlatformView.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.Transparent);
                });
#endif
            });
        
        RegisterServices(builder.Services);
        return builder.Build();
    }

    /// <summary>
    /// Everything the app resolves by type: App's constructor, the Shell tab templates and routes, and
    /// ServiceHelper. Services keep state and are shared; pages reached through routes are new each time,
    /// except the tabs that other pages call into (games, scan, my lottery).
    /// </summary>
    private static void RegisterServices(IServiceCollection services)
    {
        services.AddSingleton<ILogger, Logger>();
        services.AddSingleton<IPersistenceService, PersistenceService>();
        services.AddSingleton<IAkamaiTokenService, AkamaiTokenService>();
        services.AddSingleton<IInternetConnectivity, InternetConnectivity>();
        services.AddSingleton<IApiService, ApiService>();
        services.AddSingleton<IAccountService, AccountService>();
        services.AddSingleton<IAkamaiAuthService, AkamaiAuthService>();
        services.AddSingleton<ICelebrationVideoService, CelebrationVideoService>();
        services.AddSingleton<IConfigService, ConfigService>();
        services.AddSingleton<ISecondChanceRegistrationService, SecondChanceRegistrationService>();
        services.AddSingleton<IAkamaiAuthUXService, AkamaiAuthUXService>();
        services.AddSingleton<IPushNotificationService, PushNotificationService>();
        services.AddSingleton<IUserSettingsService, UserSettingsService>();
        services.AddSingleton<IFavoritesService, FavoritesService>();
        services.AddSingleton<IMapService, MapService>();
        services.AddSingleton<ITicketScanService, TicketScanService>();
        services.AddSingleton<ISecondChanceUXService, SecondChanceUXService>();
        services.AddSingleton<ISecondChanceScanService, SecondChanceScanService>();
        services.AddSingleton<IHomePageService, HomePageService>();
        services.AddSingleton<IClaimPrizesService, ClaimPrizesService>();
        services.AddSingleton<IWinnerStoryService, WinnerStoryService>();
        services.AddSingleton<IBeneficiaryService, BeneficiaryService>();
        services.AddSingleton<IDidYouKnowService, DidYouKnowService>();
        services.AddSingleton<IResponsibleGamblingToolUsage, ResponsibleGamblingToolUsageService>();
        services.AddSingleton<IBudgetActivityService, BudgetActivityService>();
        services.AddSingleton<IGamingTimer, GamingTimerService>();
        services.AddSingleton<IMobileDeviceInfo, MobileDeviceInfoService>();
        services.AddSingleton<IEditRetailerService, EditRetailerService>();
        services.AddSingleton<IIGTStatusService, IGTStatusService>();
        services.AddSingleton<CouponHistoryService>();
        services.AddSingleton<IGameService, GameService>();
        services.AddSingleton<IExternalBrowser, ExternalBrowser>();
        services.AddSingleton<INotificationManager>(_ => AndroidNotificationManager.Instance ?? new AndroidNotificationManager());

        services.AddSingleton<MessageViewModel>();
        services.AddSingleton<MessageCenterViewController>();
        services.AddSingleton<MapPageDisplayModel>();
        services.AddSingleton<MyLotteryDisplayModel>();
        services.AddTransient<HomeStoryCarouselDisplayModel>();
        services.AddTransient<StoryCarouselViewModel>();
        services.AddTransient<HeaderCarouselViewModel>();
        services.AddTransient<FeaturedScratchViewModel>();
        services.AddTransient<DidYouKnowDisplayModel>();

        services.AddSingleton<GamesPage>();
        services.AddSingleton<ScanDisplayInfoPage>();
        services.AddSingleton<MyLotteryPage>();
        services.AddTransient<HomePage>();
        services.AddTransient<MapPage>();
        services.AddTransient<ScanPage>();
        services.AddTransient<DrawGameDetails>();
        services.AddTransient<ScratchGameDetails>();
        services.AddTransient<VideoGameDetails>();
        services.AddTransient<PreferencesPage>();
        services.AddTransient<DebugPage>();
        services.AddTransient<SecondChanceResumePage>();
        services.AddTransient<DeleteAccountPage>();
        services.AddTransient<TicketHistoryMainPage>();
        services.AddTransient<SettingsPage>();
        services.AddTransient<FavoritesPage>();
        services.AddTransient<EmbeddedWebPage>();
        services.AddTransient<LoginPage>();
        services.AddTransient<SignupAkamaiPage>();
        services.AddTransient<DisplayNamePage>();
        services.AddTransient<BirthdatePage>();
        services.AddTransient<ZipCodePage>();
        services.AddTransient<EmailVerificationPage>();
        services.AddTransient<EnableLocationPage>();
        services.AddTransient<EnableNotificationsPage>();
        services.AddTransient<WelcomePage>();
        services.AddTransient<SecondChancePromoPage>();
        services.AddTransient<SecondChanceNameBirthdatePage>();
        services.AddTransient<SecondChanceAddressPage>();
        services.AddTransient<SecondChanceMoreInfoPage>();
        services.AddTransient<SecondChanceDocumentSelectPage>();
    }
}
