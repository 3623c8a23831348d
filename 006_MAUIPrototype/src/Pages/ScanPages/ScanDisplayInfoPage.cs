/*
 * Which view the page shows is decided by _state. A root grid stacks the camera layer and a result
 * holder, and each transition flips their visibility and swaps the holder's content between the
 * start, lookup, result and scanning-off views. Camera decodes and messenger decodes both go to
 * SetBarCodeAsync on the main thread, which builds a ScannedTicketRequest, calls the ticket
 * service and passes the reply to ShowLookupResultAsync to pick the result. The views and pages it
 * creates are handed this page as IScanDisplayUserInterface. _showingWinPage is kept apart from
 * _state so decodes stay blocked for as long as the win modal is up.
 */
using CommunityToolkit.Mvvm.Messaging;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.ScanModels;
using MAUIPrototype.Pages.MyLotteryPages;
using MAUIPrototype.Views.Scan;
using Newtonsoft.Json;
using Plugin.Maui.Barkoder.Controls;

namespace MAUIPrototype.Pages.ScanPages;

/// <summary>
/// The Scan tab. Shows the camera preview under ScannerOverlay while scanning; a decode (from the
/// camera, or an ItemScannedMessage from a hardware scanner page) is looked up through
/// ITicketScanService.CheckTicketAsync and the answer replaces the scanner: the win page as a
/// modal for winners, the lose or non-winner view otherwise (with the Second Chance offer for
/// scratch tickets), or an error view. Scanning is off during the blackout period and while the
/// ticket system is down; a guest's scan brings the log-in prompt.
/// </summary>
public class ScanDisplayInfoPage : BarcodeScannerPage, IScanDisplayUserInterface
{
    private const string FlashSettingKey = "ScanFlashOn";
    private const string ScanCountKey = "ScanCount";
    private const string NetworkErrorText = "We couldn't reach the ticket checker. Please check your connection and try again.";

    /// <summary>
    /// Start shows the start view and lets OnAppearing open the scanner. Scanning means the camera
    /// layer is up and decodes are accepted. LookingUp blocks further decodes while a check is in
    /// flight. Result holds a result view or the win modal. Off shows the scanning-off view and,
    /// like Start, is retried on the next OnAppearing.
    /// </summary>
    private enum ScanState { Start, Scanning, LookingUp, Result, Off }

    private readonly ILogger _logger;
    private readonly IPersistenceService _persistenceService;
    private readonly ITicketScanService _ticketScanService;
    private readonly ICelebrationVideoService _celebrationVideoService;
    private readonly IExternalBrowser _externalBrowser;
    private readonly IConfigService _configService;
    private readonly IAccountService _accountService;
    private readonly IClaimPrizesService _claimPrizesService;
    private readonly IInternetConnectivity _internetConnectivity;
    private readonly IMapService _mapService;
    private readonly IApiService _apiService;
    private readonly ISecondChanceUXService _secondChanceUXService;
    private readonly IAkamaiAuthUXService _authUXService;
    private readonly ISecondChanceScanService _secondChanceScanService;
    private readonly ISecondChanceRegistrationService _secondChanceRegistrationService;
    private readonly IBeneficiaryService _beneficiaryService;
    private readonly IUserSettingsService _userSettingsService;
    private readonly IIGTStatusService _igtStatusService;

    private readonly BarkoderView _scannerView;
    private readonly ScannerOverlay _overlay;
    private readonly Grid _scannerLayer;
    private readonly ContentView _resultHolder;
    private readonly StartScanView _startView = new();
    private readonly ScanLookupView _lookupView = new();
    private readonly ScanningOffView _scanningOffView = new();

    private ScanState _state = ScanState.Start;
    /// <summary>
    /// Set by ShowWinPageAsync and cleared only through ToggleShowingWinPage(false), as
    /// HideModalShowScanAsync does. While it is true, SetBarCodeAsync drops every decode and
    /// OfferAppReviewAsync skips the review prompt.
    /// </summary>
    private bool _showingWinPage;
    /// <summary>
    /// Reset when the scanner opens or ClearScannerStatus runs; a camera decode reports the time
    /// since then as its elapsed time.
    /// </summary>
    private DateTime _scanStartTime = DateTime.Now;
    /// <summary>
    /// Non-null only while a help page built by ShowHelpPageAsync exists; CloseHelpPageAsync sets
    /// it back to null.
    /// </summary>
    private ContentPage _helpPage;

    private App TheApp => Application.Current as App;

