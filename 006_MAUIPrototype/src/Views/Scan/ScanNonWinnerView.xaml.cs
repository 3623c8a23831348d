/*
 * Builds the result screen for a scanned non-winning ticket. The constructor stores the injected
 * services, sets up a story carousel view model and fills the result labels from the ticket. It
 * then places one footer in row 1 of mainGrid: a second chance footer if the ticket supports
 * second chance, otherwise a contact support view. The second chance footer's text and tap action
 * come from ViewModelBasedOnSecondChanceStatus, whose actions use the ticket and parent page
 * captured at construction. Button_Clicked returns to the scan page.
 */
using System.Threading.Tasks;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels.SecondChance;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.ScanModels;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Pages.ScanPages;
using MAUIPrototype.Pages.SecondChancePages;
using MAUIPrototype.Services.SecondChanceServices;
using MAUIPrototype.ViewModel;

namespace MAUIPrototype.Views.Scan;

public partial class ScanNonWinnerView : ContentView, IScanResultView
{
    public ScanNonWinnerView(ILogger logger, ScanDisplayInfoPage scanDisplayUserInterface, IExternalBrowser externalBrowser,
        IMapService mapService, IApiService apiService, IClaimPrizesService claimPrizesService, IAccountService accountService, 
        ISecondChanceUXService secondChanceUXService, IAkamaiAuthUXService uXService, ISecondChanceScanService secondChanceScanService,
        ISecondChanceRegistrationService secondChanceRegistrationService,
        IConfigService configService,
        IInternetConnectivity internetConnectivity, IBeneficiaryService beneficiaryService, ScannedTicketResponse scannedTicket, Page parent)
	{
        _logger = logger;
        _mapService = mapService;
        _apiService = apiService;
        _externalBrowser = externalBrowser;
        _scanDisplayUserInterface = scanDisplayUserInterface;
        _claimPrizesService = claimPrizesService;
        _accountService = accountService;
        _secondChanceUXService = secondChanceUXService;
        _secondChanceScanService = secondChanceScanService;
        _secondChanceRegistrationService = secondChanceRegistrationService;
        _configService = configService;
        _internetConnectivity = internetConnectivity;
        _parent = parent;
        _uxService = uXService;
        _scannedTicket = scannedTicket;
        // The carousel sizes are derived from the screen. For example, a 800x400 display gives 200
        // (height / 4), 150 (400 / 2.5 - 10) and 250 (200 + 50). Convert.ToInt32 rounds fractional
        // results to the nearest integer, with halves going to the even value.
        var viewModel = new StoryCarouselViewModel(configService, _externalBrowser, internetConnectivity, beneficiaryService,
             "LOTTERY FUNDS RENBEREX", false, Convert.ToInt32(App.DisplayScreenHeight / 4),
                 Convert.ToInt32((App.DisplayScreenWidth / 2.5) - 10), Convert.ToInt32(App.DisplayScreenHeight / 4) + 50);
        // InitializeComponent must run before any named XAML element such as storyCarousel or the
        // result labels is used, because those fields are null until it runs.
        InitializeComponent();   
        storyCarousel.BindingContext = viewModel;
        // Small devices get 28-point text instead of 30 so the main result message fits.
        resultmsg1Label.FontSize = EvbedexDeviceInfoHelper.IsSmall ? 28 : 30;
        resultmsg2Label.Text = scannedTicket.ResultMsg1;
        resultmsg1Label.Text = scannedTicket.ResultMsg2;
        // The third message label is hidden when the ticket has no third message, so it takes no
        // space in the layout.
        resultmsg3Label.IsVisible = !scannedTicket.ResultMsg3.IsEmpty();
        resultmsg3Label.Text = scannedTicket.ResultMsg3;
        // The contact support view is built on every path, but it is only added to the grid when
        // the ticket does not support second chance.
        var contactSupport = new ContactSupportView(_uxService,false,true,true){Margin = new Thickness(0, 15)};
        var secondChanceDisplay = new ScanViewSecondChanceFooter
        {
            Margin = new Thickness(0, 20)
        };
        
        // Exactly one footer goes into column 0, row 1, so the two footers never overlap.
        if (scannedTicket.SupportSecondChance)
        {
            secondChanceDisplay.BindingContext = ViewModelBasedOnSecondChanceStatus();
            mainGrid.Add(secondChanceDisplay, 0, 1);
        }
        else
        {
            mainGrid.Add(contactSupport, 0, 1);
        }
    }
    
