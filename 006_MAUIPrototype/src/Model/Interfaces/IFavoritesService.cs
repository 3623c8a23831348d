/*
 * Contract for a service that keeps the user's favorite games. It holds one list per game type
 * (video lottery, draw, scratch) and a combined ObservableCollection that UI can bind to. It also
 * supplies icon strings for the favorite and non-favorite states. Favorites are set and toggled by
 * game id and GameType, but the IsXxxFavorite checks take a game name.
 */
using MAUIPrototype.Enums;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Services;
using System.Collections.ObjectModel;

namespace MAUIPrototype.Model.Interfaces
{
    public interface IFavoritesService
    {
        #region Properties and Getter/Setters

        void Init();
        string FavoriteIcon { get;  }
        string NonFavoriteIcon { get; }
        List<FavoriteGameModel> CurrentFavoriteVideoLotteryGames { get; }
        List<FavoriteGameModel> CurrentFavoriteDrawGames { get; }
        List<FavoriteGameModel> CurrentFavoriteScratchGames { get; }
        ObservableCollection<FavoriteGameModel> CurrentFavoriteGames { get; }       /* Get list of favorite games */
        Task UpdateFavoriteGamesFromServerAsync();                                 /* Update favorite game list from Server*/
        void SetGameFavorite(string gameId, GameType gameType, bool status);     /* Set This game to be favorite */
        bool IsDrawGameFavorite(string name);                                           /* Return game favorite status */
        bool IsScratchGameFavorite(string name);
        bool IsVideoLotterGameFavorite(string name);
        bool ToggleFavoriteGame(string gameId, GameType gameType);               /* Toggle Favorite Game*/
        /// <summary>
        /// The changed flag has no property form, so reading it and resetting it through
        /// SetGamesListChanged are two separate calls.
        /// </summary>
        bool GetGamesListChanged();
        void SetGamesListChanged(bool val);
        void AddFavoritesMessagesToQueue();
        void RemoveAllFavoriteGames();

        #endregion Getter/Setters
    }   


}
