/*
 * Shows a winning scan result as a modal page over a looping celebration video, with result text,
 * an action button, an optional scan-again button, a claims link and a close image. The
 * constructor only builds the layout. PreloadDataAsync must then be given the ticket: it fills the
 * text, sets the action button to the email claims form for big winners or the retailer map
 * otherwise, loads the video, and applies light or dark tinting. While visible, the page registers
 * itself as App.WinDisplay and plays the video; it clears the registration and stops the video
 * when it disappears. Most exit paths tell IScanDisplayUserInterface the win page is closed. When
 * the page was not opened from history, closing it returns to the scanner.
 */
using CommunityToolkit.Maui.Views;
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.ScanModels;
using MAUIPrototype.Pages.MyLotteryPages;
using MAUIPrototype.Services;
using MAUIPrototype.Views;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;

namespace MAUIPrototype.Pages.ScanPages;

public class ScanWinPage : TrackContentPage, IWinDisplay
{
    private const string AlreadyShownPhotoMsg = "EVBEDEX_AlreadyShowPhotoMsg";
    private const int CongratsFontSize = 36;
    private const string BigWinnerActionText = "EMAIL CLAIMS FORM";
    private const string NormalWinnerActionText = "FIND A RETAILER";

    private readonly ILogger _logger;
    /// <summary>
    /// Three result lines. The constructor sizes them 36, 32 and 28 points, and the third is hidden
    /// when its message is blank.
    /// </summary>
    private readonly CustomFontLabel[] _resultLabels = new CustomFontLabel[3];
    private readonly IScanDisplayUserInterface _scanDisplayUserInterface;
    private readonly ICelebrationVideoService _celebrationVideoService;
    private readonly IClaimPrizesService _claimPrizeService;
    private readonly IInternetConnectivity _internetConnectivity;
    private readonly CustomFontLabel _gameNameLabel;
    private readonly Image _closeButton;
    private readonly MediaElement _videoPlayer;
    private readonly EmailClaimFormView _emailClaimFormView;
    private readonly TappableCustomFontLabel _claimsLink;
    private readonly CustomButton _scanAgainButton;
    private readonly CustomButton _winActionButton;
    /// <summary>
    /// Guards _processingClaimsLink so that repeated taps on the claims link start only one
    /// navigation.
    /// </summary>
    private readonly object _claimsLinkLock = new();
    private ScannedTicketResponse _scannedTicket;
    private MediaSource _videoSource;
    /// <summary>
    /// When true, no scan-again button is created, and closing the page does not reset or reopen
    /// the scanner.
    /// </summary>
    private readonly bool _showingFromHistoryPage;
    private bool _processingClaimsLink;