    public ScanDisplayInfoPage(ILogger logger, IPersistenceService persistenceService, ITicketScanService ticketScanService,
        ICelebrationVideoService celebrationVideoService, IExternalBrowser externalBrowser, IConfigService configService,
        IAccountService accountService, IClaimPrizesService claimPrizesService, IInternetConnectivity internetConnectivity,
        IMapService mapService, IApiService apiService, ISecondChanceUXService secondChanceUXService, IAkamaiAuthUXService authUXService,
        ISecondChanceScanService secondChanceScanService, ISecondChanceRegistrationService secondChanceRegistrationService,
        IBeneficiaryService beneficiaryService, IUserSettingsService userSettingsService, IIGTStatusService igtStatusService)
        : base(nameof(ScanDisplayInfoPage))
    {
        _logger = logger;
        _persistenceService = persistenceService;
        _ticketScanService = ticketScanService;
        _celebrationVideoService = celebrationVideoService;
        _externalBrowser = externalBrowser;
        _configService = configService;
        _accountService = accountService;
        _claimPrizesService = claimPrizesService;
        _internetConnectivity = internetConnectivity;
        _mapService = mapService;
        _apiService = apiService;
        _secondChanceUXService = secondChanceUXService;
        _authUXService = authUXService;
        _secondChanceScanService = secondChanceScanService;
        _secondChanceRegistrationService = secondChanceRegistrationService;
        _beneficiaryService = beneficiaryService;
        _userSettingsService = userSettingsService;
        _igtStatusService = igtStatusService;

        Title = "Scan";
        Shell.SetNavBarIsVisible(this, false);

        _scannerView = new BarkoderView { StyleId = "scannerCamera" };
        // The lookup is marshalled to the main thread because it swaps views and changes _state.
        _scannerView.BarcodeDecoded += async (s, e) =>
        {
            // The camera reads only while the scanner is showing.
            if (_state != ScanState.Scanning)
            {
                return;
            }
            // A null Content gives a null Text, which SetBarCodeAsync drops. FormatFromName also
            // takes a null symbology.
            var barcode = new OLBarcodeResult(e.Content?.Trim(), OLBarcodeResult.FormatFromName(e.Symbology));
            await MainThread.InvokeOnMainThreadAsync(async () => await SetBarCodeAsync(barcode, DateTime.Now - _scanStartTime));
        };
        _overlay = new ScannerOverlay(this);

        _scannerLayer = new Grid { IsVisible = false };
        _scannerLayer.Add(_scannerView);
        _scannerLayer.Add(_overlay);

        // The root grid stacks the result holder over the scanner layer, and the transitions below
        // keep one of them visible at a time.
        _resultHolder = new ContentView { Content = _startView };

        var root = new Grid();
        root.Add(_scannerLayer);
        root.Add(_resultHolder);
        Content = root;

        // Decodes from a hardware scanner or the pushed scanner page come as messages.
        WeakReferenceMessenger.Default.Register<ItemScannedMessage>(this, async (recipient, message) =>
        {
            // These decodes are not filtered by _state here; SetBarCodeAsync's own guards decide,
            // so a hardware scan is also accepted while the start or result view shows.
            await MainThread.InvokeOnMainThreadAsync(async () => await SetBarCodeAsync(message.Value.result, message.Value.timeElapsed));
        });
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // Only Start and Off reopen the scanner, so coming back to the tab keeps a shown result.
        // An Off page reruns the blackout, ticket-system and camera checks, any of which may have
        // changed since.
        if (_state == ScanState.Start || _state == ScanState.Off)
        {
            await ShowScanPageIfAllowedAsync();
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Leaving the tab stops the camera; the next visit starts scanning again.
        if (_state == ScanState.Scanning)
        {
            _scannerLayer.IsVisible = false;
            _resultHolder.IsVisible = true;
            _resultHolder.Content = _startView;
            _state = ScanState.Start;
        }
    }

    #region IScanDisplayUserInterface

    public Task ShowScanPageAsync()
    {
        _state = ScanState.Scanning;
        // This start time is what a camera decode measures its elapsed seconds from. This method
        // opens the camera without the checks of ShowScanPageIfAllowedAsync.
        _scanStartTime = DateTime.Now;
        _resultHolder.IsVisible = false;
        _scannerLayer.IsVisible = true;
        _overlay.OnAppear();
        return Task.CompletedTask;
    }

    public Task HideScanPageAsync()
    {
        _scannerLayer.IsVisible = false;
        _resultHolder.IsVisible = true;
        // Only a live scan falls back to the start view; a result or scanning-off view under the
        // scanner stays, along with its state.
        if (_state == ScanState.Scanning)
        {
            _resultHolder.Content = _startView;
            _state = ScanState.Start;
        }
        return Task.CompletedTask;
    }

    /// <summary>
    /// Opens the scanner unless the blackout period, the ticket system or the camera permission
    /// keeps scanning off. (Guests are asked to log in when they scan a ticket.)
    /// </summary>
    public async Task ShowScanPageIfAllowedAsync()
    {
        // The blackout check comes first and needs no network call. The ticket-system status is
        // fetched next, and the camera permission is only checked when both allow scanning.
        if (_configService.IsInBlackoutPeriod())
        {
            ShowScanningOff("Scanning is unavailable",
                $"Tickets can't be checked between {_configService.BlackoutStartTime:h:mm tt} and {_configService.BlackoutEndTime:h:mm tt}. Please try again later.", false);
            return;
        }

        var igtStatus = await _igtStatusService.GetIGTStatusAsync();
        // A null status is treated as up.
        if (igtStatus?.IsDown == true)
        {
            ShowScanningOff(igtStatus.Title ?? "Scanning is unavailable", igtStatus.Message ?? "Tickets can't be checked right now. Please try again later.", false);
            return;
        }

        if (!await IsCameraAllowedAsync())
        {
            // Only the camera case passes true for the settings button.
            ShowScanningOff("Camera access is off", "Allow the Lottery app to use the camera in your phone's settings to scan tickets.", true);
            return;
        }

        await ShowScanPageAsync();
    }

    public async Task ClearHelpAndShowAboutAsync()
    {
        await CloseHelpPageAsync();
        // AboutPage is built through the app's service provider so its constructor dependencies
        // are resolved.
        var aboutPage = ActivatorUtilities.CreateInstance<AboutPage>(Handler.MauiContext.Services);
        await ShowOnMyLotteryTabAsync(aboutPage);
    }

    public async Task ClearHelpAndShowContactUsAsync()
    {
        await CloseHelpPageAsync();
        await ShowOnMyLotteryTabAsync(new ContactUsPage(_configService, _externalBrowser));
    }

    public async Task ClearHelpAndShowWebsite()
    {
        await CloseHelpPageAsync();
        // The scanner is opened before the browser so it is showing when the player returns; this
        // goes straight to ShowScanPageAsync.
        await ShowScanPageAsync();
        await _externalBrowser.OpenPageAsync(_configService.GamesUrl);
    }

    /// <summary>
    /// Looks up a decoded ticket and shows the answer. Decodes that come while a ticket is being
    /// looked up or the win page is up are dropped.
    /// </summary>
    public async Task SetBarCodeAsync(OLBarcodeResult scanResult, TimeSpan elapsedTime)
    {
        // A lookup already in flight, an open win page, or an empty or whitespace code drops the
        // decode silently. The guest check comes after these, so a guest's scan never sets
        // LookingUp.
        if (_state == ScanState.LookingUp || _showingWinPage || string.IsNullOrWhiteSpace(scanResult?.Text))
        {
            return;
        }

        if (TheApp?.IsGuestUser == true)
        {
            await TheApp.ShowLoginPromptAsync(this, "Scan", false);
            return;
        }

        // Only a camera scan animates the overlay's finished scan line; a hardware decode can
        // arrive while another view is showing.
        var wasScanning = _state == ScanState.Scanning;
        // LookingUp is set before the first await so a second decode arriving during the animation
        // or the lookup is dropped.
        _state = ScanState.LookingUp;
        if (wasScanning)
        {
            await _overlay.SetScanLineScanningDoneAsync();
        }
        _scannerLayer.IsVisible = false;
        _resultHolder.Content = _lookupView;
        _resultHolder.IsVisible = true;

        try
        {
            // A missing position is sent as latitude 0, longitude 0.
            var position = await _mapService.GetCurrentPositionAsync();
            // ScanElapsedTimeSecs truncates: a decode 2.9 seconds after the scanner opened is sent
            // as 2.
            var request = new ScannedTicketRequest
            {
                BarCode = scanResult.Text,
                ScanTime = DateTime.Now,
                ScanElapsedTimeSecs = (int)elapsedTime.TotalSeconds,
                Latitude = position?.Latitude ?? 0,
                Longitude = position?.Longitude ?? 0,
                AppVersion = App.AppVersion
            };

            var response = await _ticketScanService.CheckTicketAsync(request);
            await ShowLookupResultAsync(scanResult, response);
        }
        catch (Exception ex)
        {
            // Any exception from the position, the check or showing its result lands here.
            // ShowResult then moves the state out of LookingUp so the next scan is accepted.
            _logger.LogException(ex, nameof(SetBarCodeAsync));
            var errorView = CreateErrorView(false);
            errorView.UpdateText(string.Empty, "We couldn't check this ticket. Please try again.", string.Empty);
            ShowResult(errorView);
        }
    }

    public async Task HideModalShowScanAsync()
    {
        // Every modal is popped, including a win page and a big-winner video page, before the flag
        // is cleared and the scanner reopened.
        while (Navigation.ModalStack.Count > 0)
        {
            await Navigation.PopModalAsync();
        }
        ToggleShowingWinPage(false);
        await ShowScanPageAsync();
    }

    /// <summary>
    /// A modal page of scanning tips with links to About, Contact Us and the website; closing it
    /// returns to the scanner.
    /// </summary>
    public async Task ShowHelpPageAsync(IScanDisplayUserInterface scanDisplayUserInterface)
    {
        // Guards against pushing a second help page while one is open.
        if (_helpPage != null)
        {
            return;
        }

        // The buttons act through the interface passed in, not through this page directly.
        var closeButton = new Button { Text = "BACK TO SCANNER", AutomationId = "scanHelpClose" };
        closeButton.Clicked += async (s, e) =>
        {
            await CloseHelpPageAsync();
            await scanDisplayUserInterface.ShowScanPageAsync();
        };
        var aboutButton = new Button { Text = "ABOUT", AutomationId = "scanHelpAbout" };
        aboutButton.Clicked += async (s, e) => await scanDisplayUserInterface.ClearHelpAndShowAboutAsync();
        var contactButton = new Button { Text = "CONTACT US", AutomationId = "scanHelpContact" };
        contactButton.Clicked += async (s, e) => await scanDisplayUserInterface.ClearHelpAndShowContactUsAsync();
        var websiteButton = new Button { Text = "WEBSITE", AutomationId = "scanHelpWebsite" };
        websiteButton.Clicked += async (s, e) => await scanDisplayUserInterface.ClearHelpAndShowWebsite();

        _helpPage = new ContentPage
        {
            Title = "Scan Help",
            BackgroundColor = Colors.White,
            Content = new ScrollView
            {
                Content = new VerticalStackLayout
                {
                    Spacing = 15,
                    Padding = new Thickness(20, 40),
                    Children =
                    {
                        new Label { Text = "How to scan", FontSize = 26, HorizontalOptions = LayoutOptions.Center },
                        new Label { Text = "Scan the barcode on the front of your ticket. On a Scratch-it, scratch the area that covers the barcode first.", FontSize = 16 },
                        new Image { Source = "show_help_1.jpg", HeightRequest = 150 },
                        new Label { Text = "Hold the ticket flat, in good light, with the whole barcode inside the frame. Turn the flash on in a dark room.", FontSize = 16 },
                        new Image { Source = "show_help_2.jpg", HeightRequest = 150 },
                        closeButton,
                        new HorizontalStackLayout { Spacing = 10, HorizontalOptions = LayoutOptions.Center, Children = { aboutButton, contactButton, websiteButton } }
                    }
                }
            }
        };
        await Navigation.PushModalAsync(_helpPage);
    }

    public void ResetView()
    {
        // Unlike ClearScannerStatus, which only leaves LookingUp, this forces Start whatever the
        // prior state, so the next OnAppearing reopens the scanner.
        ClearScannerStatus();
        _scannerLayer.IsVisible = false;
        _resultHolder.Content = _startView;
        _resultHolder.IsVisible = true;
        _state = ScanState.Start;
    }

    public void ToggleScanFlash()
    {
        // Flips the stored flag. A missing or unparsable value reads as off, so the first toggle
        // stores "True".
        _persistenceService.PersistToProperties(FlashSettingKey, (!GetScanFlashSetting()).ToString());
    }

    public bool GetScanFlashSetting()
    {
        return bool.TryParse(_persistenceService.ReadFromProperties(FlashSettingKey), out var flashOn) && flashOn;
    }

    public void ClearScannerStatus()
    {
        // Only an in-flight lookup is cleared; other states are left as they are.
        if (_state == ScanState.LookingUp)
        {
            _state = ScanState.Start;
        }
        _scanStartTime = DateTime.Now;
    }

    public void ToggleShowingWinPage(bool isShowing)
    {
        _showingWinPage = isShowing;
    }

    #endregion

    private async Task ShowLookupResultAsync(OLBarcodeResult scanResult, Model.ApiService.ApiResponse response)
    {
        // Checks run in order: no reply or a connectivity failure, then an auth or expired-token
        // failure, then any other failure, then an unreadable body. Only after all of them is the
        // ticket recorded and shown.
        if (response == null || response.FailedOnConnectivity)
        {
            var networkView = CreateErrorView(false);
            networkView.UpdateToNetworkText(NetworkErrorText);
            ShowResult(networkView);
            return;
        }

        if (response.FailedOnAuth || response.FailedOnExpiredToken)
        {
            var authView = CreateErrorView(false);
            authView.ShowAuthError();
            ShowResult(authView);
            return;
        }

        if (!response.Succeeded)
        {
            // A barcode the ticket system does not know is most often the one on the back.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                ShowResult(new ScanBackTicketView(_logger, this, _externalBrowser, _mapService, _apiService, _persistenceService,
                    _claimPrizesService, _configService, _internetConnectivity));
                return;
            }

