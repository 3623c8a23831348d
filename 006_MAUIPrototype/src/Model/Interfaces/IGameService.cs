using Microsoft.Maui.Graphics;
using MAUIPrototype.Enums;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.ScanModels;
using MAUIPrototype.Services;
using System.Collections.ObjectModel;

namespace MAUIPrototype.Model.Interfaces
{
    /// <summary>
    /// Loads and holds the game configs and display lists for draw, scratch and video games.
    /// </summary>
    public interface IGameService
    {
        #region Properties and Getter/Setters

        /// <summary>
        /// Returns the game name with correct pluralization
        /// </summary>
        string RaffleTicketsRemaining();

        /// <summary>
        /// Probably only used in Draw Games.
        /// If there are multiple results we need to eliminate duplicates, some of these may have no game result image
        /// </summary>
        /// <param name="gameName"></param>
        DrawGameResultModel GetGameResult(string gameName);

        DrawGameConfigItem GetDrawGameDataByName(string name);
        bool IsDrawGameName(string name);
        bool IsDrawGameDisplayName(string name);
        /// <summary>
        /// The Get*Configs calls return false on failure. They should complete before the Get*Games
        /// calls build the display lists.
        /// </summary>
        Task<bool> GetDrawGameConfigs();
        Task<bool> GetScratchGameConfigs();
        Task<bool> GetVideoGameConfigs();
        Task GetDrawGames();
        Task GetScratchGames();
        Task GetVideoGames();

        /// <summary>
        /// Should only be used by Draw Game history. We don't assume that Draw and Burst games are the same. Burst games are GameType.ScratchIt
        /// </summary>
        string GetDrawBurstImages(string name);

        /// <summary>
        /// Rebuilds the observable display lists from the current configs.
        /// </summary>
        void UpdateGamesLists();
        ObservableCollection<DrawGameListDisplayModel> DrawGames { get; set; }
        ObservableCollection<ScratchListDisplayModel> ScratchGames { get; set; }
        /// <summary>
        /// The filtered and active scratch lists are derived from ScratchGames by
        /// GetFilteredScratchGamesList.
        /// </summary>
        ObservableCollection<ScratchListDisplayModel> FilteredScratchGamesList { get; set; }
        ObservableCollection<ScratchListDisplayModel> ActiveScratchGamesList { get; set; }
        ObservableCollection<VideoListDisplayModel> VideoGames { get; set; }
        List<DrawGameConfigItem> DrawGameConfigs { get; set; }
        List<ScratchGameConfigItem> ScratchGameConfigs { get; set; }
        List<VideoLotteryGameConfigItem> VideoGameConfigs { get; set; }

        #endregion Getter/Setters

        /// <summary>
        /// Pass force to refetch even when cached results are present.
        /// </summary>
        Task UpdateDrawGameResultsAsync(bool force = false);
        void GetFilteredScratchGamesLists();

        /// <summary>
        /// Find one game by GameId for a barcode scan
        /// </summary>
        /// <param name="id"></param>
        /// <returns>True on success</returns>
        bool IsScratchGameId(string id);

        /// <summary>
        /// Find one game by GameId for a barcode scan
        /// </summary>
        /// <param name="id"></param>
        VideoLotteryGameConfigItem IsVideoGameId(string id);
        /// <summary>
        /// Gets an image for a favorite game
        /// </summary>
        string GetImageUrlForFavoriteGame(GameType gameType, string name);
        Color SpecialColorByGameName(string name);

        /// <summary>
        /// When endDate is default(DateTime), no explicit end date is supplied.
        /// </summary>
        Task<List<WinningNumbersData>> GetGameDataAsync(string game, DateTime startDate, DateTime endDate = default(DateTime));
        /// <summary>
        /// Null means no Cash Pop result was available.
        /// </summary>
        Task<WinningNumbersData?> GetLatestCashPopResults();
    }
}