    public ScanWinPage(
        ILogger logger,
        IPersistenceService persistenceService,
        IScanDisplayUserInterface scanDisplayUserInterface,
        ITicketScanService ticketScanService,
        ICelebrationVideoService celebrationVideoService,
        IExternalBrowser externalBrowser,
        IConfigService configService,
        IAccountService accountService,
        IClaimPrizesService claimPrizesService,
        IInternetConnectivity internetConnectivity,
        bool showingFromHistoryPage = false)
        : base("ScanWinPage", null)
    {
        _scanDisplayUserInterface = scanDisplayUserInterface;
        _logger = logger;
        _celebrationVideoService = celebrationVideoService;
        _claimPrizeService = claimPrizesService;
        _internetConnectivity = internetConnectivity;

        for (var i = 0; i < _resultLabels.Length; i++)
        {
            // For i = 0, 1, 2 the size is 36, 32, 28. "ResultX" is placeholder text until
            // PreloadDataAsync replaces it.
            _resultLabels[i] = CreateOverlayLabel("ResultX", CongratsFontSize - i * 4);
        }

        _closeButton = new Image
        {
            WidthRequest = 30,
            HeightRequest = 30,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Fill,
            Source = "close.png",
            Margin = new Thickness(0)
        };

        var gestureRecognizer = new TapGestureRecognizer();
        // Tapping the close image runs the same flow as scanning again.
        gestureRecognizer.Tapped += async (s, e) => await ScanAgainButtonTappedAsync(s);
        _closeButton.GestureRecognizers.Add(gestureRecognizer);

        _emailClaimFormView = new EmailClaimFormView(ticketScanService, this, accountService)
        {
            IsVisible = false
        };

        // Starts with the retailer text. PreloadDataAsync switches it for big winners, and
        // OnWinnerActionAsync branches on that text.
        _winActionButton = CreateWinnerOverlayButton(NormalWinnerActionText, !showingFromHistoryPage);
        _winActionButton.Clicked += async (s, e) => await OnWinnerActionAsync();
        _winActionButton.HorizontalOptions = LayoutOptions.Fill;

        // Two equal rows: the scan-again button goes in row 0 when it exists, and the action
        // button always goes in row 1.
        var buttonLayout = new Grid()
        {
            HorizontalOptions = LayoutOptions.Center,
            Margin = new Thickness(10, 5, 10, 0),
            VerticalOptions = LayoutOptions.End,
            RowSpacing = 10,
            Padding = new Thickness(0),
            RowDefinitions =
            {
                new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
            }
        };

        buttonLayout.Add(_winActionButton, 0, 1);
        _showingFromHistoryPage = showingFromHistoryPage;

        if (!showingFromHistoryPage)
        {
            // Exists only outside history mode. Otherwise it stays null, which is why other code
            // checks it before use.
            _scanAgainButton = CreateWinnerOverlayButton("SCAN ANOTHER TICKET", !showingFromHistoryPage);
            _scanAgainButton.Clicked += async (s, e) =>
            {
                // Disabled for the whole async flow so that repeated taps cannot start overlapping
                // navigations.
                _scanAgainButton.IsEnabled = false;
                await ScanAgainButtonTappedAsync(null);
                _scanAgainButton.IsEnabled = true;
            };
            _scanAgainButton.HorizontalOptions = LayoutOptions.Start;
            AutomationProperties.SetName(_scanAgainButton, _scanAgainButton.Text);
            buttonLayout.Add(_scanAgainButton, 0, 0);
        }

        _claimsLink = new TappableCustomFontLabel(16, true, Colors.White, ClaimsLinkTappedAsync)
        {
            Text = "Claim Prize Information",
            HorizontalOptions = LayoutOptions.Center,
            Margin = new Thickness(0, 0, 0, 0)
        };

        AutomationProperties.SetName(_claimsLink, "Claim Prize Information Link");

        _gameNameLabel = CreateOverlayLabel("Game", 28);
        _gameNameLabel.VerticalOptions = LayoutOptions.End;

        // Child order matters: the video is first so it draws behind everything, and the email
        // form is last so it covers the page. Children[1] and Children[2] are addressed by index
        // below.
        var overlayStackLayout = new AbsoluteLayout
        {
            Children =
            {
                (_videoPlayer = new MediaElement()
                {
                    ShouldAutoPlay = true,
                    ShouldLoopPlayback = true,
                    ShouldShowPlaybackControls = false,
                    VerticalOptions = LayoutOptions.Fill,
                    Aspect = Aspect.Fill
                }),

                new StackLayout
                {
                    Opacity = 1,
                    Orientation = StackOrientation.Vertical,
                    Spacing = 10,
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Children = { _resultLabels[0], _resultLabels[1], _resultLabels[2], _gameNameLabel }
                },              

                new StackLayout
                {
                    Children =
                    {
                        buttonLayout,
                        _claimsLink
                    },
                    VerticalOptions = LayoutOptions.End,
                    HorizontalOptions = LayoutOptions.Center,
                    Margin = new Thickness(0, 0, 0, 40),
                    Padding = new Thickness(0),
                    Spacing = 35
                },

                _closeButton,
                _emailClaimFormView
            }
        };

        // With AbsoluteLayoutFlags.All, the bounds are proportions of the page, so (0, 0, 1, 1)
        // makes the video fill it.
        AbsoluteLayout.SetLayoutFlags(_videoPlayer, AbsoluteLayoutFlags.All);
        AbsoluteLayout.SetLayoutBounds(_videoPlayer, new Rect(0, 0, 1, 1));

        // Children[1] is the result-text stack and Children[2] is the button stack. Reordering the
        // children would apply these bounds to the wrong views.
        overlayStackLayout.SetLayoutBounds(overlayStackLayout.Children[1], new Rect(0.1, 0.15, 1, 0.50));
        overlayStackLayout.SetLayoutFlags(overlayStackLayout.Children[1], AbsoluteLayoutFlags.All);

        overlayStackLayout.SetLayoutBounds(overlayStackLayout.Children[2], new Rect(0.1, 0.80, 1, 1));
        overlayStackLayout.SetLayoutFlags(overlayStackLayout.Children[2], AbsoluteLayoutFlags.All);

        AbsoluteLayout.SetLayoutBounds(_closeButton, new Rect(0.0, 0.0, 0.95, 0.1));
        AbsoluteLayout.SetLayoutFlags(_closeButton, AbsoluteLayoutFlags.All);

        // The email claim form covers the whole page but stays hidden until
        // ShowEmailClaimMessage(true).
        AbsoluteLayout.SetLayoutBounds(_emailClaimFormView, new Rect(0, 0, 1, 1));
        AbsoluteLayout.SetLayoutFlags(_emailClaimFormView, AbsoluteLayoutFlags.All);

        Content = overlayStackLayout;
        Shell.SetPresentationMode(this, PresentationMode.ModalAnimated);
    }

