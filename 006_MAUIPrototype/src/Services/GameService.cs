using System.Collections.ObjectModel;
using System.Globalization;
using MAUIPrototype.Enums;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;
using Newtonsoft.Json;

namespace MAUIPrototype.Services;

/// <summary>
/// Loads the draw, scratch and video game configs and the current draw results, and keeps the
/// display lists the games tabs bind to. Configs and results come from the URLs in the
/// configuration's UrlConfigData, or from the CDN files named below when no URL is configured;
/// each is cached in the persisted properties under its file name, with the bundled file of that
/// name as the fallback. Past draws come from the lottery API, one game and date range per call.
/// </summary>
public class GameService : IGameService
{
    private const string KenoLogoHex = "#6CC24A";
    private const string VideoLotteryDefaultImage = "vllogo_square.jpg";
    private const string KenoBurstImage = "keno_burst.jpg";
    private const string ApiDateFormat = "yyyy-MM-dd";
    private const string DrawsApiUri = "api/v1/Draws/";

    public static string KenoName => "Keno";

    public static string KenoResource => "keno";

    public static Color KenoLogoColor => Color.FromArgb(KenoLogoHex);

    /// <summary>
    /// Keno draws every few minutes, so its past results are kept to a short window.
    /// </summary>
    public static int KenoPastResultsDays => 7;

    /// <summary>
    /// The current results of every draw game (DrawGameResults), fetched from the CDN (not
    /// compressed) when the configuration names no draw results URL.
    /// </summary>
    public static string ResultsServerFile => "DrawGameResults.json";

    /// <summary>
    /// The raffle's draw time and tickets remaining, a RaffleResults file on the CDN (not
    /// compressed).
    /// </summary>
    public static string RaffleResultsFile => "RaffleResults.json";

    public static string DrawGameConfigFile => "DrawGameConfig.json";

    public static string ScratchGameConfigFile => "ScratchGameConfig.json";

    public static string VideoGameConfigFile => "VideoLotteryGameConfig.json";

    /// <summary>
    /// The "any game" entries head the retailer filter's lists; the map filter recognises them by
    /// name.
    /// </summary>
    public static DrawGameConfigItem AnyDrawGameItem { get; } = new()
    {
        Name = "All Jackpot Games",
        DisplayName = "All Jackpot Games",
        IsVisible = true
    };

    public static ScratchGameConfigItem AnyScratchGameItem { get; } = new()
    {
        Name = "All Scratch-its",
        BurstImage = ConfigService.DefaultBurstImage
    };

    public static VideoLotteryGameConfigItem AnyVideoGameItem { get; } = new()
    {
        Name = "All Video Lottery Games",
        BurstImage = VideoLotteryDefaultImage
    };

    /// <summary>
    /// Keno has its own tab and is not in the draw game configs.
    /// </summary>
    public static DrawGameConfigItem KenoGameItem { get; } = new()
    {
        Name = KenoName,
        DisplayName = KenoName,
        LogoResource = KenoResource,
        LogoBackgroundColor = KenoLogoHex,
        BurstImage = KenoBurstImage,
        PastResultsMaxDays = KenoPastResultsDays,
        IsVisible = true
    };

    /// <summary>
    /// Game names (without spaces, any case) to the short names the results API uses.
    /// </summary>
    private static readonly Dictionary<string, string> ApiNames = new(StringComparer.OrdinalIgnoreCase)
    {
        [DrawGameConfigItem.Pick4Name] = DrawGameConfigItem.Pick4ApiName,
        [DrawGameConfigItem.PowerBallName] = DrawGameConfigItem.PowerBallApiName,
        [DrawGameConfigItem.MegamillionsName] = DrawGameConfigItem.MegamillionsApiName,
        [DrawGameConfigItem.MegabucksName] = DrawGameConfigItem.MegabucksApiName,
        [DrawGameConfigItem.LuckyLinesName] = DrawGameConfigItem.LuckyLinesApiName,
        [DrawGameConfigItem.WinForLifeName] = DrawGameConfigItem.WinForLifeApiName,
        [DrawGameConfigItem.CashPopName] = DrawGameConfigItem.CashPopApiName
    };

    private readonly ILogger _logger;
    private readonly IApiService _apiService;
    private readonly IPersistenceService _persistenceService;
    private readonly IConfigService _configService;

