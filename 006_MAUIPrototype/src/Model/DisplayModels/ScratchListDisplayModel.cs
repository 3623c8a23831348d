using System.Windows.Input;
using CommunityToolkit.Mvvm.Messaging;
using MAUIPrototype.Enums;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Model.DisplayModels
{
    /// <summary>
    /// List row for one Scratch-it game. Its heart toggles the favourite, and it refreshes when
    /// the game's details page changes the favourite.
    /// </summary>
    public class ScratchListDisplayModel : BaseDisplayModel, IGameDisplayModel
    {
        public readonly ScratchGameConfigItem _gameConfig;

        public string Id { get; }

        public string Name { get; }

        public GameType Type => GameType.ScratchIt;

        public string BurstImage { get; }

        public int TicketCost { get; }

        /// <summary>
        /// Followed in the row by "Top Prizes Unclaimed", hence the trailing space.
        /// </summary>
        public string TopPrizeRemaining => $"{_gameConfig.TopPrizesRemaining ?? 0} ";

        /// <summary>
        /// Followed in the row by "Top Prize".
        /// </summary>
        public string TopPrizeAmount => $"{_gameConfig.TopPrize.ToString("C0", ConfigurationHelper.CultureInfo)} ";

        /// <summary>
        /// True while a Second Chance drawing for this game is still open for entries.
        /// </summary>
        public bool ShowSecondChanceLabel =>
            ServiceHelper.GetService<ISecondChanceScanService>()?.SecondChanceDraws?
                .Any(d => d.GameNumber.ToString() == Id && (d.EndDate == null || d.EndDate > DateTime.UtcNow)) == true;

        public bool IsFavorite => ServiceHelper.GetService<IFavoritesService>()?.IsScratchGameFavorite(Id) == true;

        public string HeartFileName => IsFavorite ? "heart_active.png" : "heart.png";

        public ICommand TapCommand { get; }

        public ScratchListDisplayModel(ScratchGameConfigItem configItem)
        {
            _gameConfig = configItem;
            Id = configItem.GameId;
            Name = configItem.Name;
            BurstImage = configItem.BurstImage;
            TicketCost = configItem.TicketCost;
            TapCommand = new Command(ToggleFavorite);

            WeakReferenceMessenger.Default.Register<ScratchListDisplayModel, ScratchFavoriteUpdateMessage>(this,
                (row, _) => row.OnPropertyChanged(nameof(HeartFileName)));
        }

        public async void ToggleFavorite()
        {
            var app = TheApp;
            if (app.IsGuestUser)
            {
                await app.ShowLoginPromptAsync(app.MainPage, $"ScratchGameFavorite-{Id}");
                return;
            }

            ServiceHelper.GetService<IFavoritesService>().ToggleFavoriteGame(Id, GameType.ScratchIt);
            OnPropertyChanged(nameof(HeartFileName));
            WeakReferenceMessenger.Default.Send(new FavoriteUpdateMessage(IsFavorite));
        }
    }
}