            var warnView = CreateErrorView(true);
            // The server's error text is shown when it has any, otherwise the default line.
            warnView.UpdateText(string.Empty, string.IsNullOrWhiteSpace(response.ErrorText) ? "This ticket can't be checked right now." : response.ErrorText, string.Empty);
            ShowResult(warnView);
            return;
        }

        // A null Data is read as empty text. No ticket, or one not marked as processed, ends in
        // the error view and is not saved to history.
        var ticket = JsonConvert.DeserializeObject<ScannedTicketResponse>(response.Data ?? string.Empty);
        if (ticket == null || !ticket.ScanProcessedOk)
        {
            var errorView = CreateErrorView(false);
            errorView.UpdateText(string.Empty, "We couldn't read the answer for this ticket. Please scan it again.", string.Empty);
            ShowResult(errorView);
            return;
        }

        // The scanned text fills in a missing BarCode, so the history entry and the Second Chance
        // popup have a code.
        ticket.BarCode ??= scanResult.Text;
        // Every processed ticket is saved to history before its result shows, winners and losers
        // alike.
        await _ticketScanService.AddTicketToHistoryAsync(ticket);

        if (ticket.TicketResultType == ScannedTicketResultType.Winner || ticket.TicketResultType == ScannedTicketResultType.BigWinner)
        {
            await ShowWinPageAsync(ticket);
        }
        else if (ticket.TicketResultType == ScannedTicketResultType.Informational)
        {
            ShowResult(new ScanNonWinnerView(_logger, this, _externalBrowser, _mapService, _apiService, _claimPrizesService, _accountService,
                _secondChanceUXService, _authUXService, _secondChanceScanService, _secondChanceRegistrationService, _configService,
                _internetConnectivity, _beneficiaryService, ticket, this));
        }
        else
        {
            await ShowLoserAsync(ticket);
        }

        // Runs after every processed result. For winners the win flag is already set, so the
        // review prompt is skipped.
        await OfferAppReviewAsync();
    }

    private async Task ShowWinPageAsync(ScannedTicketResponse ticket)
    {
        // The flag is set before the win page is built, so decodes arriving during
        // PreloadDataAsync are dropped.
        ToggleShowingWinPage(true);
        // The start view goes behind the modal so closing it never shows the lookup view. State
        // Result keeps OnAppearing from reopening the scanner when the modal closes.
        _resultHolder.Content = _startView;
        _state = ScanState.Result;

        var winPage = new ScanWinPage(_logger, _persistenceService, this, _ticketScanService, _celebrationVideoService, _externalBrowser,
            _configService, _accountService, _claimPrizesService, _internetConnectivity);
        await winPage.PreloadDataAsync(ticket);
        if (ticket.TicketResultType == ScannedTicketResultType.BigWinner)
        {
            // A big winner sees the big-winner video first; the win page follows it.
            var videoPage = new BigWinnerVideoPlaybackPage(async () => await Navigation.PushModalAsync(winPage), _logger, _celebrationVideoService);
            videoPage.PreloadInterface();
            await Navigation.PushModalAsync(videoPage);
            // Returning here means the win page is pushed only by the video page's callback, not a
            // second time.
            return;
        }
        await Navigation.PushModalAsync(winPage);
    }

    /// <summary>
    /// A losing Scratch-it that can still go into Second Chance gets the offer over the lose view:
    /// the Second Chance service picks it (auto-entry, the entry popup for registered players, the
    /// register popup for the others unless they asked not to see it again).
    /// </summary>
    private async Task ShowLoserAsync(ScannedTicketResponse ticket)
    {
        var loseView = new ScanLoseView(_logger, this, _externalBrowser, _mapService, _apiService, _claimPrizesService, _accountService,
            _secondChanceUXService, _authUXService, _secondChanceScanService, _secondChanceRegistrationService, _configService,
            _internetConnectivity, _beneficiaryService, ticket, this);

        var offerSecondChance = ticket.SupportSecondChance && !ticket.IsEnteredSecondChance && ticket.GameType == ScannableGameType.ScratchIt;
        // The lose view is shown first so it sits under the popup. The popup gets a callback that
        // refreshes that view with this ticket.
        ShowResult(loseView);
        // Example: an unregistered player who chose not to see the register popup again gets no
        // popup, while a fully registered player gets it whatever that setting says.
        if (offerSecondChance && (_accountService.IsFullySecondChanceRegistered || !_userSettingsService.DontShowMeSecondChanceRegisterAgain))
        {
            await _secondChanceUXService.ShowScratchitLosePopupAsync(this, async () => await loseView.UpdateAsync(ticket), ticket.BarCode, ticket.GameName);
        }
    }

    private async Task OfferAppReviewAsync()
    {
        // A missing or unparsable count reads as 0, so the first processed ticket stores 1. With
        // "4" stored, 5 is saved and passed to the config check.
        int.TryParse(_persistenceService.ReadFromProperties(ScanCountKey), out var scanCount);
        scanCount++;
        _persistenceService.PersistToProperties(ScanCountKey, scanCount.ToString());

        // The alert shows only when the config selects this count and no win page is up; choosing
        // Rate the App opens the review.
        if (_configService.IsScanCountToShowReviewUx(scanCount) && !_showingWinPage &&
            await DisplayAlert("Enjoying the app?", "Would you like to rate the Lottery app?", "Rate the App", "Not Now"))
        {
            await _externalBrowser.OpenAppReviewAsync();
        }
    }

    private ScanErrorView CreateErrorView(bool isWarn)
    {
        // isWarn is true only for a failed reply that is not a 404; connectivity, auth, read and
        // exception errors pass false.
        return new ScanErrorView(_logger, this, _externalBrowser, _mapService, _apiService, isWarn, _claimPrizesService, _configService, _internetConnectivity);
    }

    private void ShowResult(View view)
    {
        // Any shown result sets state Result, which ends LookingUp and keeps OnAppearing from
        // reopening the scanner.
        _scannerLayer.IsVisible = false;
        _resultHolder.Content = view;
        _resultHolder.IsVisible = true;
        _state = ScanState.Result;
    }

    private void ShowScanningOff(string title, string message, bool showSettingsButton)
    {
        _scanningOffView.UpdateText(title, message, showSettingsButton);
        _scannerLayer.IsVisible = false;
        _resultHolder.Content = _scanningOffView;
        _resultHolder.IsVisible = true;
        // State Off makes the next OnAppearing run the checks again.
        _state = ScanState.Off;
    }

    private async Task<bool> IsCameraAllowedAsync()
    {
        try
        {
            var status = await Permissions.CheckStatusAsync<Permissions.Camera>();
            // The prompt appears only when the permission is not already granted, so a player who
            // allowed the camera sees none.
            if (status != PermissionStatus.Granted)
            {
                status = await Permissions.RequestAsync<Permissions.Camera>();
            }
            return status == PermissionStatus.Granted;
        }
        catch (Exception ex)
        {
            // Where the platform offers no permission check the scanner view asks for the camera
            // itself.
            _logger.LogException(ex, nameof(IsCameraAllowedAsync));
            return true;
        }
    }

    private async Task CloseHelpPageAsync()
    {
        // Pops the top modal only when the help page is on the modal stack. The field is cleared
        // either way, so ShowHelpPageAsync can build a new page.
        if (_helpPage != null && Navigation.ModalStack.Contains(_helpPage))
        {
            await Navigation.PopModalAsync();
        }
        _helpPage = null;
    }

    private async Task ShowOnMyLotteryTabAsync(Page page)
    {
        // Resetting first leaves the Scan tab at Start, so returning to it reopens the scanner.
        // The page is then pushed on the My Lottery tab after switching to it.
        ResetView();
        await Shell.Current.GoToAsync("///mylottery");
        await Shell.Current.Navigation.PushAsync(page);
    }
}
