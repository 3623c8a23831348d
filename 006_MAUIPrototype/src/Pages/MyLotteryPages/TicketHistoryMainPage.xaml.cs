/*
 * Shows the user's scanned ticket history split across three game tabs: Jackpots, Keno and
 * Scratch. The constructor builds a header, a three-column tab row and a TicketHistoryView that
 * receives most of the injected services, but it loads no data. Each time the page appears, it
 * fetches the full history and refreshes draw dates under a loading overlay, then selects the
 * Jackpots tab. Selecting a tab highlights only that label, clears the view's winner filters and
 * gives the view the subset of the cached history for that game type.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.ScanPages;
using MAUIPrototype.Views.History;
using Microsoft.Maui.Controls;

namespace MAUIPrototype.Pages.MyLotteryPages;

public partial class TicketHistoryMainPage : TrackContentPage
{
    App? _App = Microsoft.Maui.Controls.Application.Current as App;
    private readonly IPersistenceService _persistenceService;
    private readonly ITicketScanService _ticketScanService;
    private readonly IExternalBrowser _externalBrowser;
    private readonly ILogger _logger;
    private readonly IConfigService _configService;

    private readonly IScanDisplayUserInterface _scanDisplayUserInterface;
    private readonly ICelebrationVideoService _celebrationVideoService;
    private readonly ISecondChanceScanService _secondChanceScan;
    private readonly IClaimPrizesService _claimPrizeService;
    private readonly IInternetConnectivity _internetConnectivity;

    private readonly LegacyGamesHeaderLabel _jackpotsLabel;
    private readonly LegacyGamesHeaderLabel _kenoLabel;
    private readonly LegacyGamesHeaderLabel _scratchLabel;

    /// <summary>
    /// A new list is built on each access. It is used only to reset the highlight on all three
    /// tabs.
    /// </summary>
    private List<LegacyGamesHeaderLabel> GamesToolbar =>
		new() { _jackpotsLabel, _kenoLabel, _scratchLabel };


   

    /// <summary>
    /// This stays null until the first OnAppearing load finishes. A tab tap before then passes null
    /// to the view, because the ?. chain gives null instead of an empty list.
    /// </summary>
    private IList<TicketHistoryDisplayModel>? _fullTicketHistory;

    private readonly TicketHistoryView _ticketHistoryList;

    public TicketHistoryMainPage(ILogger logger, IPersistenceService persistenceService, ScanDisplayInfoPage scanDisplayUserInterface, ITicketScanService ticketScanService, ICelebrationVideoService celebrationVideoService, IExternalBrowser externalBrowser, IConfigService configService, ISecondChanceScanService secondChanceScan, IAccountService accountService, ISecondChanceUXService uxService, IClaimPrizesService claimPrizes, IInternetConnectivity internetConnectivity) : base("TicketHistoryMainPage")
    {
        _externalBrowser = externalBrowser;
		_scanDisplayUserInterface = scanDisplayUserInterface;
		_persistenceService = persistenceService;
        _ticketScanService = ticketScanService;
		_logger = logger;
		_celebrationVideoService = celebrationVideoService;
		_configService = configService;
        _secondChanceScan = secondChanceScan;
        _claimPrizeService = claimPrizes;
        _internetConnectivity = internetConnectivity;
        Title = "Scanned Ticket History";
        CustomFontLabel scannedTicketHeader = new CustomFontLabel(14)
        {
            Text = "Your Scans".ToUpper(ConfigurationHelper.CultureInfo!),
            BackgroundColor = Colors.White,
            CharacterSpacing = 3,
            HorizontalTextAlignment = TextAlignment.Start,
            Padding = new(15, 10, 0, 10)
        };

        _jackpotsLabel = new LegacyGamesHeaderLabel("Jackpots", TabName.Jackpot);
        // Each label gets its own recognizer, and that recognizer routes to OnTabTapped with the
        // tapped label as the sender.
        _jackpotsLabel.GestureRecognizers.Add(GetTapGestureRecognizer());

        _kenoLabel = new LegacyGamesHeaderLabel("Keno", TabName.Keno);
        _kenoLabel.GestureRecognizers.Add(GetTapGestureRecognizer());

        _scratchLabel = new LegacyGamesHeaderLabel("Scratch", TabName.Scratch);
        _scratchLabel.GestureRecognizers.Add(GetTapGestureRecognizer());

        // Three equal star columns split the width into thirds, one per game tab.
        Grid tabHeader = new Grid()
        {
            ColumnDefinitions =
            {
                new ColumnDefinition{  Width = GridLength.Star },
                new ColumnDefinition{  Width = GridLength.Star },
                new ColumnDefinition{  Width = GridLength.Star }
            },
            BackgroundColor = Colors.Black,
            HorizontalOptions = LayoutOptions.Fill,
            Padding = new Thickness(5, 15, 5, 0)
        };

        tabHeader.Add(_jackpotsLabel,0,0);
        tabHeader.Add(_kenoLabel,1,0);
        tabHeader.Add(_scratchLabel,2,0);


        // The view receives this page and the shared services. The ScanDisplayInfoPage injected
        // above is passed in through its IScanDisplayUserInterface field.
        _ticketHistoryList = new TicketHistoryView(this, _logger, _persistenceService, _scanDisplayUserInterface, _ticketScanService, _celebrationVideoService, _externalBrowser, _configService, accountService, uxService, _claimPrizeService, _internetConnectivity)
        {
            VerticalOptions = LayoutOptions.Fill,
        };

        // The header and tab rows size to their content, and the history list takes all the
        // remaining height.
        Grid mainLayout = new Grid()
        {
            VerticalOptions = LayoutOptions.Fill,
            RowSpacing = 0,
            RowDefinitions =
            {
                new RowDefinition{  Height = GridLength.Auto },
                new RowDefinition{  Height = GridLength.Auto },
                new RowDefinition{  Height = GridLength.Star }
            }
        };
        mainLayout.Add(scannedTicketHeader, 0, 0);
        mainLayout.Add(tabHeader, 0, 1);
        mainLayout.Add(_ticketHistoryList, 0,2);

        Content = mainLayout;
    }


    private TapGestureRecognizer GetTapGestureRecognizer()
    {
        var tab = new TapGestureRecognizer();
        // For a TapGestureRecognizer, the Tapped sender is the view it is attached to, which here
        // is one of the three header labels.
        tab.Tapped += (s, e) => OnTabTapped(s);
        return tab;
    }

    /// <summary>
    /// The history reloads on every appearance, so newly scanned tickets show up, and the selection
    /// goes back to Jackpots each time.
    /// </summary>
    protected async override void OnAppearing()
    {
        base.OnAppearing();
        await ShowLoadingOverlayAsync("Loading...", async () =>
        {
            // The full history is fetched before the draw dates are refreshed, and both finish
            // before a tab is populated from the cache.
            _fullTicketHistory = await _ticketScanService.GetNewFormatTicketHistoryAsync();
            await _secondChanceScan.UpdateDrawDatesFromLocalAsync();
            // This reuses the tap path with the Jackpots label, just as if the user had tapped it.
            OnTabTapped(_jackpotsLabel);
        });
    }

   

    public Label GamesTabLabel(string text)
    {
        return new Label()
        {
            Text = text.ToUpper(ConfigurationHelper.CultureInfo!),
            HorizontalTextAlignment = TextAlignment.Center,
            TextColor = Colors.White,
            FontSize = 16,
            HorizontalOptions = LayoutOptions.Center,
        };

    }


    private void FilterTicketHistory()
    {
    }

    public void OnTabTapped(object sender)
    {
        // The sender must be a LegacyGamesHeaderLabel. Any other value becomes null and throws at
        // the ! dereference below.
        var button = sender as LegacyGamesHeaderLabel;

        // Every tab is cleared before the chosen one is set, so exactly one tab ends up
        // highlighted.
        foreach (var tab in GamesToolbar)
        {
            tab.ToggleSelected(false);
        }

        button!.ToggleSelected(true);

        // Winner filters are cleared before repopulating, so each tab starts unfiltered.
        _ticketHistoryList.ClearWinnerFilters();
        // Each case filters the cached list by one flag and passes a display label. For example,
        // on Keno only the entries with IsKeno set reach the view, and the list is titled Keno.
        switch (button.Name)
        {
            case TabName.Jackpot:
                _ticketHistoryList.PopulateTicketHistory(_fullTicketHistory?.Where(x => x.IsDrawGame).ToList(), "Jackpot");
                break;
            case TabName.Keno:
                _ticketHistoryList.PopulateTicketHistory(_fullTicketHistory?.Where(x => x.IsKeno).ToList(), "Keno");
                break;
            case TabName.Scratch:
                _ticketHistoryList.PopulateTicketHistory(_fullTicketHistory?.Where(x => x.IsScratch).ToList(), "Scratch-it");
                break;
            // An unmatched Name leaves the list as it was, but the highlight has already moved and
            // the filters are already cleared.
            default:
                return;
        }
    }
}