    /// <summary>
    /// The scanner view is reset before the modal is popped, and the pop happens only if a modal is
    /// present. The scan page is reopened afterwards, unless the page came from history.
    /// </summary>
    private async Task ScanAgainButtonTappedAsync(object o)
    {
        _scanDisplayUserInterface.ToggleShowingWinPage(false);
        if (!_showingFromHistoryPage)
        {
            _scanDisplayUserInterface.ResetView();
        }

        if (Navigation.ModalStack.Count > 0)
        {
            await Navigation.PopModalAsync();
        }

        if (!_showingFromHistoryPage)
        {
            await _scanDisplayUserInterface.ShowScanPageAsync();
        }
    }

    private async Task ClaimsLinkTappedAsync()
    {
        // Only the first tap sets the flag and continues; later taps return until the flag is
        // cleared after navigation.
        lock (_claimsLinkLock)
        {
            if (_processingClaimsLink)
            {
                return;
            }
            _processingClaimsLink = true;
        }

        _scanDisplayUserInterface.ToggleShowingWinPage(false);
        await Navigation.PopModalAsync();
        _scanDisplayUserInterface.ResetView();
        _scanDisplayUserInterface.ClearScannerStatus();

        // The absolute route switches the shell to the My Lottery root, and a fresh
        // ClaimPrizesPage is then pushed onto it.
        await Shell.Current.GoToAsync($"///mylottery");
        var claimPrizesPage = new ClaimPrizesPage(_claimPrizeService, _internetConnectivity);
        await Shell.Current.Navigation.PushAsync(claimPrizesPage);
        _processingClaimsLink = false;
    }

    private async Task OnWinnerActionAsync()
    {
        // The branch depends on the button text set in PreloadDataAsync.
        if (_winActionButton.Text == BigWinnerActionText)
        {
            // Hides the buttons and shows the form overlay before the email request is sent.
            ShowEmailClaimMessage(true);
            await _emailClaimFormView.SendEmailRequestAsync();
        }
        else
        {
            // Closes the win page and clears the scanner state, then switches the shell to the map
            // route.
            _scanDisplayUserInterface.ToggleShowingWinPage(false);
            await Navigation.PopModalAsync();
            _scanDisplayUserInterface.ResetView();
            _scanDisplayUserInterface.ClearScannerStatus();
            await Shell.Current.GoToAsync($"///map");
        }
    }

    private void SetButtonsVisible(bool visible)
    {
        _winActionButton.IsVisible = visible;
        if (_scanAgainButton != null)
        {
            _scanAgainButton.IsVisible = visible;
        }
        _claimsLink.IsVisible = visible;
    }

    private CustomFontLabel CreateOverlayLabel(string text, int fontSize)
    {
        return new CustomFontLabel(12, true)
        {
            Text = text,

            FontSize = fontSize,
            TextColor = Colors.White,
            LineBreakMode = LineBreakMode.WordWrap,
            CenterAligned = true,

            HorizontalOptions = LayoutOptions.Center,
            Opacity = 1
        };
    }

    private CustomButton CreateWinnerOverlayButton(string text, bool showingTwoButtons)
    {
        // The helper picks one of three sizes to suit the device.
        var fontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(13, 15, 17);

        return new CustomButton(text, Colors.White, fontSize, 1.5f, 2)
        {
            TextColor = Colors.Black,
            BorderWidth = 0,
            Padding = new Thickness(10, 1),
            HorizontalOptions = LayoutOptions.Fill,
            HeightRequest = 40,
        };
    }

