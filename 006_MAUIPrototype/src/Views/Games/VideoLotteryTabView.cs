/*
 * Presents the video lottery games as a list ordered by one of four sort options: payout from
 * highest, favorites, line price from lowest, and name from lowest. The constructor wires each
 * option's GetList delegate to the game service and passes SortByIndex to SetUpPriceFilters. It
 * then shows every game in the service's own order. SortByIndex, which UpdateVideoLotteryViews
 * also runs, reads the picker's selected index and fetches that option's list. It then either
 * replaces the list view's items or clears them when the option returns nothing.
 */
using System.Collections.ObjectModel;
using MAUIPrototype.Controls;
using MAUIPrototype.Extensions;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages;
using Microsoft.Maui.Layouts;

namespace MAUIPrototype.Views.Games;

public class VideoLotteryTabView : ScratchVideoBasePageView<VideoListDisplayModel>
{
  readonly IGameService _videoLotteryService;
  readonly IBudgetActivityService _budgetActivityService;
  readonly IGamingTimer _gamingTimer;
  readonly Grid _mainLayout;
  private List<VideoListDisplayModel> _currentDataList;
  private int? _currentSortIndex;
  /// <summary>
  /// One static array is shared by every instance. SortByIndex uses the picker's selected index
  /// directly as a position in this array, so the order of the entries decides which option each
  /// index runs.
  /// </summary>
  static readonly SortByDisplay<VideoListDisplayModel>[] _sortOptions =
  [
    new()
    {
      Name = "Payout Percentage",
      SortBy = SortBy.Down,
      SortText = "Highest to lowest"
    },
     new()
    {
      Name = "Favorite Games",
      SortBy = SortBy.None,
      SortText = "Favorite Games"
    },
    new()
    {
      Name = "Denominations",
      SortBy = SortBy.Up,
      SortText = "Lowest to highest"
    },
    new()
    {
      Name = "Game Name",
      SortBy = SortBy.Up,
      SortText = "Lowest to highest"
    },
  ];

  public VideoLotteryTabView(IGameService videoLotteryService,
    ILogger logger,
    IExternalBrowser externalBrowser,
    IBudgetActivityService budgetActivityService,
    IGamingTimer gamingTimer,
    IPersistenceService persistenceService,
    IFavoritesService favoritesService,
    GamesPage parent) : base(logger, externalBrowser, persistenceService, favoritesService, parent, _sortOptions, "Video Lottery")
  {
    _videoLotteryService = videoLotteryService;
    _budgetActivityService = budgetActivityService;
    _gamingTimer = gamingTimer;
    _mainLayout = new Grid
    {
      ColumnDefinitions =
        {
            new ColumnDefinition { Width = GridLength.Star }
        },
      RowDefinitions =
        {
            new RowDefinition { Height = GridLength.Star }
        }
    };
    // Each delegate reads VideoGames only when it is invoked, so a sort reflects the service's
    // list at that moment.
    _sortOptions[0].GetList = () => _videoLotteryService?.VideoGames.OrderByDescending(a => a._gameConfig.Payout);
    _sortOptions[1].GetList = () => GetFavoriteGames();

    _sortOptions[2].GetList = () => _videoLotteryService?.VideoGames.OrderBy(a => a._gameConfig.LinePrice);
    _sortOptions[3].GetList = () => _videoLotteryService?.VideoGames.OrderBy(a => a.Name);
    SetUpPriceFilters(SortByIndex);
    GamesListView = new VideoGamesListView()
    {
      Header = this.TopLayout,
      ItemsSource = _videoLotteryService.VideoGames,
    };
    _mainLayout.Add(GamesListView, 0, 0);
    this.Content = _mainLayout;
  }

  private List<VideoListDisplayModel> GetFavoriteGames()
  {
    var favoriteGamesList = new List<VideoListDisplayModel>();

    // A favorite is matched to a game whose Name equals its GameId, ignoring case; a favorite with
    // no matching game is dropped.
    foreach (var favGame in FavoritesService.CurrentFavoriteVideoLotteryGames)
    {
      var foundGame = _videoLotteryService?.VideoGames.FirstOrDefault(a => a.Name.EqualsIgnoreCase(favGame.GameId));
      if (foundGame != null)
      {
        favoriteGamesList.Add(foundGame);
      }
    }
    // When nothing matches, the header shows the default favorites content, and null makes
    // SortByIndex set an empty list.
    if (!favoriteGamesList.Any())
    {
      ShowDefaultFavorites(this.TopLayout);
      return null;
    }
    return favoriteGamesList;
  }

  protected override void SortByIndex()
  {
    base.SortByIndex();
    var index = CustomPicker.SelectedIndex;
    _currentSortIndex = index;

    var resultList = _sortOptions[index].GetList();
    if (resultList == null || !resultList.Any())
    {
      GamesListView.ItemsSource = new List<VideoListDisplayModel>();
      return;
    }

    // A non-empty result removes any empty-favorites label that an earlier favorites sort left in
    // the header.
    RemoveEmptyFavoritesLabel(TopLayout);
    _currentDataList = new List<VideoListDisplayModel>();
    foreach (var series in resultList)
    {
      _currentDataList.Add(series);
    }

    // If the list view is no longer in the layout, the last child is removed and the list view is
    // put back before its items are set.
    if (!_mainLayout.Children.Contains(GamesListView))
    {
      _mainLayout.Children.RemoveAt(_mainLayout.Children.Count - 1);
      _mainLayout.Children.Add(this.GamesListView);
    }

    // A new ObservableCollection copy is assigned on every sort instead of changing the previous
    // source.
    GamesListView.ItemsSource = new ObservableCollection<VideoListDisplayModel>(_currentDataList);
  }

  public void UpdateVideoLotteryViews()
  {
    SortByIndex();
  }
}
