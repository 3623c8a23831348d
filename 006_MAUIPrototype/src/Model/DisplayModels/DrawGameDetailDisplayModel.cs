/*
 * Builds the detail-page view of one draw game by copying a DrawGameConfigItem and an optional
 * DrawGameResultModel into bindable properties in the constructor. Favourite state is not stored:
 * it is read from IFavoritesService each time, so the heart image changes on screen only when
 * OnPropertyChanged is raised. ToggleFavorite updates the service, then broadcasts
 * DrawFavoriteUpdateMessage and FavoriteUpdateMessage through WeakReferenceMessenger so list
 * models and the favourites tab can refresh.
 */
using MAUIPrototype.Enums;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using CommunityToolkit.Mvvm.Messaging;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Services;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System;
using System.Linq;
using System.Windows.Input;

namespace MAUIPrototype.Model.DisplayModels
{
    public class DrawGameDetailDisplayModel : BaseDisplayModel
    {
        private readonly DrawGameConfigItem _gameConfig;

        public string Name { get; set; }

        public string BurstImage { get; set; }

        public string TopImage { get; set; }

        public string Url { get; set; }

        public string Caption { get; set; }

        public string JackpotText { get; set; }

        public string NextDrawText { get; set; }

        public string HowToPlayText { get; set; }

        public string HowToPlayHeader { get; set; }

        public string HowToPlayImageUrl { get; set; }

        public string Text { get; set; }

        public string PaletteColor { get; set; }

        public string TextColor { get; set; }

        public bool HasSpecialNumber { get; set; }

        public bool HasMultiplier { get; set; }

        public bool IsRaffle { get; set; }

        public bool IsCashpop { get; set; }

        public Color LogoColor { get; set; }

        public bool HasCaption => !Caption.IsEmpty();

        public string LogoResource { get; set; }

        public string ResultsText { get; set; }

        public string ResultsNumbers { get; set; }

        public int? SpecialNumber { get; set; }

        public string Multiplier { get; set; }

        public WinningNumbersData LatestCashPop { get; set; }

        /// <summary>
        /// Queried live on every read, with the config's Name rather than DisplayName as the key.
        /// </summary>
        public bool IsFavorite =>
            ServiceHelper.GetService<IFavoritesService>().IsDrawGameFavorite(_gameConfig.Name);

        public string HeartFileName => !IsFavorite ? "heart" : "heart_active";

        /// <summary>
        /// A new Command is created on every read of this property.
        /// </summary>
        public ICommand TapCommand => new Command(execute: () => ToggleFavorite());

        /// <summary>
        /// result may be null; every read from it uses "?." and mostly falls back to an empty
        /// string.
        /// </summary>
        public DrawGameDetailDisplayModel(DrawGameConfigItem drawGameConfigItem, DrawGameResultModel result)
        {
            _gameConfig = drawGameConfigItem;
            Name = drawGameConfigItem.DisplayName;
            BurstImage = drawGameConfigItem.BurstImage ?? string.Empty;
            Url = drawGameConfigItem.Url;
            Caption = drawGameConfigItem.Caption;
            // A fixed jackpot from config wins over the live result, the reverse of the order in
            // DrawGameListDisplayModel.
            JackpotText = drawGameConfigItem.FixedJackpot ?? result?.JackpotAmount ?? string.Empty;
            // With no fixed date and a null result, concatenating the two nulls around the space
            // gives the single string " ".
            NextDrawText = drawGameConfigItem.FixedDrawDate ?? result?.DrawDateText + " " + result?.DrawTimeText;
            // The how-to-play HTML is rewritten with a font size that EvbedexDeviceInfoHelper
            // picks from 15, 17 and 18.
            HowToPlayText = HtmlHelper.ModifyHtml(drawGameConfigItem.HowToPlayText, EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(15, 17, 18));
            HowToPlayHeader = drawGameConfigItem.HowToPlayHeader;
            HowToPlayImageUrl = drawGameConfigItem.HowToPlayImageUrl;
            Text = drawGameConfigItem.Text;
            PaletteColor = drawGameConfigItem.PaletteColor;
            TextColor = drawGameConfigItem.TextColor;
            HasSpecialNumber = drawGameConfigItem.HasSpecialNumber;
            SpecialNumber = result?.SpecialNumber;
            // A result that reports a multiplier of "x0" still counts as having none.
            HasMultiplier = result?.HasMultiplier == true && result.Multiplier != "x0";
            Multiplier = result?.Multiplier;
            LogoColor = drawGameConfigItem.LogoColor;
            // Lowercases the name and swaps "for" for "4", so a name such as "WinForLife" becomes
            // "win4life".
            LogoResource = drawGameConfigItem.Name.ToLower().Replace("for", "4");
            // For example a name of "Keno" gives "top_keno.jpg".
            TopImage = "top_" + drawGameConfigItem.Name.ToLower() + ".jpg";
            ResultsText = result?.ResultsTitle ?? string.Empty;
            ResultsNumbers = result?.WinningNumbers ?? string.Empty;
            // Lowercasing first makes both game-type checks case-insensitive.
            IsCashpop = drawGameConfigItem.Name.ToLower() == "cashpop";
            IsRaffle = drawGameConfigItem.Name.ToLower() == "raffle";
        }

        /// <summary>
        /// async void, so exceptions here are not returned to the caller that fires TapCommand.
        /// </summary>
        public async void ToggleFavorite()
        {
            var app = Application.Current as App;

            // Guests are only shown the login prompt, tagged with this game's name, and nothing is
            // toggled.
            if (app.IsGuestUser)
            {
                await app.ShowLoginPromptAsync(app.MainPage, "DrawGameFavorite-" + _gameConfig.Name, false);
                return;
            }

            ServiceHelper.GetService<IFavoritesService>().ToggleFavoriteGame(_gameConfig.Name, GameType.Draw);
            // Only HeartFileName is raised; IsFavorite is computed and gets no change notification
            // here.
            OnPropertyChanged(nameof(HeartFileName));
            // Sends the state after toggling; DrawGameListDisplayModel instances registered for
            // this message refresh their hearts.
            WeakReferenceMessenger.Default.Send(new DrawFavoriteUpdateMessage(IsFavorite));
            // Checked after the toggle, so removing the last favourite sends false.
            bool anyFavorites = ServiceHelper.GetService<IFavoritesService>().CurrentFavoriteGames.Any();
            WeakReferenceMessenger.Default.Send(new FavoriteUpdateMessage(anyFavorites));
        }
    }

    /// <summary>
    /// Carries the new favourite flag of a draw game to anything registered for it through the
    /// messenger.
    /// </summary>
    public class DrawFavoriteUpdateMessage : CommunityToolkit.Mvvm.Messaging.Messages.ValueChangedMessage<bool>
    {
        public DrawFavoriteUpdateMessage(bool favorite) : base(favorite)
        {
        }
    }
}
