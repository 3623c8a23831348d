/*
 * Builds the scratch game tab: a one-cell grid holding a ScratchGameListView whose header is the
 * base view's TopLayout, fed by five sort options whose list providers are wired in the
 * constructor. SortByIndex is the central refresh. It reloads the service's filtered list when
 * that list is empty, runs the provider chosen by the picker's index, narrows the result by the
 * selected ticket prices, and shows either that result or an empty list. A count of viewed game
 * details is persisted as a string under a fixed key.
 */
using MAUIPrototype.Extensions;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages;
using MAUIPrototype.Helpers;

namespace MAUIPrototype.Views.Games;

public class ScratchGameTabView : ScratchVideoBasePageView<ScratchListDisplayModel>
{
    private const string ScratchGameCountPersistKey = "EVBEDEX_ScratchGameCount";
    private const int SurveyTriggerValue = 4;
    private const string TakeSurveyPromptTitle = "Take a Survey?";
    private const string DefaultSurveyPromptMessage =
        "Would you like to share your opinion with the Renberex Lottery by taking a brief survey?";

    private const string GameTypeName = "Scratch-It";
    private const string HighToLowSortText = "Highest to lowest";

    private List<ScratchListDisplayModel>? _currentDataList;
    private readonly IGameService? _scratchGameService;

    private readonly Grid _mainLayout;

    private readonly StackLayout ScratchPromo;

    private int? _currentSortIndex;

    /// <summary>
    /// Unset or whitespace values read as 0. Text that fails TryParse also reads as 0. Any
    /// exception, including one from the culture-specific Parse, is logged and yields 0.
    /// </summary>
    private int ScratchGameDetailsViewedCount
    {
        get
        {
            try
            {
                var countString = PersistenceService.ReadFromProperties(ScratchGameCountPersistKey);
                return string.IsNullOrWhiteSpace(countString)
                    ? 0
                    : int.TryParse(countString, out var count) ? int.Parse(countString, Helpers.ConfigurationHelper.CultureInfo) : 0;
            }
            catch (Exception exception)
            {
                Logger.LogException(exception, "scratch game count read");
                return 0;
            }
        }
        // Written with the same configured culture the getter parses with, so a stored value reads
        // back as the same number.
        set => PersistenceService.PersistToProperties(
            ScratchGameCountPersistKey,
                value.ToString(Helpers.ConfigurationHelper.CultureInfo));
    }

    /// <summary>
    /// The array is static and shared, but the constructor reassigns each GetList, so the providers
    /// belong to the most recently built view. SortByIndex indexes this array by the picker's
    /// selected index, so the order of entries matters.
    /// </summary>
    private static readonly SortByDisplay<ScratchListDisplayModel>[] _sortOptions = new[]
       {
            new SortByDisplay<ScratchListDisplayModel>()
            {
                Name = "Top Prizes Remaining (high to low)",
                SortBy = SortBy.Down,
                SortText = HighToLowSortText
            },
            new SortByDisplay<ScratchListDisplayModel>()
            {
                Name="Favorite Games",
                SortBy = SortBy.None
            },
            new SortByDisplay<ScratchListDisplayModel>()
            {
                Name="Top Prize (high to low)",
                SortBy = SortBy.Down,
                SortText = HighToLowSortText
            },
            new SortByDisplay<ScratchListDisplayModel>()
            {
                Name="Ticket Price (low to high)",
                SortBy = SortBy.Up,
                SortText = "Lowest to highest"
            },
            new SortByDisplay<ScratchListDisplayModel>()
            {
                Name="Ticket Name",
                SortBy = SortBy.Up,
                SortText = "A-Z"
            }
        };

