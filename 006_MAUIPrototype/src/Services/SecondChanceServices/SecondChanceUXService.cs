/*
 * Drives the user interface for Second Chance registration and ticket entry. It maps a
 * registration status to the next screen, opens popups and pages, and remembers whether two
 * one-time modals still need to appear. Screens change through Shell routes, through modal pushes
 * on a caller-supplied page, or by replacing the application's MainPage. Several flows first
 * install a new LoginShell so that Shell.Current points at it before routing. Registration
 * progress is recorded through the registration service before the matching page is shown. The
 * one-time flags are stored as boolean text in persisted properties, default to showing, and are
 * cleared just before their popup opens.
 */
using System.Threading.Tasks;
using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Extensions;
using CommunityToolkit.Maui.Views;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Pages;
using MAUIPrototype.Pages.ScanPages;
using MAUIPrototype.Pages.SecondChancePages;
using MAUIPrototype.Pages.SecondChancePages.Popups;
using MAUIPrototype.Views;
using Microsoft.Extensions.DependencyInjection;

namespace MAUIPrototype.Services.SecondChanceServices
{
    class SecondChanceUXService : ISecondChanceUXService
    {
        readonly ILogger _logger;
        readonly IExternalBrowser _externalBrowser;
        readonly IAkamaiAuthService _akamaiAuthService;
        readonly IAccountService _accountService;
        readonly IPersistenceService _persistenceService;
        readonly IApiService _apiService;
        readonly IMapService _mapService;
        readonly IUserSettingsService _userSettingsService;
        readonly ISecondChanceRegistrationService _registrationService;
        readonly IAkamaiAuthUXService _authUXService;
        /// <summary>
        /// Holds the scan page last passed to ShowScratchitLosePopupAsync.
        /// </summary>
        ScanDisplayInfoPage ScanLosePage;
        readonly IConfigService _configService;

        const string DontShowMeAgainPersistKey = "SecondChance_DontShowAgain";
        const string AllSetModalKey = "SecondChance_ShowAllSet";
        const string NewHashModalKey = "SecondChance_ShowNewHash";
        const string SecondChanceAPI = "/api/v2/SecondChance";

        /// <summary>
        /// Casts Application.Current to this app's App type; MainPage below reads and writes the
        /// root page through it.
        /// </summary>
        static App TheApp => Application.Current as App;
        static Page MainPage { get => TheApp.MainPage; set => TheApp.MainPage = value; }

        public SecondChanceUXService(ILogger logger, IExternalBrowser externalBrowser, IAkamaiAuthService authService, IAccountService accountService, IPersistenceService persistenceService, IApiService apiService, IMapService mapService,
                                   IUserSettingsService userSettingsService, ISecondChanceRegistrationService registrationService, IAkamaiAuthUXService authUXService, IConfigService configService)
        {
            _logger = logger;
            _externalBrowser = externalBrowser;
            _akamaiAuthService = authService;
            _accountService = accountService;
            _persistenceService = persistenceService;
            _apiService = apiService;
            _userSettingsService = userSettingsService;
            _mapService = mapService;
            _registrationService = registrationService;
            _authUXService = authUXService;
            _configService = configService;
        }

        /// <summary>
        /// Read from user settings on every access, not cached here.
        /// </summary>
        public bool isAutoEnrollEnabled => _userSettingsService.IsSecondChanceAutoEnrolled;

        /// <summary>
        /// True when the stored value IsEmpty, so the modal shows until SetShowAllSetModal(false)
        /// stores "False". Otherwise the stored text goes through bool.Parse.
        /// </summary>
        public bool ShowAllSetModal
        {
            get
            {
                string show = _persistenceService.ReadFromProperties(AllSetModalKey);
                return show.IsEmpty() || bool.Parse(show);
            }
        }

