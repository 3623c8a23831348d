using System.Windows.Input;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.GamesModels;

namespace MAUIPrototype.ViewModel;

/// <summary>
/// One tile of the home page's featured Scratch-its: the game's image and name. Tapping it opens
/// the game's details.
/// </summary>
public class FeaturedScratchTileViewModel : BaseDisplayModel
{
    public string Name { get; }

    public string BurstImage { get; }

    public ICommand TapCommand { get; }

    public FeaturedScratchTileViewModel(ScratchGameConfigItem configItem)
    {
        Name = configItem.Name;
        BurstImage = configItem.BurstImage;
        var gameId = configItem.GameId;
        TapCommand = new Command(async () => await Shell.Current.GoToAsync($"scratchdetails?id={gameId}"));
    }
}
