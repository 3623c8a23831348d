/*
 * Reads every text and both colours once in the constructor from a VideoLotteryGameConfigItem. The
 * favourite state is read again from IFavoritesService on each get. Tapping the heart runs
 * ToggleFavorite. For a guest it only opens the login prompt. Otherwise it toggles the favourite
 * by Name, refreshes the heart and broadcasts FavoriteUpdateMessage. The model does not listen for
 * that message itself.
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
    /// The details page of one video lottery game, in the game's palette, with its favourite heart.
    /// </summary>
    public class VideoDetailsDisplayModel : BaseDisplayModel
    {
        public string Name { get; }

        public string DetailsTitle { get; }

        public string DetailsText { get; }

        public string PayoutText { get; }

        public string LinePriceText { get; }

        public string PaylinesText { get; }

        public Color PaletteColor { get; }

        public Color TextColor { get; }

        /// <summary>
        /// If no favourites service is registered, the null-conditional makes this false, so the
        /// empty heart shows.
        /// </summary>
        public bool IsFavorite => ServiceHelper.GetService<IFavoritesService>()?.IsVideoLotterGameFavorite(Name) == true;

        public string HeartFileName => IsFavorite ? "heart_active.png" : "heart.png";

        public ICommand TapCommand { get; }

        public VideoDetailsDisplayModel(VideoLotteryGameConfigItem configItem)
        {
            Name = configItem.Name;
            DetailsTitle = configItem.DetailsTitle ?? Name;
            DetailsText = configItem.DetailsText;
            // Each config string gets its label appended, so a FormattedPayout of "95%" shows as
            // "95% Payout".
            PayoutText = $"{configItem.FormattedPayout} Payout";
            LinePriceText = $"{configItem.FormattedLinePrice} Line Price";
            PaylinesText = $"{configItem.FormattedPayLines} Paylines";
            // Colours missing from the config fall back to black text on white.
            PaletteColor = string.IsNullOrWhiteSpace(configItem.PaletteColor) ? Colors.White : Color.FromArgb(configItem.PaletteColor);
            TextColor = string.IsNullOrWhiteSpace(configItem.TextColor) ? Colors.Black : Color.FromArgb(configItem.TextColor);
            TapCommand = new Command(ToggleFavorite);
        }

        /// <summary>
        /// This is async void because it is the Command's action, and nothing awaits it.
        /// </summary>
        public async void ToggleFavorite()
        {
            var app = TheApp;
            if (app.IsGuestUser)
            {
                // A guest only sees the login prompt over the main page, and the favourite stays
                // unchanged.
                await app.ShowLoginPromptAsync(app.MainPage, $"VideoGameFavorite-{Name}");
                return;
            }

            ServiceHelper.GetService<IFavoritesService>().ToggleFavoriteGame(Name, GameType.Video);
            // HeartFileName is computed from the service, so bindings re-read it only when this is
            // raised.
            OnPropertyChanged(nameof(HeartFileName));
            WeakReferenceMessenger.Default.Send(new FavoriteUpdateMessage(IsFavorite));
        }
    }
}