    public ScratchGameTabView(
        IGameService scratchGameService,
        ILogger logger,
        IExternalBrowser externalBrowser,
        IPersistenceService persistenceService,
        IFavoritesService favoritesService,
        GamesPage parent)
        : base(logger, externalBrowser, persistenceService, favoritesService, parent, _sortOptions,
            GameTypeName)
    {
        _scratchGameService = scratchGameService;

        _mainLayout = new Grid()
        {
            VerticalOptions = LayoutOptions.Fill,
            ColumnDefinitions =
            {
                new ColumnDefinition {
                    Width = new GridLength(1, GridUnitType.Star)
                },
            },
            RowDefinitions =
            {
                new RowDefinition
                {
                    Height = new GridLength(1, GridUnitType.Star)
                }
            }
        };
        // The null-conditional chain yields null when the service or its filtered list is missing,
        // and SortByIndex shows an empty list in that case.
        _sortOptions[0].GetList = () => _scratchGameService?.FilteredScratchGamesList?
                .OrderByDescending(a => a._gameConfig.TopPrizesRemaining);

        // Favorites ignore the filtered list and come from the full game list.
        _sortOptions[1].GetList = () => GetFavoritedGames();

        _sortOptions[2].GetList = () => _scratchGameService?.FilteredScratchGamesList?
                .OrderByDescending(a => a._gameConfig.TopPrize);

        _sortOptions[3].GetList = () => _scratchGameService?.FilteredScratchGamesList?
                .OrderBy(a => a.TicketCost);

        _sortOptions[4].GetList = () => _scratchGameService?.FilteredScratchGamesList?
                .OrderBy(a => a._gameConfig.Name);

        SetUpPriceFilters(SortByIndex);

        GamesListView = new ScratchGameListView();
        // This is the unsorted filtered list, and it stays in place until SortByIndex first runs.
        GamesListView.ItemsSource = _scratchGameService.FilteredScratchGamesList;

        _mainLayout.Add(GamesListView, 0, 0);
        // The sort and filter controls sit in the list header, so they scroll together with the
        // games.
        GamesListView.Header = TopLayout;
        Content = _mainLayout;
    }

    /// <summary>
    /// Favorites are matched case-insensitively by id, in favorites order, and ids with no matching
    /// game are skipped. For example, favorites "A" and "x" against games "a", "B" give [a]. When
    /// nothing matches, the default favorites message is shown and null is returned, which
    /// SortByIndex turns into an empty list.
    /// </summary>
    private List<ScratchListDisplayModel>? GetFavoritedGames()
    {
        List<ScratchListDisplayModel> favoritedGames = new();
        foreach (var favGame in FavoritesService.CurrentFavoriteScratchGames)
        {
            var matchingGame = _scratchGameService?.ScratchGames?.FirstOrDefault(a => a.Id.EqualsIgnoreCase(favGame.GameId));
            if (matchingGame is not null)
            {
                favoritedGames.Add(matchingGame);
            }
        }

        if (!favoritedGames.Any())
        {
            ShowDefaultFavorites(TopLayout);
            return null;
        }

        return favoritedGames;
    }

    protected override void SortByIndex()
    {
        // A null or empty filtered list triggers a refetch from the service before any sort runs.
        if ((_scratchGameService!.FilteredScratchGamesList is null) ||
            (_scratchGameService.FilteredScratchGamesList.Count == 0))
        {
            _scratchGameService.GetFilteredScratchGamesLists();
        }

        base.SortByIndex();
        _currentSortIndex = CustomPicker.SelectedIndex;
        // Yields null when the option has no provider.
        var sortedList = _sortOptions[CustomPicker.SelectedIndex].GetList?.Invoke();
        var selectedPriceFilters = _scratchPriceFilterView.SelectedFilters;
        // An empty selection means no price filter. With {1, 5} selected, only tickets costing 1
        // or 5 remain.
        if (selectedPriceFilters.Count > 0)
        {
            sortedList = sortedList?.Where(a => selectedPriceFilters.Contains(a.TicketCost));
        }

        // An empty result gets a fresh empty source and returns early, so any empty favorites
        // message in TopLayout stays visible.
        if (sortedList is null || !sortedList.Any())
        {
            GamesListView.ItemsSource = new List<ScratchListDisplayModel>();
            return;
        }

        RemoveEmptyFavoritesLabel(TopLayout);
        // The list is materialized once so the lazy sort and filter are not re-run whenever the
        // list view enumerates its source.
        _currentDataList = sortedList.ToList();
        GamesListView.ItemsSource = _currentDataList;
    }

    /// <summary>
    /// Public entry point for callers to reapply the current sort and price filters.
    /// </summary>
    public void UpdateViews()
    {
        SortByIndex();
    }
}