    private List<DrawGameResultModel> _drawGameResults;
    private RaffleResults _raffleResults;
    private bool _resultsFromServer;

    public ObservableCollection<DrawGameListDisplayModel> DrawGames { get; set; } = new();
    public ObservableCollection<ScratchListDisplayModel> ScratchGames { get; set; } = new();
    public ObservableCollection<ScratchListDisplayModel> FilteredScratchGamesList { get; set; } = new();
    public ObservableCollection<ScratchListDisplayModel> ActiveScratchGamesList { get; set; } = new();
    public ObservableCollection<VideoListDisplayModel> VideoGames { get; set; } = new();
    public List<DrawGameConfigItem> DrawGameConfigs { get; set; } = new();
    public List<ScratchGameConfigItem> ScratchGameConfigs { get; set; } = new();
    public List<VideoLotteryGameConfigItem> VideoGameConfigs { get; set; } = new();

    public GameService(ILogger logger, IApiService apiService, IPersistenceService persistenceService, IConfigService configService)
    {
        _logger = logger;
        _apiService = apiService;
        _persistenceService = persistenceService;
        _configService = configService;
    }

    #region Configs

    public async Task<bool> GetDrawGameConfigs()
    {
        var config = await FetchGameFileAsync<DrawGameConfig>(CurrentUrlConfig()?.DrawGameConfigUrl, DrawGameConfigFile);
        if (config?.GamesList == null || config.GamesList.Count == 0)
        {
            return false;
        }

        DrawGameConfigs = config.GamesList;
        _persistenceService.PersistToProperties(DrawGameConfigFile, JsonConvert.SerializeObject(config));
        UpdateDrawGamesList();
        return true;
    }

    public async Task<bool> GetScratchGameConfigs()
    {
        var config = await FetchGameFileAsync<ScratchGameConfig>(CurrentUrlConfig()?.ScratchUrl, ScratchGameConfigFile);
        if (config?.GamesList == null || config.GamesList.Count == 0)
        {
            return false;
        }

        ScratchGameConfigs = config.GamesList;
        _persistenceService.PersistToProperties(ScratchGameConfigFile, JsonConvert.SerializeObject(config));
        UpdateScratchGamesList();
        return true;
    }

    public async Task<bool> GetVideoGameConfigs()
    {
        var config = await FetchGameFileAsync<VideoLotteryGameConfig>(CurrentUrlConfig()?.VideoLotteryUrl, VideoGameConfigFile);
        if (config?.GamesList == null || config.GamesList.Count == 0)
        {
            return false;
        }

        VideoGameConfigs = config.GamesList;
        _persistenceService.PersistToProperties(VideoGameConfigFile, JsonConvert.SerializeObject(config));
        UpdateVideoGamesList();
        return true;
    }

    /// <summary>
    /// Builds the draw list from the configs and results at hand, reading the cached copies first
    /// when nothing is loaded yet, and fetching the results when none are cached.
    /// </summary>
    public async Task GetDrawGames()
    {
        if (DrawGameConfigs == null || DrawGameConfigs.Count == 0)
        {
            var cached = await ReadCachedAsync<DrawGameConfig>(DrawGameConfigFile);
            if (cached?.GamesList != null)
            {
                DrawGameConfigs = cached.GamesList;
            }
        }

        _drawGameResults ??= (await ReadCachedAsync<DrawGameResults>(ResultsServerFile))?.GameResults;
        _raffleResults ??= await ReadCachedAsync<RaffleResults>(RaffleResultsFile);
        if (_drawGameResults == null)
        {
            await FetchDrawGameResultsAsync();
        }

        UpdateDrawGamesList();
    }

    public async Task GetScratchGames()
    {
        if (ScratchGameConfigs == null || ScratchGameConfigs.Count == 0)
        {
            var cached = await ReadCachedAsync<ScratchGameConfig>(ScratchGameConfigFile);
            if (cached?.GamesList != null)
            {
                ScratchGameConfigs = cached.GamesList;
            }
        }

        UpdateScratchGamesList();
    }

    public async Task GetVideoGames()
    {
        if (VideoGameConfigs == null || VideoGameConfigs.Count == 0)
        {
            var cached = await ReadCachedAsync<VideoLotteryGameConfig>(VideoGameConfigFile);
            if (cached?.GamesList != null)
            {
                VideoGameConfigs = cached.GamesList;
            }
        }

        UpdateVideoGamesList();
    }

