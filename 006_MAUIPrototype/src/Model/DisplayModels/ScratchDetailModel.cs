/*
 * Converts one scratch game's configuration into display text for the detail page and handles
 * favoriting it. All formatting happens once in the constructor, while IsFavorite and the heart
 * icon query the favorites service on every read. ToggleFavorite either sends a guest to a login
 * prompt or flips the favorite. In the second case it also refreshes the icon and broadcasts the
 * new state through two messenger messages.
 */
using System.Globalization;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Messaging;
using MAUIPrototype.Enums;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.GameModels;
using MAUIPrototype.Model.Interfaces;


namespace MAUIPrototype.Model.DisplayModels;

public class ScratchDetailsDisplayModel : BaseDisplayModel
{
    public string Name { get; set; }
    public string GameId { get; set; }
    public string TopPrizeRemainingText { get; set; }
    public string TopPrizeText { get; set; }
    public string TicketCostText { get; set; }
    public int TopPrize { get; set; }
    public Color PaletteColor { get; set; }
    public Color TextColor { get; set; }
    public string DetailsTitle { get; set; }
    public string DetailsText { get; set; }
    public string PercentSoldText { get; set; }
    public string OddsText { get; set; }
    public string PlayStyleText { get; set; }
    public string AvailableDate { get; set; }
    public string GameEndDate { get; set; }
    public string DeactivatedDate { get; set; }
    public bool IsFavorite => ServiceHelper.GetService<IFavoritesService>().IsScratchGameFavorite(GameId);
    
    public string HeartFileName => IsFavorite ? "heart_active.png" : "heart.png";
    
    public ICommand TapCommand => new Command(() =>
    {
        ToggleFavorite();
    });
    
    public List<GameImage> Images { get; set; }

    public ScratchDetailsDisplayModel(ScratchGameConfigItem configItem)
    {
        Name = configItem.Name;
        GameId = configItem.GameId;
        TopPrizeRemainingText = $"{configItem.TopPrizesRemaining ?? 0} Top Prizes Unclaimed";
        TicketCostText = $"${configItem.TicketCost}";
        // Currency without decimals in US format, so a top prize of 50000 becomes "$50,000".
        TopPrizeText = (string?)configItem.TopPrize.ToString("C0",CultureInfo.CreateSpecificCulture("en-US"))??"";
        // The "F" format gives two decimals, so odds of 4.5 read "1 in 4.50"; the invariant
        // culture keeps a dot as the separator.
        OddsText = $"1 in {configItem.Odds?.ToString("F", CultureInfo.InvariantCulture)}";
        // One decimal, so 62.38 reads "62.4% of Tickets".
        PercentSoldText = $"{configItem.PercentSold?.ToString("F1", CultureInfo.InvariantCulture)}% of Tickets";
        PlayStyleText = configItem.GameCategory ?? "Scratch-it";
        PaletteColor = Color.FromArgb(configItem.PaletteColor);
        TextColor = Color.FromArgb(configItem.TextColor);
        DetailsTitle = configItem.DetailsTitle ?? Name;
        DetailsText = configItem.DetailsText;
        // A missing end date shows "Date to be set", and the deactivation string gets the same
        // text when it is exactly "TBD".
        GameEndDate = configItem.GameEndDate.HasValue ? configItem.GameEndDate.Value.ToString("M/d/yyyy") : "Date to be set";
        AvailableDate = configItem.AvailableDate.ToString("M/d/yyyy");
        DeactivatedDate = configItem.DeactivatedDate == "TBD" ? "Date to be set" : configItem.DeactivatedDate;
        Images = new List<GameImage>();
        // Each ticket image URL becomes one GameImage; with none, the list stays empty.
        if (configItem.TicketImages != null)
        {
            configItem.TicketImages.ForEach(x =>
            {
                Images.Add(new GameImage() { ImageUrl = x });
            });
        }
    }

    public async void ToggleFavorite()
    {
        var app = Application.Current as App;
        if (app.IsGuestUser)
        {
            // Guest user cannot save favorites. Prompt user to log in.
           await app.ShowLoginPromptAsync(app.MainPage, $"ScratchGameFavorite-{GameId}");
            return;
        }
        
        // The toggle runs before the icon refresh and the messages, so IsFavorite read afterwards
        // already reflects the new state.
        ServiceHelper.GetService<IFavoritesService>().ToggleFavoriteGame(GameId, GameType.ScratchIt);
        OnPropertyChanged(nameof(HeartFileName));
        WeakReferenceMessenger.Default.Send(new ScratchFavoriteUpdateMessage(IsFavorite));
        WeakReferenceMessenger.Default.Send(new FavoriteUpdateMessage(IsFavorite));
        
    }
}

/// <summary>
/// Carries the scratch game's new favorite flag as its Value.
/// </summary>
public class ScratchFavoriteUpdateMessage : CommunityToolkit.Mvvm.Messaging.Messages.ValueChangedMessage<bool>
{

    public ScratchFavoriteUpdateMessage(bool favorite) : base(favorite)
    {
       
    }
}
