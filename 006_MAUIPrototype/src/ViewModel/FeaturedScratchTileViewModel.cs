using System.Windows.Input;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.GamesModels;

namespace MAUIPrototype.ViewModel;

/// <summary>
/// One tile of the home page's featured Scratch-its: the game's image, name, price and top
/// prize. Tapping it opens the game's details.
/// </summary>
public class FeaturedScratchTileViewModel : BaseDisplayModel
{
    public string GameId { get; }

    public string Name { get; }

    public string BurstImage { get; }

    public string TicketCostText { get; }

    public string TopPrizeText { get; }

    public ICommand TapCommand { get; }

    public FeaturedScratchTileViewModel(ScratchGameConfigItem configItem)
    {
        GameId = configItem.GameId;
        Name = configItem.Name;
        BurstImage = configItem.BurstImage;
        TicketCostText = $"${configItem.TicketCost}";
        TopPrizeText = configItem.TopPrize.ToString("C0", ConfigurationHelper.CultureInfo);
        TapCommand = new Command(async () => await Shell.Current.GoToAsync($"scratchdetails?id={GameId}"));
    }
}