        /// <summary>
        /// Same rule as ShowAllSetModal, under its own key, and cleared by SetShowNewHashModal.
        /// </summary>
        public bool ShowNewHashModal
        {
            get
            {
                string show = _persistenceService.ReadFromProperties(NewHashModalKey);
                return show.IsEmpty() || bool.Parse(show);
            }
        }

        #region ISecondChanceUXService

        /// <summary>
        /// Returns the action for tapping resume on a registration in the given status. It returns
        /// null when no action applies, which covers UpdatingDocumentStatus and any status without
        /// a case, such as NoData. Callers must check for null before invoking the result.
        /// </summary>
        public Func<Task> GetResumeRegistrationTapFunction(SecondChanceStatus status, Page parent)
        {
            switch (status)
            {
                case SecondChanceStatus.DocumentsDeniedMax:
                    // Returned as a method group, so the flush happens only when the tap runs, not
                    // when the delegate is built.
                    return HandleMaxDocsAsync;
                case SecondChanceStatus.SomeData:
                    return async () =>
                    {
                        await ShowNameBirthdateAsync(true);
                    };
                case SecondChanceStatus.ConfirmInfo:
                    return async () =>
                    {
                        await ShowMoreInfoConfirmAsync(true);
                    };
                case SecondChanceStatus.NeedDocuments:
                    return async () =>
                    {
                        await ShowMoreInfoDocTypeAsync(true);
                    };
                case SecondChanceStatus.Pending:
                    return async () =>
                    {
                        // Passing false makes the popup's home action ShowHomePageAsync instead of
                        // the overlay-wrapped home tab.
                        await ShowStayTunedModalAsync(false);
                    };
                case SecondChanceStatus.DocumentsMalware:
                case SecondChanceStatus.DocumentsError:
                case SecondChanceStatus.DocumentsDenied:
                    return async () =>
                    {
                        // The captured status is forwarded to ShowResumeScreenAsync, which routes
                        // to the resume page.
                        await ShowResumeScreenAsync(status);
                    };
                case SecondChanceStatus.UpdatingDocumentStatus:
                default:
                    return null;
            }
        }

        /// <summary>
        /// Flushes the registration in process first, then replaces the stack with the name and
        /// birthdate page.
        /// </summary>
        async Task HandleMaxDocsAsync()
        {
            _registrationService.FlushRegistrationInProcess();
            await ShowNameBirthdateAsync(true);
        }

        public async Task PopToScanPageAsync()
        {
            // The /// prefix makes this an absolute route that replaces the navigation stack with
            // the scan page.
            await Shell.Current.GoToAsync("///scan");
        }

        public void SetShowAllSetModal(bool value)
        {
            // Stored as "True" or "False", which ShowAllSetModal parses back with bool.Parse.
            _persistenceService.PersistToProperties(AllSetModalKey, value.ToString(ConfigurationHelper.CultureInfo));
        }

        public void SetShowNewHashModal(bool value)
        {
            // Counterpart of SetShowAllSetModal for the new-hash popup key.
            _persistenceService.PersistToProperties(NewHashModalKey, value.ToString(ConfigurationHelper.CultureInfo));
        }

        public async Task ShowAutoEnrollLocWarning(string barcode, string confirmCode, string gameName, Func<Task> cancelFunc, Page parent)
        {
            // The scan service is resolved from the running app's service provider at call time
            // rather than injected.
            CheckLocationPopup page = new CheckLocationPopup(Application.Current.Handler.MauiContext.Services.GetService<ISecondChanceScanService>()
                , barcode, confirmCode, gameName, cancelFunc, parent);
            await parent.Navigation.PushModalAsync(page);
        }

        public async Task ShowCodeErrorScreenAsync(Func<Task> closeButtonFunc, SecondChanceResponse secondChanceResponse, Page parent)
        {
            // The scan page comes from ServiceHelper and is handed to the popup together with this
            // service.
            ScanDisplayInfoPage scanPage = ServiceHelper.GetService<ScanDisplayInfoPage>();

            SecondChanceErrorPopup secondChancePopup = new(closeButtonFunc, _externalBrowser, this, secondChanceResponse, scanPage, parent);
            await parent.Navigation.PushModalAsync(secondChancePopup);
        }

