using System.Threading.Tasks;
namespace MAUIPrototype.Model.Interfaces
{
    /// <summary>
    /// Contract for sign-in, sign-up, email verification and second chance flows, deciding which
    /// page the app shows next.
    /// </summary>
    public interface IAkamaiAuthUXService
    {
        bool IsGuestUserActive { get; }

        /// <summary>
        /// True while the app's main page differs from the first window's page, which is read as
        /// the onboarding flow being in front. Needs at least one open window.
        /// </summary>
        static bool IsMainPageOnboarding => App.Current.MainPage != App.Current.Windows[0].Page;

        /// <summary>
        /// Gets or sets a value indicating whether user should be Prompted for ScratchIt 2.0 Second Chance promo.
        /// This happens after the Redeem Prize Screen.
        /// </summary>
        bool ShowSecondChancePromo { get; } // if true, application needs to show the second chance screen after redeem prize

        Task<bool> ShowNotificationPromoAsync();

        /// <summary>
        /// Check if service needs to show a Login, Registration, or Email verify page.
        /// </summary>
        /// <param name="page">The page from which the current request originates.  When the service needs to return to this page, it uses the Navigation from the page passed in..</param>
        /// <returns>True of a Login, Registration, or Email verify page is shown, false otherwise.</returns>
        Task<bool> CheckAuthenticationValid(Microsoft.Maui.Controls.Page page);

        /// <summary>
        /// Shows app Home page or adds Info page if Authentication is VALID: Use this to show a 'New Signup Complete' or 'Second Chance Promo Complete' page AFTER showing the Home page.
        /// </summary>
        /// <param name="page">Page to use for 'Back' button</param>
        Task ShowPageAsync(Microsoft.Maui.Controls.Page page);

        /// <summary>
        /// Sets the GuestUserActive flag.
        /// </summary>
        /// <param name="active">If true, Guest user is Active.</param>
        void SetGuestUserActive(bool active);

        /// <summary>
        /// Shows the MyLottery Login or Signup page.
        /// </summary>
        Task ShowMyLotteryLoginPageAsync();

        /// <summary>
        /// From registration attempt response status, routes user to get needed information.
        /// </summary>
        Task ProcessRegistrationResponseAsync(RegisterStatus response, Microsoft.Maui.Controls.Page page);
        Task PromptForPermissionsAsync();
        Task ShowSignupZipPageAsync();
        Task ShowSignupBirthdatePageAsync();
        /// <summary>
        /// steps is passed on to the display name page.
        /// </summary>
        Task ShowSignupDisplayNamePage(int stepNumber);
        Task ShowLoginPageAsync();
        void ShowMigratePasswordPage();
        /// <summary>
        /// showAsModal defaults to false, so existing callers keep non modal navigation.
        /// </summary>
        Task ShowSupportPageAsync(bool showAsRoot, bool isSecondChance, bool showAsModal = false);
        Task ShowForgotPasswordPageAsync(string email);

        /// <summary>
        /// Shows app HomeTab page.
        /// </summary>
        /// <returns>Task object.</returns>
        Task ShowHomeTabAsync();
        Task ShowHomePageAsync();
        Task CancelSecondChanceAsync();

        /// <summary>
        /// Shows app HomePage or Second chance promo depending on Second chance needs.
        /// </summary>
        /// <returns>Task object.</returns>
        Task ShowHomePageOrSecondChancePromoAsync();
        void SetShowSecondChancePromo(bool value);
        Task ShowSignupPageAsync(bool useNavigationPage = false);
        Task ShowLocationPermissionPage();
        Task ShowNotificationsPermissionPage();
        void StartSecondChanceMigration(string email);
        void InternalStartMigration(bool isAdb2cUser, string email);
        Task ShowWelcomePageAsync();
        void ShowStartupScreen();
        Task ShowHomePageBasedOnEmailVerifiedAsync(bool resuming = false);
        /// <summary>
        /// Start and resume checks are separate; resume may race with other resume work, which
        /// ShowingEmailVerifyPage guards against.
        /// </summary>
        Task CheckLoginStateOnAppStartAsync();
        Task CheckLoginStateOnAppResumeAsync();

        /// <summary>
        /// Gets or sets a value indicating whether the Email Verification page is being displayed.
        /// Primarily used to prevent having two email verify pages appear from two processes on page resume.
        /// </summary>
        bool ShowingEmailVerifyPage { get; set; }

        /// <summary>
        /// Shows a page asynchronous.
        /// </summary>
        /// <param name="parentPage">Page to use for Back Button.</param> 
        /// <param name="isSecondChance">flag to indicate if the change password page is come from Second Chance promo page.</param> 
        /// <returns>Task object.</returns>
        Task ShowChangePasswordPageAsync(Microsoft.Maui.Controls.Page parentPage = null, bool isSecondChance = false);
        Task ShowTicketHistoryPageAsync();
        Task PopulateServices(IRetailerService retailerService);
        void ShowForgotPasswordEmailPage(string email);
        Task OnValidatedEmailTapAsync(Microsoft.Maui.Controls.Page parent);
        Task RevalidateEmailAsync();
    }
}
