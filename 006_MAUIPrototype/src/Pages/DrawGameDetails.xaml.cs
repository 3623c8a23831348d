/*
 * Shows the details of one draw game, chosen by the "name" query parameter: setting Name starts an
 * asynchronous load that finds the game in the game service, binds a display model and adjusts the
 * layout for raffle and cash pop games. The load stores the game's config item, which the tap
 * handlers later read to open past results, the game's web page or a filtered retailer map. Past
 * results pages are kept and reused across taps rather than rebuilt each time.
 */
using System.Threading.Tasks;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.GamesPages;
using MAUIPrototype.ViewModel;

namespace MAUIPrototype.Pages;

[QueryProperty(nameof(Name), "name")]
public partial class DrawGameDetails : TrackContentPage
{
    /// <summary>
    /// Holds one past results page per game config name, created on the first tap for that game and
    /// reused afterwards.
    /// </summary>
    private readonly Dictionary<string, PastResultsWithSpecialNumber>
        _specialNumbersPastResultsFactory = new();

    /// <summary>
    /// Set only when LoadGameDetails finds a matching game; every tap handler reads it.
    /// </summary>
    private DrawGameConfigItem _gameConfigItem;
    private NormalPastResultsPage _normalPastResultsPage;

    private DrawGameDetailDisplayModel _drawGameDetailDisplayModel;
    private IGameService _gameService;
    private IExternalBrowser _externalBrowser;
    private readonly IWinnerStoryService _storyService;

    public string Name
    {
        // The returned task is discarded, so the setter returns at once while loading continues in
        // the background.
        set => _ = LoadGameDetails(value);
    }

    public DrawGameDetails(
        StoryCarouselViewModel storyCarouselViewModel,
        IWinnerStoryService winnerStoryService,
        IGameService gameService,
        IExternalBrowser externalBrowser)
        :base("DrawGameDetailsPage")
    {
        _storyService = winnerStoryService;
        _gameService = gameService;
        _externalBrowser = externalBrowser;
        InitializeComponent();
        storyCarouselView.BindingContext = storyCarouselViewModel;
    }

    private async Task LoadGameDetails(string name)
    {
        if (_gameService == null)
        {
            return;
        }

        // A game matches if either its own Name or its config's Name equals the query value; if
        // several match, the first in DrawGames wins.
        var gameItem = _gameService.DrawGames
            .Where(x => x.Name.EqualsIgnoreCase(name) || x._gameConfig.Name.EqualsIgnoreCase(name))
            .FirstOrDefault();
        if (gameItem == null)
        {
            return;
        }

        _gameConfigItem = gameItem._gameConfig;
        _drawGameDetailDisplayModel = new DrawGameDetailDisplayModel(gameItem._gameConfig, gameItem._resultModel);
        BindingContext = _drawGameDetailDisplayModel;

        // Raffles have no normal draw results, so that stack and the past results button are
        // hidden and the remaining ticket count is shown instead.
        if (_drawGameDetailDisplayModel.IsRaffle)
        {
            normalResultsStack.IsVisible = false;
            pastResultsButton.IsVisible = false;
            ticketsRemainingSpan.Text = _gameService.RaffleTicketsRemaining();
        }

        if (_drawGameDetailDisplayModel.IsCashpop)
        {
            // Awaited first so that LatestCashPop is filled before the cash pop view is bound to
            // it below.
            await GetLatestCashPop();

            resultsLabel.IsVisible = false;
            normalResultsStack.IsVisible = false;
            cashPopResultView.BindingContext = _drawGameDetailDisplayModel.LatestCashPop;
            cashPopResultView.IsVisible = true;
        }

        // With no "Jackpot" winner story, the tout is hidden instead of being shown unbound.
        var jackpotStory = _storyService.GetLatestWinnerStoryByName("Jackpot");
        if(jackpotStory != null) {
            var jackpotMap = new ToutDisplayModel(jackpotStory);
            jackpotMap.IsStandAlone = true;
            storyTout.BindingContext = jackpotMap;
        }
        else {
            storyTout.IsVisible = false;
        }
    }

    private async Task GetLatestCashPop()
    {
        var cashpop = await _gameService.GetLatestCashPopResults();
        _drawGameDetailDisplayModel.LatestCashPop = cashpop;
    }

    private async void PastResultButtonClickedAsync(object sender, EventArgs e)
    {
        // Special-number games use their own page type, cached by config name; other games share a
        // single normal past results page.
        if (_gameConfigItem.HasSpecialNumber)
        {
            if (!_specialNumbersPastResultsFactory.TryGetValue(_gameConfigItem.Name,
                    out var pastResultsPage))
            {
                pastResultsPage = new PastResultsWithSpecialNumber(_gameService);
                _specialNumbersPastResultsFactory.Add(_gameConfigItem.Name, pastResultsPage);
            }

            // Preload runs before every push, including for a cached page, so the page always gets
            // the current game's config.
            pastResultsPage.Preload(_gameConfigItem);
            await this.SafePushAsync(pastResultsPage, false, true);
        }
        else
        {
            // Built on the first tap and reused; the page is transient and shows one game, so the
            // first template always fits.
            var dataTemplate = _gameConfigItem.IsCashpop
                ? new DataTemplate(typeof(Views.Games.CashPopPastResultView))
                : new DataTemplate(typeof(Views.Games.PastResultsCustomCell));
            _normalPastResultsPage ??= new NormalPastResultsPage(_gameService, dataTemplate);
            _normalPastResultsPage.Preload(_gameConfigItem);
            await this.SafePushAsync(_normalPastResultsPage, false, true);
        }
    }

    private async void GoToGameDetails(object sender, TappedEventArgs e)
    {
        // The browser opens only when the game has a non-empty Url; otherwise the tap does
        // nothing.
        if (!string.IsNullOrEmpty(_gameConfigItem.Url))
        {
            await _externalBrowser.OpenPageAsync(_gameConfigItem.Url, null);
        }
    }

    private async void GoToFilteredMap(object sender, TappedEventArgs args)
    {
        var mapModel = ServiceHelper.GetService<MapPageDisplayModel>();
        var filter = new FilterViewModel
        {
            GameTab = TabName.Jackpot,
            SelectedGame = _gameConfigItem,
            RetailerFilter = Views.Games.GamesFilterView.GetGameSpecificFilter(TabName.Jackpot, _gameConfigItem),
        };
        // The map is updated with the Jackpot-tab filter on the main thread and awaited, so the
        // map already holds the filter when navigation to the absolute "///map" route happens.
        await MainThread.InvokeOnMainThreadAsync(async ()
            => await mapModel.UpdateMapFromDetails(filter));
        await Shell.Current.GoToAsync("///map");
    }
}