    #endregion Configs

    #region Lists

    public void UpdateGamesLists()
    {
        UpdateDrawGamesList();
        UpdateScratchGamesList();
        UpdateVideoGamesList();
    }

    /// <summary>
    /// Visible draw games in their configured order, each with its current result; Keno has its
    /// own tab and is left out.
    /// </summary>
    private void UpdateDrawGamesList()
    {
        var games = (DrawGameConfigs ?? new List<DrawGameConfigItem>())
            .Where(c => c != null && c.IsVisible && !c.Name.EqualsIgnoreCase(KenoName))
            .OrderBy(c => c.SortOrder)
            .Select(c => new DrawGameListDisplayModel(c, GetGameResult(c.Name)) { BurstImage = DrawBurstImage(c.Name, c) })
            .ToList();

        DrawGames = ReplaceItems(DrawGames, games);
    }

    /// <summary>
    /// Every scratch game with an id, flagged with the user's favourites, then the filtered and
    /// active lists derived from it.
    /// </summary>
    private void UpdateScratchGamesList()
    {
        var favorites = FavoritesService();
        var games = new List<ScratchListDisplayModel>();
        foreach (var config in (ScratchGameConfigs ?? new List<ScratchGameConfigItem>()).Where(c => c != null && !c.GameId.IsEmpty()))
        {
            if (favorites != null)
            {
                config.IsFavorite = favorites.IsScratchGameFavorite(config.GameId);
            }

            games.Add(new ScratchListDisplayModel(config));
        }

        ScratchGames = ReplaceItems(ScratchGames, games);
        GetFilteredScratchGamesLists();
    }

    private void UpdateVideoGamesList()
    {
        var games = (VideoGameConfigs ?? new List<VideoLotteryGameConfigItem>())
            .Where(c => c != null && !c.Name.IsEmpty())
            .OrderBy(c => c.Name)
            .Select(c => new VideoListDisplayModel(c))
            .ToList();

        VideoGames = ReplaceItems(VideoGames, games);
    }

    /// <summary>
    /// The filtered list holds the released games that are not deactivated yet (their tickets can
    /// still be cashed or entered), which the Scratch tab lists; the active list holds the released
    /// games whose sales have not ended, which retailers still sell.
    /// </summary>
    public void GetFilteredScratchGamesLists()
    {
        var today = DateTime.Today;
        var released = (ScratchGames ?? new ObservableCollection<ScratchListDisplayModel>())
            .Where(g => g._gameConfig != null && g._gameConfig.AvailableDate.Date <= today)
            .ToList();

        FilteredScratchGamesList = ReplaceItems(FilteredScratchGamesList,
            released.Where(g => !IsDeactivated(g._gameConfig, today)));
        ActiveScratchGamesList = ReplaceItems(ActiveScratchGamesList,
            released.Where(g => !g._gameConfig.GameEndDate.HasValue || g._gameConfig.GameEndDate.Value.Date >= today));
    }

    /// <summary>
    /// DeactivatedDate is text: empty, "TBD" or anything that is not a date means not set.
    /// </summary>
    private static bool IsDeactivated(ScratchGameConfigItem config, DateTime today)
    {
        return DateTime.TryParse(config.DeactivatedDate, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var deactivated)
            && deactivated.Date < today;
    }

    private static ObservableCollection<T> ReplaceItems<T>(ObservableCollection<T> target, IEnumerable<T> items)
    {
        var list = items.ToList();
        target ??= new ObservableCollection<T>();
        target.Clear();
        foreach (var item in list)
        {
            target.Add(item);
        }

        return target;
    }

    /// <summary>
    /// The favourites service depends on this service, so it is looked up when the lists are
    /// built rather than injected; before the app's services exist there is none.
    /// </summary>
    private static IFavoritesService FavoritesService()
    {
        return ServiceHelper.GetService<IFavoritesService>();
    }

    #endregion Lists

    #region Results

    /// <summary>
    /// Without force the results are fetched once per run; later calls rebuild the list from the
    /// results at hand.
    /// </summary>
    public async Task UpdateDrawGameResultsAsync(bool force = false)
    {
        if (DrawGameConfigs == null || DrawGameConfigs.Count == 0)
        {
            await GetDrawGames();
        }

        if (force || !_resultsFromServer)
        {
            await FetchDrawGameResultsAsync();
        }

        UpdateDrawGamesList();
    }

