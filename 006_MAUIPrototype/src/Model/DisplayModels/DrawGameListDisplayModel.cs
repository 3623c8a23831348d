/*
 * Builds the list-row view of one draw game, keeping the config and result it was built from in
 * public readonly fields. Favourite state is read live from IFavoritesService. Each instance
 * registers with WeakReferenceMessenger for DrawFavoriteUpdateMessage, so a toggle on the detail
 * model also refreshes this row's heart; the messenger holds recipients weakly, so registration
 * alone does not keep a row alive.
 */
using CommunityToolkit.Mvvm.Messaging;
using MAUIPrototype.Enums;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Controls;
using System.Windows.Input;

namespace MAUIPrototype.Model.DisplayModels
{
    public class DrawGameListDisplayModel : BaseDisplayModel, IGameDisplayModel
    {
        public readonly DrawGameConfigItem _gameConfig;
        public readonly DrawGameResultModel _resultModel;

        public string Name { get; set; }

        public GameType Type { get; set; }

        public string BurstImage { get; set; }

        public string JackpotText { get; set; }

        public string NextDrawText { get; set; }

        public bool IsFavorite =>
            ServiceHelper.GetService<IFavoritesService>().IsDrawGameFavorite(_gameConfig.Name);

        /// <summary>
        /// Unlike the detail model, these file names include the ".png" extension.
        /// </summary>
        public string HeartFileName => !IsFavorite ? "heart.png" : "heart_active.png";

        public ICommand TapCommand => new Command(execute: () => ToggleFavorite());

        public DrawGameListDisplayModel(DrawGameConfigItem drawGameConfigItem, DrawGameResultModel result)
        {
            Name = drawGameConfigItem.DisplayName;
            Type = GameType.Draw;
            // The live jackpot amount wins over the fixed one here, the reverse of
            // DrawGameDetailDisplayModel.
            JackpotText = result?.JackpotAmount ?? drawGameConfigItem.FixedJackpot ?? string.Empty;
            // Gives " " when there is no fixed date and result is null.
            NextDrawText = drawGameConfigItem.FixedDrawDate ?? result?.DrawDateText + " " + result?.DrawTimeText;

            _gameConfig = drawGameConfigItem;
            _resultModel = result;

            // The message payload is ignored; any draw favourite change raises HeartFileName,
            // which re-reads the service.
            WeakReferenceMessenger.Default.Register<DrawFavoriteUpdateMessage>(this, (sender, args) =>
            {
                OnPropertyChanged(nameof(HeartFileName));
            });
        }

        /// <summary>
        /// Same guest check and toggle as the detail model, but this raises both IsFavorite and
        /// HeartFileName and sends no DrawFavoriteUpdateMessage.
        /// </summary>
        public async void ToggleFavorite()
        {
            var app = Application.Current as App;

            if(app.IsGuestUser)
            {
                await app.ShowLoginPromptAsync(app.MainPage, "DrawGameFavorite-" + _gameConfig.Name, false);
                return;
            }

            ServiceHelper.GetService<IFavoritesService>().ToggleFavoriteGame(_gameConfig.Name, GameType.Draw);
            OnPropertyChanged(nameof(IsFavorite));
            OnPropertyChanged(nameof(HeartFileName));
            // For the 'Favorites' tab servicing all games not just draw games
            WeakReferenceMessenger.Default.Send(new FavoriteUpdateMessage(true));
        }
    }
}
