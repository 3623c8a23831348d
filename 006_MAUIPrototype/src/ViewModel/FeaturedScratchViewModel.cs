/*
 * Builds the featured scratch-game tiles: at construction it takes the game service's scratch
 * games, keeps the four with the highest Id, and wraps each game's config in a tile view model.
 * The view binds to that collection, to a visibility flag derived from it and to a command that
 * navigates to the map route.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using MAUIPrototype.Model;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;
using Application = Microsoft.Maui.Controls.Application;
using Command = Microsoft.Maui.Controls.Command;
using Shell = Microsoft.Maui.Controls.Shell;

namespace MAUIPrototype.ViewModel;

public class FeaturedScratchViewModel: INotifyPropertyChanged
{
    private IGameService _gamesService;
    private List<ScratchGameConfigItem> ScratchData { get; set; }
    public ObservableCollection<FeaturedScratchTileViewModel> ScratchDataModels { get; set; }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Each read of this property builds a new Command.
    /// </summary>
    public ICommand RetailerLink => new Command(() => GoToRetailers());
    

    /// <summary>
    /// False when the collection is null or empty, since a null count compares as false.
    /// </summary>
    public bool IsVisible => ScratchDataModels?.Count > 0;

    public FeaturedScratchViewModel(IGameService gameService)
    {
        _gamesService = gameService;

        ScratchData = new List<ScratchGameConfigItem>();
        ScratchDataModels = GetScratchDisplayModel();
    }

    public async void GoToRetailers()
    {
        await Shell.Current.GoToAsync("///map");
    }


    public ObservableCollection<FeaturedScratchTileViewModel> GetScratchDisplayModel()
    {
        var dataSource = new ObservableCollection<FeaturedScratchTileViewModel>();

        // E.g. Ids 1 to 6 yield tiles for 6, 5, 4 and 3, in that order.
        var scratches = _gamesService.ScratchGames
            .OrderByDescending(x => x.Id)
            .Take(4)
            .ToList();

        foreach (var item in scratches)
        { 
            var model = new FeaturedScratchTileViewModel(item._gameConfig);
            dataSource.Add(model);
        }

        return dataSource;
    }
}