    /// <summary>
    /// The current results and the raffle's, kept and cached; a failed fetch keeps what is at hand.
    /// </summary>
    private async Task FetchDrawGameResultsAsync()
    {
        try
        {
            var results = await FetchGameFileAsync<DrawGameResults>(CurrentUrlConfig()?.DrawGameResultsUrl, ResultsServerFile);
            if (results?.GameResults != null && results.GameResults.Count > 0)
            {
                _drawGameResults = results.GameResults;
                _resultsFromServer = true;
                _persistenceService.PersistToProperties(ResultsServerFile, JsonConvert.SerializeObject(results));
            }

            var raffle = await _apiService.GetAndParseFullUriNoAuthNoCompressAsync<RaffleResults>(
                _configService.ConfigFileUrl(RaffleResultsFile), _logger);
            if (raffle != null)
            {
                _raffleResults = raffle;
                _persistenceService.PersistToProperties(RaffleResultsFile, JsonConvert.SerializeObject(raffle));
            }
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
        }
    }

    /// <summary>
    /// Results are matched by game name or API name, ignoring case and spaces. Of several results
    /// for one game, one with winning numbers wins over one without, then the latest draw.
    /// </summary>
    public DrawGameResultModel GetGameResult(string gameName)
    {
        var results = _drawGameResults;
        if (results == null || gameName.IsEmpty())
        {
            return null;
        }

        var key = GetApiName(gameName);
        return results
            .Where(r => r != null && !r.Name.IsEmpty() && GetApiName(r.Name) == key)
            .OrderByDescending(r => !r.WinningNumbers.IsEmpty())
            .ThenByDescending(r => int.TryParse(r.DrawNumber, out var number) ? number : 0)
            .FirstOrDefault();
    }

    /// <summary>
    /// The raffle's tickets remaining as a count, or "Unknown" when none is published.
    /// </summary>
    public string RaffleTicketsRemaining()
    {
        var remaining = _raffleResults?.TicketsRemaining;
        return remaining.HasValue
            ? remaining.Value.ToString("N0", CultureInfo.InvariantCulture)
            : DrawGameConfigItem.UnknownToken;
    }

    /// <summary>
    /// Past draws of one game from startDate through endDate (both whole days), newest first.
    /// Draws without winning numbers and repeated draws are dropped; an empty list means none or
    /// a failed request.
    /// </summary>
    public async Task<List<WinningNumbersData>> GetGameDataAsync(string game, DateTime startDate, DateTime endDate = default(DateTime))
    {
        if (game.IsEmpty())
        {
            return new List<WinningNumbersData>();
        }

        var uri = $"{DrawsApiUri}{GetApiName(game)}?startDate={startDate.ToString(ApiDateFormat, CultureInfo.InvariantCulture)}";
        if (endDate != default(DateTime))
        {
            uri += $"&endDate={endDate.ToString(ApiDateFormat, CultureInfo.InvariantCulture)}";
        }

        try
        {
            var response = await _apiService.GetPartialUriNoAuthAsync(uri);
            if (response == null || !response.Succeeded)
            {
                _logger.LogWarning($"No past results for: {game}");
                return new List<WinningNumbersData>();
            }

            var pastResults = JsonHelpers.SafeDeserializeDefaultReturn<PastResultsModel>(response.Data, _logger);
            return ParsePastResults(game, pastResults, startDate, endDate);
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
            return new List<WinningNumbersData>();
        }
    }

    private static List<WinningNumbersData> ParsePastResults(string game, PastResultsModel pastResults, DateTime startDate, DateTime endDate)
    {
        var from = startDate.Date;
        var to = endDate == default(DateTime) ? DateTime.MaxValue : endDate.Date.AddDays(1);
        var list = new List<WinningNumbersData>();
        foreach (var draw in pastResults?.Draws ?? new List<PastWinningNumbers>())
        {
            if (draw?.WinningNumbers == null || draw.WinningNumbers.Length == 0)
            {
                continue;
            }

            var drawTime = draw.DrawDateTime ?? draw.RoundedDrawDateTime;
            if (drawTime.HasValue && (drawTime.Value < from || drawTime.Value >= to))
            {
                continue;
            }

            var data = new WinningNumbersData { Name = game, WinningNumbersModel = draw };
            if (!list.Contains(data))
            {
                list.Add(data);
            }
        }

        return list
            .OrderByDescending(d => d.WinningNumbersModel.DrawDateTime ?? d.WinningNumbersModel.RoundedDrawDateTime)
            .ThenByDescending(d => d.WinningNumbersModel.DrawNumber)
            .ToList();
    }

