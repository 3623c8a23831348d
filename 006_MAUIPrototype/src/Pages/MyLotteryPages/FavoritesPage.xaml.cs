/*
 * Code-behind that fills favoriteGamesList, declared in the XAML, with one tappable view for each
 * favorite game that has matching game data. Scratch favorites are matched by Id, video favorites
 * by Name, and draw favorites by a normalized name or their config name, while Keno gets its own
 * data view. Favorites with no match add no view. Taps navigate through Shell, and
 * _isOpeningDetails ignores further taps while a navigation is in progress.
 */
using MAUIPrototype.Enums;
using MAUIPrototype.Extensions;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Views.Games;

namespace MAUIPrototype.Pages.MyLotteryPages;

public partial class FavoritesPage
{
    #region Properties
    /// <summary>
    /// Set while a details navigation is awaited, so repeated taps do not push the same page twice.
    /// </summary>
    bool _isOpeningDetails { get; set; } = false;
    #endregion
    #region Construction and finalization

    public FavoritesPage(IGameService gameService, IFavoritesService favoritesService)
    {
        InitializeComponent();

        // Views are added grouped by type, scratch then video then draw; within each group they
        // keep the order of CurrentFavoriteGames.
        var scratchGames = favoritesService.CurrentFavoriteGames.Where(a => a.GameType == GameType.ScratchIt).ToList();
        foreach (var game in scratchGames)
        {
            // FirstOrDefault yields null when no scratch game has this Id; that favorite is
            // skipped.
            var gameData = gameService.ScratchGames.Where(x => x.Id == game.GameId).FirstOrDefault();
            var sgClick = new TapGestureRecognizer();
            sgClick.Tapped += async (s, e) => await GoToScratchDetails(gameData);
            if(gameData != null)
            {
                favoriteGamesList.Add(new ScratchGameListTemplate
                {
                    BindingContext = gameData,
                    GestureRecognizers = { sgClick }
                });
            }
        }
        var videoGames = favoritesService.CurrentFavoriteGames.Where(a => a.GameType == GameType.Video).ToList();
        foreach (var game in videoGames)
        {
            // For video favorites the stored GameId is compared with the game Name, not an Id.
            var gameData = gameService.VideoGames.Where(x => x.Name == game.GameId).FirstOrDefault();
            var vgClick = new TapGestureRecognizer();
            vgClick.Tapped += async (s, e) => await GoToVideoDetails(gameData);
            if (gameData != null)
            {
                favoriteGamesList.Add(new VideoListTemplate
                {
                    BindingContext = gameData,
                    GestureRecognizers = { vgClick }
                });
            }
        }
        var drawGames = favoritesService.CurrentFavoriteGames.Where(a => a.GameType == GameType.Draw).ToList();
        foreach (var game in drawGames)
        {
            // Keno matches only this exact, case-sensitive id; it is not looked up in DrawGames
            // and opens the games route with the keno tab selected.
            if (game.GameId == "Keno")
            {
                var kenoView = new KenoDataView(false);
                var vgClick = new TapGestureRecognizer();
                vgClick.Tapped += async (s, e) => await Shell.Current.GoToAsync("///games?starttab=keno");
                kenoView.GestureRecognizers.Add(vgClick);
                favoriteGamesList.Add(kenoView);
            }
            else
            {
                // Spaces are removed and both sides lowercased, so a draw named "Power Ball"
                // matches GameId "PowerBall"; otherwise the config name is compared ignoring case.
                var gameData = gameService.DrawGames.Where(x => x.Name.Replace(" ", string.Empty).ToLower() == game.GameId.ToLower() || x._gameConfig.Name.EqualsIgnoreCase( game.GameId)).FirstOrDefault();
                if (gameData != null)
                {
                    var dgClick = new TapGestureRecognizer();
                    dgClick.Tapped += async (s, e) => await GoToDrawDetails(gameData);
                    favoriteGamesList.Add(new DrawGamesListTemplate
                    {
                        BindingContext = gameData,
                        GestureRecognizers = { dgClick }
                    });
                }
            }
        }
    }

    #endregion
    #region Methods

    /// <summary>
    /// Ignores taps when there is no game or a navigation is already in progress; the flag is
    /// cleared once GoToAsync completes.
    /// </summary>
    private async Task GoToScratchDetails(ScratchListDisplayModel? game)
    {
        if (game == null || _isOpeningDetails)
            return;
        _isOpeningDetails = true;
        await Shell.Current.GoToAsync($"scratchdetails?id={game.Id}");
        _isOpeningDetails = false;
    }

    /// <summary>
    /// Same guard as the scratch handler; the route carries the video game's Name.
    /// </summary>
    private async Task GoToVideoDetails(VideoListDisplayModel? game)
    {
        if (game == null || _isOpeningDetails)
            return;
        _isOpeningDetails = true;
        await Shell.Current.GoToAsync($"videodetails?name={game.Name}");
        _isOpeningDetails = false;
    }

    /// <summary>
    /// Same guard again; the route carries the draw game's Name.
    /// </summary>
    private async Task GoToDrawDetails(DrawGameListDisplayModel? game)
    {
        if (game == null || _isOpeningDetails)
            return;
        _isOpeningDetails = true;
        await Shell.Current.GoToAsync($"drawdetails?name={game.Name}");
        _isOpeningDetails = false;
    }

    #endregion
}
