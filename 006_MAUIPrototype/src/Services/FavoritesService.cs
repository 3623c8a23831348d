/*
 * Keeps the user's favorite lottery games in an observable collection, persists them locally as
 * JSON and syncs them with the server. Init restores the saved list and a server pull replaces it;
 * both keep only games the game service still knows and attach their burst images. Every local
 * change persists the list and sets a changed flag, which is also persisted.
 * AddFavoritesMessagesToQueue posts the collection when that flag is set and then clears it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using MAUIPrototype.Enums;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;
using Newtonsoft.Json;

namespace MAUIPrototype.Services
{
    /// <summary>
    /// This class handles keeping track of user preferences w/regards to favorite lottery games.
    /// </summary>
    public class FavoritesService : IFavoritesService
    {
        private const string FavGamesPersistKey = "ORL_PersistFavoriteGames";
        private const string FavGamesChangedPersistKey = "ORL_PersistFavoriteGamesChanged";
        private const string KenoFavoriteImage = "keno_burst.jpg";
        /// <summary>
        /// Base favorites path: posts go to it as is, while reads append the application type
        /// parameter.
        /// </summary>
        public static string FavGamesApiUri => $"api/v2/Favorites/Games";

        private readonly ILogger _logger;
        private readonly IApiService _apiService;
        private readonly IPersistenceService _persistenceService;
        private readonly IGameService _gameService;

        /// <summary>
        /// Last list handed to PersistFavoriteGames or loaded in Init; it is replaced on each
        /// persist.
        /// </summary>
        private List<FavoriteGameModel> _serverGames = new ();
        private readonly string GetFavGamesApiUri = $"{FavGamesApiUri}{ApiService.ApplicationTypeParam}";
        /// <summary>
        /// Pending-sync flag, set when the local list changed since it was last queued for the
        /// server; outside Init it is read and written under favoritesLock.
        /// </summary>
        private bool _gamesListChanged;
        public ObservableCollection<FavoriteGameModel> CurrentFavoriteGames { get; set; } = new ObservableCollection<FavoriteGameModel>();

        public string FavoriteIcon => "heart_active.png";
        public string NonFavoriteIcon => "heart.png";

        public FavoritesService(ILogger logger, IApiService apiService, IPersistenceService persistenceService, 
            IGameService gameService)
        {
            _logger = logger;
            _apiService = apiService;
            _persistenceService = persistenceService;
            _gameService = gameService;
        }

        public void Init()
        {
            try
            {
                // Entries whose game no longer exists are kept in the loaded list but marked
                // inactive and left out of the collection.
                _serverGames = JsonHelpers.SafeDeserialize<List<FavoriteGameModel>>(_persistenceService.ReadFromProperties(FavGamesPersistKey), _logger);
                foreach (var serverGame in _serverGames)
                {
                    serverGame.IsActive = serverGame.ExistsInCurrentGames(_gameService);
                    if (serverGame.IsActive)
                    {
                        serverGame.BurstImage = _gameService.GetImageUrlForFavoriteGame(serverGame.GameType, serverGame.GameId);
                        CurrentFavoriteGames.Add(serverGame);
                    }
                }

                // Restores the pending-sync flag so changes saved in an earlier session are still
                // queued later.
                _gamesListChanged = ReadPersistedBool(FavGamesChangedPersistKey);
            }
            catch (Exception exc)
            {
                _logger.LogException(exc);
            }

        }

        /// <summary>
        /// Returns false when the key is missing, empty or not a valid boolean; "True" or "false"
        /// parse in any letter case.
        /// </summary>
        private bool ReadPersistedBool(string persistKey)
        {
            var val = false;
            var valStr = _persistenceService.ReadFromProperties(persistKey);
            if (!string.IsNullOrEmpty(valStr) && bool.TryParse(valStr, out bool persistedBoolValue))
            {
                val = persistedBoolValue;
            }
            return val;
        }

        public List<FavoriteGameModel> CurrentFavoriteVideoLotteryGames => CurrentFavoriteByType(GameType.Video);

        public List<FavoriteGameModel> CurrentFavoriteDrawGames => CurrentFavoriteByType(GameType.Draw);

        public List<FavoriteGameModel> CurrentFavoriteScratchGames => CurrentFavoriteByType(GameType.ScratchIt);

        /// <summary>
        /// Returns a new list on each call, so changes to it do not affect the collection.
        /// </summary>
        public List<FavoriteGameModel> CurrentFavoriteByType(GameType type)
        {
            return CurrentFavoriteGames.Where(a => a.GameType == type).ToList();
        }

        /// <summary>
        /// Game ids are matched without regard to case, and only among favorites of the same game
        /// type.
        /// </summary>
        public bool IsDrawGameFavorite(string name)
        {
            return CurrentFavoriteGames.FirstOrDefault(a => ((a.GameType == GameType.Draw)
                                                       && a.GameId.EqualsIgnoreCase(name))) != null;
        }
        
        public bool IsScratchGameFavorite(string name)
        {
            return CurrentFavoriteGames.FirstOrDefault(a => ((a.GameType == GameType.ScratchIt)
                                                       && a.GameId.EqualsIgnoreCase(name))) != null;
        }


        public bool IsVideoLotterGameFavorite(string name)
        {
            return CurrentFavoriteGames.FirstOrDefault(a => ((a.GameType == GameType.Video)
                                                             && a.GameId.EqualsIgnoreCase(name))) != null;
        }

        public async Task UpdateFavoriteGamesFromServerAsync()
        {
            var favoriteGames = new List<FavoriteGameModel>();
            var result = await _apiService.GetPartialUriWithAkamaiAuthAsync(GetFavGamesApiUri, false);
            if (result.Succeeded)
            {
                _logger.LogInfo("Got favorite games from server - update local settings");
                // A failed request or a null deserialization leaves the current favorites as they
                // are.
                var gamesFromApi = JsonHelpers.SafeDeserializeDefaultReturn<List<FavoriteGameModel>>(result.Data, _logger);
                if (gamesFromApi != null) // don't wipe out favorites if we can't deserialize the data.
                {
                    CurrentFavoriteGames.Clear();
                    // Entries the server marks inactive are dropped first; the rest are rechecked
                    // against current games.
                    favoriteGames = gamesFromApi.Where(a => a.IsActive).ToList();
                    foreach (var favoriteGame in favoriteGames)
                    {
                        favoriteGame.IsActive = favoriteGame.ExistsInCurrentGames(_gameService);
                        if (favoriteGame.IsActive)
                        {
                            favoriteGame.BurstImage = _gameService.GetImageUrlForFavoriteGame(favoriteGame.GameType, favoriteGame.GameId);
                            CurrentFavoriteGames.Add(favoriteGame);
                        }
                    }

                    // The persisted list still includes games just marked inactive because they
                    // are not current. Persisting also sets the changed flag, so the next queue
                    // call posts the server's favorites back.
                    PersistFavoriteGames(favoriteGames);
                }
            }
        }

        public void RemoveAllFavoriteGames()
        {
            _logger.LogInfo($"Removing all favorite games");
            // Clearing and persisting an empty list also sets the changed flag, so the removal is
            // queued for the server.
            if (CurrentFavoriteGames == null) return;
            CurrentFavoriteGames.Clear();
            PersistFavoriteGames(CurrentFavoriteGames.ToList());
        }

        /// <summary>
        /// Returns the new state: true when the game was just added, false when it was removed.
        /// </summary>
        public bool ToggleFavoriteGame(string gameId, GameType gameType)
        {
            var currentState = CurrentFavoriteGames.FirstOrDefault(a => (a.GameType == gameType
                                                                         && a.GameId.EqualsIgnoreCase(gameId))) != null;

            _logger.LogInfo($"Toggling {gameType.ToString()} -- {gameId} from {currentState} to {!currentState}");
            SetGameFavorite(gameId, gameType, !currentState);

            return (!currentState);
        }

        /// <summary>
        /// Every local change ends here, so each one marks the list as changed.
        /// </summary>
        private void PersistFavoriteGames(List<FavoriteGameModel> gameList)
        {
            _persistenceService.PersistToProperties(FavGamesPersistKey, JsonConvert.SerializeObject(gameList));
            _serverGames = gameList;
            SetGamesListChanged(true);
        }

        public bool GetGamesListChanged()
        {
            lock (favoritesLock)
            {
                return _gamesListChanged;
            }
        }

        private readonly object favoritesLock = new object();
        public void SetGamesListChanged(bool val)
        {
            lock (favoritesLock)
            {
                _gamesListChanged = val;
            }

            // The flag is written to persistent properties outside the lock, formatted as True or
            // False with the app's culture.
            _persistenceService.PersistToProperties(FavGamesChangedPersistKey, _gamesListChanged.ToString(ConfigurationHelper.CultureInfo));
        }

        /// <summary>
        /// Any existing entry is removed first, so setting a favorite that is already present
        /// re-adds it at the end with a new UTC CreatedOn, and passing false only removes it.
        /// </summary>
        public void SetGameFavorite(string gameId, GameType gameType, bool status)
        {
            var current = CurrentFavoriteGames.FirstOrDefault(a => (a.GameType == gameType
                                                                    && a.GameId.EqualsIgnoreCase(gameId)));
            if (current != null)
            {
                _logger.LogInfo($"Removing fav game: {gameType}: {gameId}");
                CurrentFavoriteGames.Remove(current);
            }

            if (status)
            {
                _logger.LogInfo($"Adding fav game: {gameType.ToString()}: {gameId}");
                var favGameImageName = _gameService.GetImageUrlForFavoriteGame(gameType, gameId);
                    CurrentFavoriteGames.Add(new FavoriteGameModel
                {
                    GameId = gameId,
                    GameType = gameType,
                    IsActive = status,
                    CreatedOn = DateTime.UtcNow,
                    BurstImage = favGameImageName
                });
            }

            PersistFavoriteGames(CurrentFavoriteGames.ToList());
        }

        public void AddFavoritesMessagesToQueue()
        {
            if (GetGamesListChanged())
            {
                // The whole current collection is queued, not just the change, and the flag is
                // cleared after queueing.
                _apiService.PostUriWithAuthToQueue(FavGamesApiUri, JsonConvert.SerializeObject(CurrentFavoriteGames));
                SetGamesListChanged(false);
            }
        }

    }
}
