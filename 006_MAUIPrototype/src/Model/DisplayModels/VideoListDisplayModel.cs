/*
 * Builds one video lottery row from a config item. The heart state is read live from
 * IFavoritesService, keyed by the game's Name. Tapping the heart runs ToggleFavorite, which
 * prompts guests to log in. Otherwise it toggles the favourite, refreshes the heart and sends
 * FavoriteUpdateMessage.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Messaging;
using MAUIPrototype.Enums;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Model.DisplayModels
{
    /// <summary>
    /// List row for one video lottery game; favourites are kept by the game's name.
    /// </summary>
    public class VideoListDisplayModel : BaseDisplayModel, IGameDisplayModel
    {
        public readonly VideoLotteryGameConfigItem _gameConfig;

        public string Name { get; }

        public GameType Type => GameType.Video;

        public string BurstImage { get; }

        /// <summary>
        /// The denomination shown is the config's formatted line price.
        /// </summary>
        public string DenominationText => $"Denomination: {_gameConfig.FormattedLinePrice}";

        public string PayoutText => $"Payout: {_gameConfig.FormattedPayout}";

        public bool IsFavorite => ServiceHelper.GetService<IFavoritesService>()?.IsVideoLotterGameFavorite(Name) == true;

        public string HeartFileName => IsFavorite ? "heart_active.png" : "heart.png";

        public ICommand TapCommand { get; }

        public VideoListDisplayModel(VideoLotteryGameConfigItem configItem)
        {
            _gameConfig = configItem;
            Name = configItem.Name;
            BurstImage = configItem.BurstImage;
            TapCommand = new Command(ToggleFavorite);

            // Every FavoriteUpdateMessage, from any game or from this row's own send, makes the
            // row re-read its heart. The weak registration does not keep the row alive.
            WeakReferenceMessenger.Default.Register<VideoListDisplayModel, FavoriteUpdateMessage>(this,
                (row, _) => row.OnPropertyChanged(nameof(HeartFileName)));
        }

        public async void ToggleFavorite()
        {
            var app = TheApp;
            if (app.IsGuestUser)
            {
                await app.ShowLoginPromptAsync(app.MainPage, $"VideoGameFavorite-{Name}");
                return;
            }

            // The same Name key is used by the details page, so toggling there updates this row
            // through the message.
            ServiceHelper.GetService<IFavoritesService>().ToggleFavoriteGame(Name, GameType.Video);
            OnPropertyChanged(nameof(HeartFileName));
            WeakReferenceMessenger.Default.Send(new FavoriteUpdateMessage(IsFavorite));
        }
    }
}