    /// <summary>
    /// Picks the footer status text and action. A fully registered account decides by the ticket's
    /// entry state. Otherwise the registration status decides, and NoData falls through to
    /// offering registration.
    /// </summary>
    public SecondChanceFooterDisplayModel ViewModelBasedOnSecondChanceStatus()
    {
        // Registration state is checked before ticket state, because entering a ticket is only
        // offered to accounts that are fully registered.
        if (_accountService.IsFullySecondChanceRegistered)
        {
            if (_scannedTicket.IsEnteredSecondChance)
            {
                return new SecondChanceFooterDisplayModel
                {
                    SecondChanceStatus = "Ticket already entered in Second Chance",
                    SecondChanceActionText = "More Info On Second Chance",
                    SecondChanceAction = ShowSecondChanceInfoAsync
                };
            }

            // This branch is reached only when IsEnteredSecondChance is false. In practice
            // SupportSecondChance decides whether the "Enter" action is offered.
            if (_scannedTicket.SupportSecondChance && !_scannedTicket.IsEnteredSecondChance)
            {
                return new SecondChanceFooterDisplayModel
                {
                    SecondChanceStatus = "Ticket not entered in Second Chance",
                    SecondChanceActionText = "Enter Into Second Chance",
                    SecondChanceAction = EnterTicket
                };
            }

            // This is reached when the ticket does not support second chance. It has null texts
            // and no action, so the footer shows nothing actionable.
            return new SecondChanceFooterDisplayModel
            {
                SecondChanceStatus = null,
                SecondChanceActionText = null
            };
        }

        // NoData skips this switch and ends at the final return, which offers registration from
        // scratch.
        if (_secondChanceRegistrationService.SecondChanceStatus != SecondChanceStatus.NoData)
        {
            switch (_secondChanceRegistrationService.SecondChanceStatus)
            {
                // The three partly complete states share a single model. The resume action comes
                // from the UX service for the current status and parent page, so it can open the
                // step that matches the status.
                case SecondChanceStatus.SomeData:
                case SecondChanceStatus.ConfirmInfo:
                case SecondChanceStatus.NeedDocuments:
                    
                    var model = new SecondChanceFooterDisplayModel
                    {
                        SecondChanceStatus = SecondChanceRegistrationService.MoreInformationNeededNotification,
                        SecondChanceActionText = "Continue Registration",
                        SecondChanceAction = _secondChanceUXService.GetResumeRegistrationTapFunction(_secondChanceRegistrationService.SecondChanceStatus, _parent),
                    };

                    return model;
                // Pending verification shows only a status message, because the user has nothing
                // to do until verification finishes.
                case SecondChanceStatus.Pending:
                    return new SecondChanceFooterDisplayModel
                    {
                        SecondChanceStatus = SecondChanceRegistrationService.VerificationInProgressNotification,
                        SecondChanceActionText = null
                    };
                // Any other non-NoData status gets an empty footer with no action.
                default:
                    return new SecondChanceFooterDisplayModel
                    {
                        SecondChanceStatus = null,
                        SecondChanceActionText = null
                    };
            }
        }
        return new SecondChanceFooterDisplayModel{SecondChanceStatus = "Ticket not entered in Second Chance", SecondChanceActionText = "Register for Second Chance", SecondChanceAction = RegisterForSecondChance};
    }
    
    private async Task ShowSecondChanceInfoAsync()
    {
        var app = Application.Current as App;
        // The app first navigates to the mylottery route, so the preference page is pushed on top
        // of that tab rather than on the scan flow.
        await Shell.Current.GoToAsync("///mylottery");
        var page = new SecondChancePreferencePage(app.MainPage,_accountService, _logger,_apiService, _externalBrowser, _configService, _secondChanceScanService,_secondChanceRegistrationService,_uxService, _secondChanceUXService, _internetConnectivity);
        // The page's UX is preloaded before it is pushed. Null is passed as its argument.
        page.PreloadUx(null);
        await PageNavigationHelper.SafePushAsync(app.MainPage, page, false, true);
    }

    public async Task EnterTicket()
    {
        // The indicator spans all three grid rows and is shown while the entry request runs. It
        // is hidden again whether the call succeeds or throws.
        activityIndicator.IsVisible = true;
        try
        {
            // The entry request uses the ticket's barcode and game name. Null is passed for the
            // second and fourth arguments.
            await _secondChanceScanService.UX_EnterSecondChanceAsync(_scannedTicket.BarCode, null, _scannedTicket.GameName, null, _parent);
        }
        finally
        {
            activityIndicator.IsVisible = false;
        }
    }

    public async Task RegisterForSecondChance()
    {
        // Registration starts at the name and birthdate step. False is passed as its argument.
        await _secondChanceUXService.ShowNameBirthdateAsync(false);
    }

    readonly ILogger _logger;
    readonly IAccountService _accountService;
    readonly IMapService _mapService;
    readonly IApiService _apiService;
    readonly IConfigService _configService;
    readonly IClaimPrizesService _claimPrizesService;
    readonly IExternalBrowser _externalBrowser;
    readonly IScanDisplayUserInterface _scanDisplayUserInterface;
    readonly IAkamaiAuthUXService _uxService;
    readonly IInternetConnectivity _internetConnectivity;
    readonly ISecondChanceUXService _secondChanceUXService;
    readonly ISecondChanceScanService _secondChanceScanService;
    readonly ISecondChanceRegistrationService _secondChanceRegistrationService;
    /// <summary>
    /// The ticket is the only field that is not readonly. It holds the ticket from the constructor,
    /// which the footer actions read.
    /// </summary>
    ScannedTicketResponse _scannedTicket;
    readonly Page _parent;

    /// <summary>
    /// This is an async void event handler. Any exception thrown by ShowScanPageAsync is not caught
    /// here.
    /// </summary>
    private async void Button_Clicked(object sender, EventArgs e)
    {
        await _scanDisplayUserInterface.ShowScanPageAsync();
    }

    /// <summary>
    /// Returns a completed task and does not change the view, so the labels and footer keep the
    /// values from the constructor's ticket.
    /// </summary>
    public Task UpdateAsync(ScannedTicketResponse scannedTicket)
    {
        return Task.CompletedTask;
    }
}