    /// <summary>
    /// The last closed Cash Pop draw from the game's current draws; null when there is none.
    /// </summary>
    public async Task<WinningNumbersData?> GetLatestCashPopResults()
    {
        var name = DrawGameConfigs?.FirstOrDefault(c => c != null && c.IsCashpop)?.Name ?? DrawGameConfigItem.CashPopName;
        try
        {
            var response = await _apiService.GetPartialUriNoAuthAsync($"{DrawsApiUri}{GetApiName(name)}/Current");
            if (response == null || !response.Succeeded)
            {
                return null;
            }

            var closedDraw = JsonHelpers.SafeDeserializeDefaultReturn<DrawGameApiResponse>(response.Data, _logger)?.ClosedDraw;
            if (closedDraw?.WinningNumbers == null || closedDraw.WinningNumbers.Length == 0)
            {
                return null;
            }

            return new WinningNumbersData
            {
                Name = name,
                WinningNumbersModel = new PastWinningNumbers
                {
                    DrawNumber = closedDraw.DrawNumber,
                    DrawDateTime = closedDraw.DrawDateTime,
                    RoundedDrawDateTime = closedDraw.RoundedDrawDateTime,
                    ActualJackpot = (decimal)closedDraw.ActualJackpot,
                    EstimatedJackpot = (decimal)closedDraw.EstimatedJackpot,
                    Multiplier = closedDraw.Multiplier,
                    WinningNumbers = closedDraw.WinningNumbers
                }
            };
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
            return null;
        }
    }

    #endregion Results

    #region Lookups

    public DrawGameConfigItem GetDrawGameDataByName(string name)
    {
        if (name.IsEmpty())
        {
            return null;
        }

        if (name.EqualsIgnoreCase(KenoName))
        {
            return KenoGameItem;
        }

        var key = GetApiName(name);
        return DrawGameConfigs?.FirstOrDefault(c => c != null
            && (c.Name.EqualsIgnoreCase(name) || c.DisplayName.EqualsIgnoreCase(name) || (!c.Name.IsEmpty() && GetApiName(c.Name) == key)));
    }

    public bool IsDrawGameName(string name)
    {
        return !name.IsEmpty() && (DrawGameConfigs?.Any(c => c != null && c.Name.EqualsIgnoreCase(name)) ?? false);
    }

    public bool IsDrawGameDisplayName(string name)
    {
        return !name.IsEmpty() && (DrawGameConfigs?.Any(c => c != null && c.DisplayName.EqualsIgnoreCase(name)) ?? false);
    }

    /// <summary>
    /// Barcodes carry the game number, so "0123" and "123" are the same game.
    /// </summary>
    public bool IsScratchGameId(string id)
    {
        return FindScratchConfig(id) != null;
    }

    /// <summary>
    /// Video games have no id; they are found by name, ignoring case and apostrophes.
    /// </summary>
    public VideoLotteryGameConfigItem IsVideoGameId(string id)
    {
        if (id.IsEmpty())
        {
            return null;
        }

        var key = id.Replace("'", string.Empty);
        return VideoGameConfigs?.FirstOrDefault(c => c != null && !c.Name.IsEmpty() && c.Name.Replace("'", string.Empty).EqualsIgnoreCase(key));
    }

    public string GetDrawBurstImages(string name)
    {
        return DrawBurstImage(name, GetDrawGameDataByName(name));
    }

    public string GetImageUrlForFavoriteGame(GameType gameType, string name)
    {
        switch (gameType)
        {
            case GameType.Draw:
                return name.EqualsIgnoreCase(KenoName) ? KenoBurstImage : GetDrawBurstImages(name);
            case GameType.ScratchIt:
                var scratch = FindScratchConfig(name);
                return FirstImage(scratch?.BurstImage, scratch?.Images) ?? ConfigService.DefaultBurstImage;
            case GameType.Video:
                var video = IsVideoGameId(name);
                return FirstImage(video?.BurstImage, video?.Images) ?? VideoLotteryDefaultImage;
            default:
                return ConfigService.DefaultBurstImage;
        }
    }

