/*
 * Shows the details of one scratch game chosen through the Shell "id" query parameter. When Shell
 * assigns GameId, LoadGameDetails finds the game, binds a details model built from its config, and
 * fills or hides the image list and the winner-story tout. Tap handlers open the second-chance
 * draw list, open the game's help page in an external browser, or filter the map to this game and
 * switch to it. Every handler reads _gameModel, so it needs GameId to have been set first.
 */
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.SecondChancePages;
using MAUIPrototype.ViewModel;
using MAUIPrototype.Views.Games;
using MAUIPrototype.Views;

namespace MAUIPrototype.Pages;

[QueryProperty(nameof(GameId), "id")]
public partial class ScratchGameDetails : TrackContentPage
{
    ScratchListDisplayModel _gameModel;
    private readonly IWinnerStoryService _storyService;
    private readonly ISecondChanceScanService _secondChanceScanService;
    private readonly IExternalBrowser _externalBrowser;

    private async void GoToSecondChance(object sender, TappedEventArgs args)
    {
        var page = new SecondChanceDrawListPage(_secondChanceScanService);
        await Shell.Current.Navigation.PushAsync(page);
    }

    private async void GoToGameDetails(object sender, TappedEventArgs args)
    {
        // HelpUrl wins; PrizeChartUrl is used only when HelpUrl is null, so an empty HelpUrl is
        // still passed on.
        string url = _gameModel._gameConfig.HelpUrl ?? _gameModel._gameConfig.PrizeChartUrl;
        await _externalBrowser.OpenPageAsync(url);
    }

    private async void GoToFilteredMap(object sender, TappedEventArgs args)
    {
        var mapModel = Helpers.ServiceHelper.GetService<MapPageDisplayModel>();
        FilterViewModel filters = new FilterViewModel()
        {
            GameTab = TabName.Scratch,
            SelectedGame = _gameModel._gameConfig,
            RetailerFilter = GamesFilterView.GetGameSpecificFilter(TabName.Scratch, _gameModel._gameConfig),
        };

        // The map update runs on the main thread and is awaited, so the filter is applied before
        // the route change below.
        await MainThread.InvokeOnMainThreadAsync(async () =>
        {
            await mapModel.UpdateMapFromDetails(filters);
        });

        await Shell.Current.GoToAsync("///map");
    }

    public ScratchGameDetails(
        StoryCarouselViewModel storyCarouselViewModel,
        IWinnerStoryService winnerService,
        ISecondChanceScanService secondChanceScanService,
        IExternalBrowser externalBrowser)
        : base("ScratchGameDetailsPage")

    {
        _storyService = winnerService;
        _secondChanceScanService = secondChanceScanService;
        _externalBrowser = externalBrowser;
        InitializeComponent();
        // The carousel keeps its own binding context, so it is unaffected when LoadGameDetails
        // replaces the page's BindingContext.
        storyCarouselView.BindingContext = storyCarouselViewModel;
    }
    // Not "Id": Element.Id (a Guid) would make Shell's lookup of the query property ambiguous.
    public string GameId
    {
        set { LoadGameDetails(value); }
    }

    void LoadGameDetails(string Id)
    {
        //populate the display with the selected game properties
        var games = Helpers.ServiceHelper.GetService<IGameService>();
        // Ids are compared as exact strings, and the first match is taken if an id repeats.
        var vm = games.ScratchGames.Where(x => x.Id == Id).FirstOrDefault();
        _gameModel = vm;

        var fullModel = new ScratchDetailsDisplayModel(_gameModel._gameConfig);
        BindingContext = fullModel;

        // A null Images list gives a null Count, which fails this test, so the list stays visible
        // with a null ItemsSource.
        if (fullModel.Images?.Count == 0)
        {
            scratchImages.IsVisible = false;
        }
        else
        {
            scratchImages.ItemsSource = fullModel.Images;
        }

        // The story is found by a fixed name, not by the selected game, so every scratch game
        // shows the same latest story.
        var model = _storyService.GetLatestWinnerStoryByName("Scratch-its");
        if (model != null)
        {
            var story = new ToutDisplayModel(model);
            story.IsStandAlone = true;
            storyTout.BindingContext = story;
        }
        else
        {
            storyTout.IsVisible = false;
        }
    }
}
