/*
 * Onboarding page that asks the user to enable location access and then moves them on. The enable
 * button prompts for permission, then sends SecondChance migrations to the register terms screen
 * and everyone else home. The Not now button skips the prompt and always finishes onboarding and
 * goes home.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Views;

namespace MAUIPrototype.Pages.AccountPages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class EnableLocationPage : TrackContentPage
{
    private const string MyTitle = "Location";
    private const string Subtitle = "Enable location services so we can help you find the closest store, streamline Second Chance entry, and let you know about the good things going on in your community.";

    private readonly IAkamaiAuthService _authService;
    private readonly ILogger _logger;
    private readonly ISecondChanceUXService _secondChanceUXService;
    private readonly IAkamaiAuthUXService _akamaiAuthUXService;
    public EnableLocationPage(ILogger logger, IAkamaiAuthService authService, ISecondChanceUXService secondChanceUXService, IAkamaiAuthUXService authUXService) : base("EnableLocationPage", null)
    {
        InitializeComponent();
        BindingContext = new BaseDisplayModel();

        _logger = logger;
        _authService = authService;
        _secondChanceUXService = secondChanceUXService;
        _akamaiAuthUXService = authUXService;
    }

    async Task AskForLocationPermissionAsync()
    {
        await PermissionsHelper.PromptEnableLocationPermissionsAsync();

        // Routing runs only after the prompt completes, whatever the user chose, because the
        // prompt's outcome is not read here.
        if (_authService.CurrentMigrationType == MigrationType.SecondChance)
        {
            await _secondChanceUXService.ShowRegisterTermsAsync(true);
        }
        else
        {
            // Marks onboarding finished before showing the home page, the same pair of steps the
            // Not now handler runs.
            _authService.OnboardingFinished();
            await _akamaiAuthUXService.ShowHomePageBasedOnEmailVerifiedAsync(false);
        }
    }

    /// <summary>
    /// Event handlers must return void, so this awaits the shared permission flow inside.
    /// </summary>
    async void enableLocationButton_Clicked(object? sender, EventArgs e)
    {
        await AskForLocationPermissionAsync();
    }

    /// <summary>
    /// Skips the permission prompt and, unlike the enable path, ignores the migration type.
    /// </summary>
    async void notNowButton_Clicked(object? sender, EventArgs e)
    {
        _authService.OnboardingFinished();
        await _akamaiAuthUXService.ShowHomePageBasedOnEmailVerifiedAsync(false);
    }
}