    /// <summary>
    /// The colour of the special ball: Powerball's red ball, Mega Millions' gold ball, Keno's
    /// bullseye in the Keno colour, otherwise the game's logo colour.
    /// </summary>
    public Color SpecialColorByGameName(string name)
    {
        if (name.EqualsIgnoreCase(DrawGameConfigItem.PowerBallName))
        {
            return Colors.Red;
        }

        if (name.EqualsIgnoreCase(DrawGameConfigItem.MegamillionsName))
        {
            return Colors.Gold;
        }

        if (name.EqualsIgnoreCase(KenoName))
        {
            return KenoLogoColor;
        }

        return GetDrawGameDataByName(name)?.LogoColor ?? Colors.Black;
    }

    private ScratchGameConfigItem FindScratchConfig(string id)
    {
        if (id.IsEmpty())
        {
            return null;
        }

        var isNumber = int.TryParse(id, out var number);
        return ScratchGameConfigs?.FirstOrDefault(c => c != null && !c.GameId.IsEmpty()
            && (c.GameId.EqualsIgnoreCase(id) || (isNumber && int.TryParse(c.GameId, out var gameNumber) && gameNumber == number)));
    }

    /// <summary>
    /// A draw game's image is its configured burst image, else the one named after the game, e.g.
    /// "Lucky Lines" gives "luckylines_burst.jpg".
    /// </summary>
    private static string DrawBurstImage(string name, DrawGameConfigItem config)
    {
        if (config != null && !config.BurstImage.IsEmpty())
        {
            return config.BurstImage;
        }

        var gameName = config?.Name ?? name ?? string.Empty;
        return $"{gameName.ToLower().Replace(" ", string.Empty)}_burst.jpg";
    }

    private static string FirstImage(string burstImage, List<string> images)
    {
        if (!burstImage.IsEmpty())
        {
            return burstImage;
        }

        return images?.FirstOrDefault(i => !i.IsEmpty());
    }

    /// <summary>
    /// "Power Ball", "powerball" and "pb" all give "pb"; names without an API name give the name
    /// without spaces in lower case.
    /// </summary>
    private static string GetApiName(string gameName)
    {
        var key = (gameName ?? string.Empty).Replace(" ", string.Empty).ToLowerInvariant();
        return ApiNames.TryGetValue(key, out var apiName) ? apiName : key;
    }

    #endregion Lookups

    #region Sources

    /// <summary>
    /// The game URLs of the configuration ConfigService last saved.
    /// </summary>
    private UrlConfigData CurrentUrlConfig()
    {
        var configuration = _persistenceService.ReadFromProperties(ConfigService.ConfigFile);
        if (string.IsNullOrWhiteSpace(configuration))
        {
            return null;
        }

        return JsonHelpers.SafeDeserializeDefaultReturn<ConfigurationData>(configuration, _logger)?.UrlConfigData;
    }

    /// <summary>
    /// Fetches the configured URL, or the CDN file when none is configured; ".gz" addresses go
    /// through the decompressing call.
    /// </summary>
    private async Task<T> FetchGameFileAsync<T>(string configuredUrl, string fileName) where T : class
    {
        try
        {
            var url = !configuredUrl.IsEmpty() ? configuredUrl : _configService.ConfigFileUrl(fileName);
            _logger.LogInfo($"Updating {fileName} from: {url}");
            return url.EndsWith(".gz", StringComparison.OrdinalIgnoreCase)
                ? await _apiService.GetAndParseFullUriNoAuthAsync<T>(url, _logger)
                : await _apiService.GetAndParseFullUriNoAuthNoCompressAsync<T>(url, _logger);
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
            return null;
        }
    }

    /// <summary>
    /// The persisted copy, else the bundled file, else null.
    /// </summary>
    private async Task<T> ReadCachedAsync<T>(string fileName) where T : class
    {
        try
        {
            var data = _persistenceService.ReadFromProperties(fileName);
            if (string.IsNullOrWhiteSpace(data))
            {
                data = await ResourceHelper.GetJsonFromFile(fileName);
            }

            return string.IsNullOrWhiteSpace(data) ? null : JsonHelpers.SafeDeserializeDefaultReturn<T>(data, _logger);
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
            return null;
        }
    }

    #endregion Sources
}