        public async Task ShowCodeScreenAsync(Func<Task> closeButtonFunc, string barcode, Page parent, string gameName)
        {
            ISecondChanceScanService scanService = Application.Current.Handler.MauiContext.Services.GetService<ISecondChanceScanService>();
            // Whether location is enabled is checked once, before the popup is built, and passed
            // in as a flag.
            CodeEntryPopup entry = new CodeEntryPopup(this, scanService, _authUXService, closeButtonFunc, barcode, gameName, parent, await PermissionsHelper.IsLocationEnabledAsync());
            await parent.Navigation.PushModalAsync(entry);
        }

        public async Task ShowDocUploadAsync(DocumentUploadModel documentToUpload)
        {
            string title = "Upload Documents";
            // Example: DualSided false with Name "passport" gives "...an image of the front of
            // your passport". DualSided true asks for the front and back.
            string subtitle = documentToUpload.DualSided ? "Please take a photo or upload an image of the front and back of your " + documentToUpload.Name :
                                                 "Please take a photo or upload an image of the front of your " + documentToUpload.Name;

            await Shell.Current.Navigation.PushAsync(new SecondChanceDocumentUpload(_registrationService, this, _persistenceService, _akamaiAuthService,
                                                                                    _authUXService, _logger, title, subtitle, documentToUpload));
        }

        public async Task ShowMoreInfoConfirmAsync(bool forceRoot = false)
        {
            // Progress is set to ConfirmInfo before routing. forceRoot chooses between replacing
            // the stack (///) and a route searched from the current position (/).
            _registrationService.SetSecondChanceProgress(SecondChanceStatus.ConfirmInfo);
            if (forceRoot)
            {
                await Shell.Current.GoToAsync("///secondchancemoreinfopage");
            }
            else
            {
                await Shell.Current.GoToAsync("/secondchancemoreinfopage");
            }
        }

        public async Task ShowMoreInfoDocTypeAsync(bool forceRoot = false)
        {
            // Progress is set to NeedDocuments before any page swap.
            _registrationService.SetSecondChanceProgress(SecondChanceStatus.NeedDocuments);

            // docs pages are nav pages, so they are never top level
            // this call handles user going back to upload page from success popup (tap home)
            if ((Application.Current.MainPage).GetType() != typeof(LoginShell))
            {
                Application.Current.MainPage = new LoginShell();
            }

            // Absolute route, resolved against the LoginShell installed above.
            await Shell.Current.GoToAsync("///secondchancedocselectpage");
        }

        public async Task ShowNameBirthdateAsync(bool makeNavPage = false)
        {
            // Installing LoginShell first makes Shell.Current that shell, so the birthday route is
            // looked up in it.
            if ((Application.Current.MainPage).GetType() != typeof(LoginShell))
            {
                Application.Current.MainPage = new LoginShell();
            }

            // makeNavPage replaces the stack with the birthday page; otherwise the page is pushed
            // onto the current stack.
            if (makeNavPage)
            {
                await Shell.Current.GoToAsync("///secondchancebirthdaypage");
            }
            else
            {
                await Shell.Current.GoToAsync("secondchancebirthdaypage");
            }
        }

        public async Task ShowRegisterAddressAsync()
        {
            // A bare route name, so the address page is pushed onto the current Shell stack.
            await Shell.Current.GoToAsync("secondchanceaddresspage");
        }

        public async Task ShowRegisterTermsAsync(bool isMigrated)
        {
            SecondChanceTermsPage page = new SecondChanceTermsPage(_externalBrowser, this, _registrationService, _configService, _accountService, _akamaiAuthService, _authUXService, _logger, isMigrated);
            // Migrated users get the terms page as the root of a new NavigationPage, outside
            // Shell. Others get it pushed onto the current Shell stack.
            if (isMigrated)
            {
                Application.Current.MainPage = new NavigationPage(page);
            }
            else
            {
                await Shell.Current.Navigation.PushAsync(page);
            }
        }