    /// <summary>
    /// Registers this page as App.WinDisplay while it is visible, and restarts the video every time
    /// it appears.
    /// </summary>
    protected override void OnAppearing()
    {
        (Application.Current as App).WinDisplay = this;
        RestartVideo();
        base.OnAppearing();
    }

    public void RestartVideo()
    {
        _videoPlayer.Play();
    }

    protected override void OnDisappearing()
    {
        (Application.Current as App).WinDisplay = null;
        _videoPlayer.Stop();
        base.OnDisappearing();
    }

    /// <summary>
    /// Must run before the page is shown. Every text, colour and video source here depends on the
    /// ticket.
    /// </summary>
    public async Task PreloadDataAsync(ScannedTicketResponse scannedTicket)
    {
        _scannedTicket = scannedTicket;

        _resultLabels[0].Text = _scannedTicket.ResultMsg1;
        _resultLabels[1].Text = _scannedTicket.ResultMsg2;
        _resultLabels[2].IsVisible = !string.IsNullOrWhiteSpace(_scannedTicket.ResultMsg3);
        _resultLabels[2].Text = _scannedTicket.ResultMsg3;

        _winActionButton.Text = scannedTicket.TicketResultType == ScannedTicketResultType.BigWinner ? BigWinnerActionText : NormalWinnerActionText;

        AutomationProperties.SetIsInAccessibleTree(_winActionButton, true);
        AutomationProperties.SetName(_winActionButton, _winActionButton.Text);

        // The service returns the video source and whether that video is light. Light videos get
        // black text and white-on-action-colour buttons.
        var (celebrationVideoSource, lightTheme) = _celebrationVideoService.GetCelebrationVideo(scannedTicket.TicketResultType == ScannedTicketResultType.BigWinner);
        _videoSource = celebrationVideoSource;
        _videoPlayer.Source = _videoSource;

        foreach (var label in _resultLabels)
        {
            label.TextColor = lightTheme ? Colors.Black : Colors.White;
        }

        // Left empty when the game name is missing or equals "Unknown".
        _gameNameLabel.Text = string.IsNullOrWhiteSpace(scannedTicket.GameName) || scannedTicket.GameName == "Unknown" ?
            string.Empty : "Playing " + scannedTicket.GameName;
        _gameNameLabel.TextColor = lightTheme ? Colors.Black : Colors.White;

        if (_scanAgainButton != null)
        {
            SetButtonTint(_scanAgainButton, lightTheme);
        }
        SetButtonTint(_winActionButton, lightTheme);
        
        _claimsLink.TextColor = lightTheme ? Colors.Black : Colors.White;
        _closeButton.Source = lightTheme ? "close_lightbkgrnd.png" : "close.png";

        // In accessibility mode, all three messages are read aloud in sequence, and the call waits
        // for speech to finish.
        if (MobileDeviceInfoService.IsAccessibilityModeOn) 
        {
            await TextToSpeech.Default.SpeakAsync($"{scannedTicket.ResultMsg1}. {scannedTicket.ResultMsg2}. {scannedTicket.ResultMsg3}");
        }
    }

    /// <summary>
    /// A light background gives white text on the action colour; a dark background gives black text
    /// on white.
    /// </summary>
    private static void SetButtonTint(CustomButton button, bool isLightBackground)
    {
        button.TextColor = isLightBackground ? Colors.White : Colors.Black;
        button.BackgroundColor = isLightBackground ? ResourceHelper.ActionColor : Colors.White;
    }

    protected override bool OnBackButtonPressed()
    {
        // The scan page is reopened without waiting, and the base back-button handling then runs.
        _scanDisplayUserInterface.ToggleShowingWinPage(false);
        if (!_showingFromHistoryPage)
        {
            _ = _scanDisplayUserInterface.ShowScanPageAsync();
        }
        return base.OnBackButtonPressed();
    }

    /// <summary>
    /// Hides the action buttons and claims link while an info message shows, and restores them when
    /// it is hidden.
    /// </summary>
    public void ShowInfoMessage(bool show)
    {
        SetButtonsVisible(!show);
    }

    public void ShowEmailClaimMessage(bool show)
    {
        // Swaps the buttons and the email form as a pair, so exactly one of them is visible.
        SetButtonsVisible(!show);
        _emailClaimFormView.IsVisible = show;
    }
}
