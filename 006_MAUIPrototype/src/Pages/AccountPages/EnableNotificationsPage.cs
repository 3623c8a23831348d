using MAUIPrototype.Helpers;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Views;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Pages.AccountPages
{
    /// eEnableNotificationPage displayed on 1st time user tries to do something that requires notifications
    /// 'Go next screen' depends on how user got here:
    /// - if here from non location requiring activity we go home
    /// - if here from location required activty we go to the loc perm page
    public partial class EnableNotificationsPage : TrackContentPage
    {
        #region Fields

        private readonly IAkamaiAuthUXService _authUXService;
        private readonly IAkamaiAuthService _authService;
        private readonly ISecondChanceUXService _secondChanceUXService;

        #endregion

        #region Constructor
        /// <summary>
        /// The parameterless constructor leaves the services null. GoNextScreenAsync would throw if
        /// it reached a service call, so only the injected constructor supports navigation.
        /// </summary>
        public EnableNotificationsPage() : base(nameof(EnableNotificationsPage))
        {
            InitializeComponent();
        }

        public EnableNotificationsPage(IAkamaiAuthService authService, ISecondChanceUXService secondChanceUXService, IAkamaiAuthUXService authUXService) : base(nameof(EnableNotificationsPage))
        {
            InitializeComponent();

            #region
            // This display model is built and never assigned, so the title and subtitle shown come
            // from the XAML labels.
            SignUpPageDisplayModel displayModel = new()
            {
                StepsVisible = false,
                Title = "Notifications",
                Subtitle = "We'll let you know when the jackpots soar. Set your notification preferences.",
            };
            #endregion

            _authUXService = authUXService;
            _authService = authService;
            _secondChanceUXService = secondChanceUXService;
        }
        #endregion

        #region Event handlers

        async Task PromptNotificationsAsync()
        {
            // The notification request and the next-screen move happen in this order. Navigation
            // runs even if the player declines the system prompt.
            TheApp.EnableNotifications();
            await GoNextScreenAsync();
        }

        async Task GoNextScreenAsync()
        {
            // Location permission decides the route. Without it the player always goes to the
            // location permission page first, whatever the migration type, so onboarding is not
            // marked finished on this path.
            if (await PermissionsHelper.IsLocationEnabledAsync())
            {
                // Second-chance migrations are not logged in yet, so they go to the register terms
                // screen instead of home. Only the non-migration branch calls OnboardingFinished.
                if (_authService.CurrentMigrationType == MigrationType.SecondChance) {

                    // if not akamai we're not yet loggged in, but need to process the TnC, and login
                    await _secondChanceUXService.ShowRegisterTermsAsync(true);

                } else {

                    // Onboarding must be marked finished before home is shown.
                    _authService.OnboardingFinished();
                    // Go to home page
                    await _authUXService.ShowHomePageBasedOnEmailVerifiedAsync(false);

                }
            }
            else
            {
                // Go to location page... so when they come back they'll get a location notification request
                await _authUXService.ShowLocationPermissionPage();
            }
        }

        /// <summary>
        /// Declining skips the notification call but takes the same route as enabling, so both
        /// buttons always leave this page.
        /// </summary>
        async void notNowButton_Clicked(object sender, EventArgs e)
        {
            await GoNextScreenAsync();
        }

        async void enableNotificationButton_Clicked(object sender, EventArgs e)
        {
            await PromptNotificationsAsync();
        }
        #endregion
    }
}