        public async Task ShowRegistrationSuccessModalAsync()
        {
            // Shown at most once per stored flag: the method returns early when the flag is
            // already off.
            if (!ShowAllSetModal)
            {
                return;
            }

            var allSetModal = new PartialScreenPromptModal("onboard_check.png",
                                                           "You're all set!",
                                                           "You can now scan tickets and enter them into Second Chance. Best of luck!",
                                                           "Start Scanning",
                                                           "Go to Homepage",
                                                           async () =>
                                                            {
                                                                await Shell.Current.GoToAsync("///scan");
                                                            },
                                                           _authUXService.ShowHomeTabAsync,
                                                           "AllSetPopup",
                                                           true,
                                                           0.45);

            // The flag is cleared before the popup is awaited, so it stays cleared however the
            // popup closes.
            SetShowAllSetModal(false);

            await MainPage.ShowPopupAsync(allSetModal, new PopupOptions { CanBeDismissedByTappingOutsideOfPopup = false });
        }

        public async Task ShowResumeScreenAsync(SecondChanceStatus secondChanceStatus)
        {
            await Shell.Current.GoToAsync("/secondchanceresumepage");
        }

        public async Task ShowScreenBasedOnSecondChanceStatusAsync(Page page)
        {
            // Nothing changes when authentication is not valid. On success the root is always
            // replaced with a new LoginShell before the status switch.
            if (!await _authUXService.CheckAuthenticationValid(page))
            {
                return;
            }

            Application.Current.MainPage = new LoginShell();

            // Statuses without a case, such as UpdatingDocumentStatus, get the fresh LoginShell
            // with no further route.
            switch (_registrationService.SecondChanceStatus)
            {
                case SecondChanceStatus.NoData:
                case SecondChanceStatus.SomeData:
                case SecondChanceStatus.DocumentsDeniedMax:
                    await ShowNameBirthdateAsync(true);
                    break;
                case SecondChanceStatus.ConfirmInfo:
                    await ShowMoreInfoConfirmAsync(true);
                    break;
                case SecondChanceStatus.NeedDocuments:
                    await ShowMoreInfoDocTypeAsync(true);
                    break;
                case SecondChanceStatus.Pending:
                    await ShowStayTunedModalAsync(false);
                    break;
                // Unlike GetResumeRegistrationTapFunction, these document statuses go straight to
                // document type selection rather than the resume page.
                case SecondChanceStatus.DocumentsMalware:
                case SecondChanceStatus.DocumentsError:
                case SecondChanceStatus.DocumentsDenied:
                    await ShowMoreInfoDocTypeAsync(true);
                    break;
            }
        }

        public async Task ShowScratchitLosePopupAsync(ScanDisplayInfoPage scanPage, Func<Task> buttonCancelFunc, string barcode, string gameName)
        {
            ISecondChanceScanService scanService = Application.Current.Handler.MauiContext.Services.GetService<ISecondChanceScanService>();
            // Kept in a field; the rest of this method uses the scanPage argument directly.
            ScanLosePage = scanPage;
            // There are three outcomes. A fully registered user is either entered automatically
            // under a loading overlay, when auto-enrolled, or offered a registered-user popup. An
            // unregistered user gets the register prompt, unless the don't-show-again setting is
            // on, which is handled as an invalid state.
            if (_accountService.IsFullySecondChanceRegistered)
            {
                if (_userSettingsService.IsSecondChanceAutoEnrolled)
                {
                    await TrackContentPage.ShowLoadingOverlayAsync("Entering ticket into Second Chance...", async () =>
                    {
                        await scanService.UX_EnterSecondChanceAsync(barcode, null, gameName, buttonCancelFunc, scanPage);
                    });
                }
                else
                {
                    ScratchNonWinnerRegisteredPopup popup = new ScratchNonWinnerRegisteredPopup(_userSettingsService, scanService, _logger, buttonCancelFunc, barcode, gameName, scanPage);
                    await scanPage.Navigation.PushModalAsync(popup);
                }
            }
            else if (_userSettingsService.DontShowMeSecondChanceRegisterAgain)
            {
                // Logs, shows a generic alert on the app's main page, and returns without opening
                // any popup.
                _logger.LogError("We should never get here");
                await  TheApp.MainPage.DisplayAlert("Invalid state","Invalid","OK");
                return;
            }
            else
            {
                var nonWinnerPopup = new NonWinnerNotRegisteredPopup(buttonCancelFunc, this, _userSettingsService, _logger, scanPage);
                await scanPage.Navigation.PushModalAsync(nonWinnerPopup);
            }
        }

