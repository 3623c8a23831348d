/*
 * Shows details for one video game, chosen through the shell query parameter "name". Setting Name
 * looks the game up in the game service and binds a details display model built from its config.
 * The found game is kept so that a tap can build a video-tab filter for it, update the shared map
 * model, and navigate to the map. If nothing is found, the page is left unbound and taps do
 * nothing.
 */
using System.Linq;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.ViewModel;

namespace MAUIPrototype.Pages;

[QueryProperty("Name", "name")]
public partial class VideoGameDetails : TrackContentPage
{
    /// <summary>
    /// Handles setting the videogame title so the service can be called
    /// </summary>
    public string Name
    {
        set
        {
            // The lookup runs on every set, and the property has no getter, so the value itself is
            // not stored.
            LoadGameDetails(value);
        }
    }
    
    /// <summary>
    /// Stays null when the service or a matching game is missing.
    /// </summary>
    private VideoListDisplayModel _gameModel;
    
    public VideoGameDetails(StoryCarouselViewModel carouselViewModel) : base("VideoGameDetails")
    {
        InitializeComponent();
        storyCarousel.BindingContext = carouselViewModel;
    }

    private void LoadGameDetails(string name)
    {
        IGameService gameService = ServiceHelper.GetService<IGameService>();
        
        if (gameService == null)
        {
            return;
        }
        
        // Name matching is exact and case-sensitive, and the first match wins.
        _gameModel = gameService.VideoGames.Where(x => x.Name == name).FirstOrDefault();
        
        if (_gameModel == null)
        {
            return;
        }

        BindingContext = new VideoDetailsDisplayModel(_gameModel._gameConfig);
    }

    /// <summary>
    /// Handles taps on the find game grid. Sets map page to be filtered to game.
    /// </summary>
    async void GoToFilteredMap(object sender, TappedEventArgs args)
    {
        if (_gameModel == null)
        {
            return;
        }

        MapPageDisplayModel mapModel = ServiceHelper.GetService<MapPageDisplayModel>();
        FilterViewModel filterViewModel = new()
        {
            GameTab = TabName.Video,
            SelectedGame = _gameModel._gameConfig,
            RetailerFilter = Views.Games.GamesFilterView.GetGameSpecificFilter(TabName.Video, _gameModel._gameConfig),
        };

        // Awaiting the main-thread update lets the map model finish filtering before navigation
        // starts.
        await MainThread.InvokeOnMainThreadAsync(async () =>
        {
            await mapModel.UpdateMapFromDetails(filterViewModel);
        });

        // The leading "///" makes this an absolute shell route rather than a push onto the current
        // stack.
        await Shell.Current.GoToAsync("///map");
    }
}