        public async Task ShowSecondChanceNewHashScreenAsync(Func<Task> okTaskFunc, INavigation navigation)
        {
            // With the flag off, okTaskFunc runs immediately, so callers continue the same way
            // whether or not the popup appears.
            if (!ShowNewHashModal)
            {
                await okTaskFunc();
                return;
            }

            var newHashPopup = new PartialScreenPromptModal(null,
                                          "Woohoo!",
                                          "You can now enter our newest Scratch-it games with a single scan, no code needed! Once you see the entry confirmation screen, you’re all set! Note: Some Scratch-it titles will still require you to enter a code.",
                                          "Got it",
                                          null,
                                          null,
                                          null,
                                          "NewHashPopup",
                                          false,
                                          0.8);

            // The OK action closes the popup before running okTaskFunc, so the follow-up step
            // starts with the popup gone.
            newHashPopup.SetOKFunc(async () =>
            {
                await newHashPopup.CloseAsync();
                await okTaskFunc();
            });

            // Cleared before showing, as with the all-set modal.
            SetShowNewHashModal(false);
            await Shell.Current.ShowPopupAsync(newHashPopup, new PopupOptions { CanBeDismissedByTappingOutsideOfPopup = false });
        }

        public async Task ShowSecondChanceSuccessScreenAsync(Func<Task> closeButtonFunc, SecondChanceResponse secondChanceResponse, Page parent)
        {
            ScanDisplayInfoPage scanPage = ServiceHelper.GetService<ScanDisplayInfoPage>();
            SecondChanceSuccessPopup secondChancePopup = new(this, secondChanceResponse, scanPage, closeButtonFunc, parent);
            await parent.Navigation.PushModalAsync(secondChancePopup);
        }

        public async Task ShowStayTunedModalAsync(bool showHomeFirstTime = false)
        {
            Func<Task> ShowHomeFunc;
            // True wraps ShowHomeTabAsync in a "Please wait..." loading overlay, while false uses
            // ShowHomePageAsync directly. Either one becomes the popup's home action.
            if (showHomeFirstTime)
            {
                ShowHomeFunc = async () =>
                {
                    await TrackContentPage.ShowLoadingOverlayAsync("Please wait...", _authUXService.ShowHomeTabAsync);
                };
            }
            else
            {
                ShowHomeFunc = _authUXService.ShowHomePageAsync;
            }
            StayTunedPopup stayTunedPopup = new StayTunedPopup(ShowHomeFunc);

            await Shell.Current.ShowPopupAsync(stayTunedPopup, new PopupOptions { CanBeDismissedByTappingOutsideOfPopup = false });
        }

        #endregion

        #region local methods

        /// <summary>
        /// Pushes onto the root when it is a NavigationPage; otherwise the page becomes the new
        /// root, discarding whatever was shown.
        /// </summary>
        static async Task ShowPageAsync(Page page)
        {
            if (MainPage is NavigationPage)
            {
                await (MainPage as NavigationPage).PushAsync(page);
            }
            else
            {
                MainPage = page;
            }
        }
        #endregion
    }
}
