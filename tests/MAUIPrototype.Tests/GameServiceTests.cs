/*
 * Drives GameService over an in-memory world: saved properties, game files keyed by URL and API
 * answers keyed by path. Each test fills the world, builds a service with NewGameService and calls
 * the loaders before reading the lists or results. A second service built on the same world sees
 * what the first one saved, which is how a restart without network is played out. Fake<T> answers
 * each dependency's calls through one function of the member name, arguments and type arguments.
 */
using System.Reflection;
using MAUIPrototype.Enums;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Services;
using Newtonsoft.Json;
using Xunit;

namespace MAUIPrototype.Tests;

/// <summary>
/// The games tabs' data (jobs J10-J15): GameService reads the game files the configuration names,
/// caches them, and builds the lists, results and past results the tabs and details pages show.
/// </summary>
public class GameServiceTests
{
    /// <summary>
    /// Base of every game-file URL named in the configuration. Files are stored under this base
    /// plus the file name.
    /// </summary>
    private const string Server = "https://games.test/";

    /// <summary>
    /// Read once, so all relative dates in a test run share the same day.
    /// </summary>
    private static readonly DateTime Today = DateTime.Today;

    /// <summary>A phone's saved settings, the servers' files and the API's answers, in memory.</summary>
    internal sealed class GamesWorld
    {
        public readonly Dictionary<string, string> Properties = new();
        public readonly Dictionary<string, string> Files = new();
        /// <summary>
        /// API answers keyed by path without the query string.
        /// </summary>
        public readonly Dictionary<string, string> Api = new();
        /// <summary>
        /// Records each full URL asked for, query included, in the order the calls were made.
        /// </summary>
        public readonly List<string> Requests = new();

        public GamesWorld()
        {
            // The configuration is saved under the key ConfigService reads, and it names the URL
            // of each of the four game files.
            Properties[ConfigService.ConfigFile] = JsonConvert.SerializeObject(new
            {
                UrlConfigData = new
                {
                    DrawGameConfigUrl = Server + "DrawGameConfig.json",
                    DrawGameResultsUrl = Server + "DrawGameResults.json",
                    ScratchUrl = Server + "ScratchGames.json",
                    VideoLotteryUrl = Server + "VideoGames.json"
                }
            });
        }

        /// <summary>
        /// Each call builds a new service over the same dictionaries, so saved properties outlive
        /// one service. ConfigFileUrl joins the CDN base with the file name, and every other config
        /// member answers null.
        /// </summary>
        public GameService NewGameService() => new(
            Fake<ILogger>.Create((_, _) => null),
            Fake<IApiService>.Create(AnswerApi),
            Fake<IPersistenceService>.Create(AnswerPersistence),
            Fake<IConfigService>.Create((name, args) => name == nameof(IConfigService.ConfigFileUrl) ? "https://cdn.test/" + args[0] : null));

        private object? AnswerPersistence(string name, object?[] args)
        {
            switch (name)
            {
                case nameof(IPersistenceService.ReadFromProperties):
                    // Unknown keys give an empty string, like the app's own store.
                    return Properties.TryGetValue((string)args[0]!, out var value) ? value : string.Empty;
                case nameof(IPersistenceService.PersistToProperties):
                    Properties[(string)args[0]!] = (string)args[1]!;
                    return null;
                default:
                    // Any other persistence member throws, so a file write by GameService would
                    // fail the test.
                    throw new NotSupportedException(name);
            }
        }

        /// <summary>The file-parsing calls answer null for a missing file, as ApiService does
        /// for a failed request; the API call answers a failed response.</summary>
        private object? AnswerApi(string name, object?[] args, Type[] typeArguments)
        {
            var url = (string)args[0]!;
            Requests.Add(url);
            switch (name)
            {
                case nameof(IApiService.GetAndParseFullUriNoAuthNoCompressAsync):
                case nameof(IApiService.GetAndParseFullUriNoAuthAsync):
                    // The file is deserialized into the type the generic call asked for. A missing
                    // file gives null, which stands for a failed fetch.
                    var parsed = Files.TryGetValue(url, out var json) ? JsonConvert.DeserializeObject(json, typeArguments[0]) : null;
                    // The result is wrapped as Task of the requested type so that it matches the
                    // generic method's return type.
                    return Fake<IApiService>.TaskOf(typeArguments[0], parsed);
                case nameof(IApiService.GetPartialUriNoAuthAsync):
                    // The query is dropped for the lookup, so one answer serves any date range.
                    var path = url.Split('?')[0];
                    var found = Api.TryGetValue(path, out var data);
                    // A missing answer is a failed response with empty data.
                    return Task.FromResult(new ApiResponse { Succeeded = found, Data = found ? data! : string.Empty });
                default:
                    throw new NotSupportedException(name);
            }
        }
    }

    private static string Json(object value) => JsonConvert.SerializeObject(value);

    /// <summary>
    /// Builds one draw-game configuration entry. The display name falls back to the API name.
    /// </summary>
    private static object Draw(string name, int sortOrder, bool visible = true, string? displayName = null) => new
    {
        Name = name,
        DisplayName = displayName ?? name,
        SortOrder = sortOrder,
        IsVisible = visible
    };

    [Fact]
    public async Task DrawGamesListTheVisibleGamesInOrderWithTheirResultsAndAreCached()
    {
        var world = new GamesWorld();
        world.Files[Server + "DrawGameConfig.json"] = Json(new
        {
            GamesList = new[]
            {
                Draw("megabucks", 3, displayName: "Megabucks"),
                Draw("powerball", 1, displayName: "Powerball"),
                Draw("Keno", 2),
                Draw("luckylines", 4, visible: false)
            }
        });
        world.Files[Server + "DrawGameResults.json"] = Json(new
        {
            GameResults = new[]
            {
                new { Name = "powerball", WinningNumbers = "09 14 22 41 58", JackpotAmount = "$124 Million", DrawDateText = "Sat", DrawTimeText = "7:59 PM" }
            }
        });

        var games = world.NewGameService();
        // GetDrawGameConfigs returns true when the configuration file was read.
        Assert.True(await games.GetDrawGameConfigs());
        await games.UpdateDrawGameResultsAsync();

        // The hidden entry is left out, and the list follows SortOrder. Sort order 1 comes first,
        // and the display names are shown.
        Assert.Equal(new[] { "Powerball", "Megabucks" }, games.DrawGames.Select(g => g.Name));
        Assert.Equal("$124 Million", games.DrawGames[0].JackpotText);
        // The next-draw text is the date text and the time text joined by one space.
        Assert.Equal("Sat 7:59 PM", games.DrawGames[0].NextDrawText);
        // The burst image is taken from the entry's name, so "megabucks" gives
        // "megabucks_burst.jpg".
        Assert.Equal("megabucks_burst.jpg", games.DrawGames[1].BurstImage);

        // Offline on the next start: the lists come from what was saved.
        world.Files.Clear();
        var restarted = world.NewGameService();
        // With no files, GetDrawGames rebuilds the list and the jackpots from what the first
        // service saved.
        await restarted.GetDrawGames();
        Assert.Equal(new[] { "Powerball", "Megabucks" }, restarted.DrawGames.Select(g => g.Name));
        Assert.Equal("$124 Million", restarted.DrawGames[0].JackpotText);
        // The fetch fails and returns false, but the saved configuration is still loaded.
        Assert.False(await restarted.GetDrawGameConfigs());
        // The saved configuration keeps all four entries, the hidden one included; hiding happens
        // only when the list is built.
        Assert.Equal(4, restarted.DrawGameConfigs.Count);
    }

    [Fact]
    public async Task CurrentResultIsMatchedByApiNameAndPrefersTheLatestDrawWithNumbers()
    {
        var world = new GamesWorld();
        world.Files[Server + "DrawGameConfig.json"] = Json(new { GamesList = new[] { Draw("powerball", 1) } });
        world.Files[Server + "DrawGameResults.json"] = Json(new
        {
            GameResults = new object[]
            {
                new { Name = "pb", DrawNumber = "1613" },
                new { Name = "Powerball", WinningNumbers = "04 18 27 33 61", DrawNumber = "1610" },
                new { Name = "POWERBALL", WinningNumbers = "09 14 22 41 58", DrawNumber = "1612" }
            }
        });

        var games = world.NewGameService();
        await games.GetDrawGameConfigs();
        await games.UpdateDrawGameResultsAsync();

        // The lookup ignores case and spaces. Of the three results, 1613 has no winning numbers
        // and 1610 is older, so 1612 is returned.
        Assert.Equal("1612", games.GetGameResult("Power Ball")!.DrawNumber);
        // A game with no configuration gives null.
        Assert.Null(games.GetGameResult("megabucks"));
    }

    [Fact]
    public async Task ResultsAreFetchedOncePerRunUnlessForced()
    {
        var world = new GamesWorld();
        world.Files[Server + "DrawGameConfig.json"] = Json(new { GamesList = new[] { Draw("powerball", 1) } });
        world.Files[Server + "DrawGameResults.json"] = Json(new { GameResults = new[] { new { Name = "powerball", JackpotAmount = "$20 Million" } } });
        var games = world.NewGameService();
        await games.GetDrawGameConfigs();
        await games.UpdateDrawGameResultsAsync();

        world.Files[Server + "DrawGameResults.json"] = Json(new { GameResults = new[] { new { Name = "powerball", JackpotAmount = "$30 Million" } } });
        // A second call without force does not fetch the changed file again, so the first jackpot
        // stays.
        await games.UpdateDrawGameResultsAsync();
        Assert.Equal("$20 Million", games.DrawGames[0].JackpotText);

        // force makes the results load again from the file.
        await games.UpdateDrawGameResultsAsync(force: true);
        Assert.Equal("$30 Million", games.DrawGames[0].JackpotText);
    }

    [Fact]
    public async Task ScratchTabListsUndeactivatedGamesAndRetailerFilterListsGamesOnSale()
    {
        var world = new GamesWorld();
        world.Files[Server + "ScratchGames.json"] = Json(new
        {
            GamesList = new object[]
            {
                new { GameId = "1", Name = "On Sale", AvailableDate = Today.AddDays(-30) },
                new { GameId = "2", Name = "Ended, Claimable", AvailableDate = Today.AddDays(-90), GameEndDate = Today.AddDays(-1), DeactivatedDate = Today.AddDays(60).ToString("M/d/yyyy", System.Globalization.CultureInfo.InvariantCulture) },
                new { GameId = "3", Name = "Ended, Date TBD", AvailableDate = Today.AddDays(-90), GameEndDate = Today.AddDays(-1), DeactivatedDate = "TBD" },
                new { GameId = "4", Name = "Deactivated", AvailableDate = Today.AddDays(-400), GameEndDate = Today.AddDays(-200), DeactivatedDate = Today.AddDays(-20).ToString("M/d/yyyy", System.Globalization.CultureInfo.InvariantCulture) },
                new { GameId = "5", Name = "Not Yet Released", AvailableDate = Today.AddDays(3) },
                new { GameId = (string?)null, Name = "No Id", AvailableDate = Today.AddDays(-3) }
            }
        });

        var games = world.NewGameService();
        Assert.True(await games.GetScratchGameConfigs());

        // Every entry with an id is listed, even deactivated and unreleased ones. The entry with a
        // null id is dropped.
        Assert.Equal(new[] { "1", "2", "3", "4", "5" }, games.ScratchGames.Select(g => g.Id));
        // The filter keeps games on sale and ended games not yet deactivated, which covers a
        // future date and "TBD". It drops the past-deactivated game and the unreleased one.
        Assert.Equal(new[] { "1", "2", "3" }, games.FilteredScratchGamesList.Select(g => g.Id));
        // Only the game that is released and has no end date counts as active.
        Assert.Equal(new[] { "1" }, games.ActiveScratchGamesList.Select(g => g.Id));
    }

    [Fact]
    public async Task VideoGamesAreSortedByNameAndFoundByNameForScans()
    {
        var world = new GamesWorld();
        world.Files[Server + "VideoGames.json"] = Json(new
        {
            GamesList = new object[]
            {
                new { Name = "Wild Cherries", LinePrice = 25 },
                new { Name = "Ace's High", LinePrice = 100, Images = new[] { "aces.jpg" } },
                new { Name = "", LinePrice = 5 }
            }
        });

        var games = world.NewGameService();
        Assert.True(await games.GetVideoGameConfigs());

        // The list is sorted by name, and the entry with an empty name is dropped.
        Assert.Equal(new[] { "Ace's High", "Wild Cherries" }, games.VideoGames.Select(g => g.Name));
        // The scan lookup matches "aces high" to "Ace's High" despite the case and the apostrophe.
        Assert.Equal("Ace's High", games.IsVideoGameId("aces high")!.Name);
        // A game's own first image is used when it has one.
        Assert.Equal("aces.jpg", games.GetImageUrlForFavoriteGame(GameType.Video, "Ace's High"));
        // Without images, the generic video logo is used.
        Assert.Equal("vllogo_square.jpg", games.GetImageUrlForFavoriteGame(GameType.Video, "Wild Cherries"));
    }

    [Fact]
    public async Task ScratchGameIdsFromBarcodesMatchWithoutLeadingZeros()
    {
        var world = new GamesWorld();
        world.Files[Server + "ScratchGames.json"] = Json(new { GamesList = new[] { new { GameId = "1452", Name = "Lucky Sevens", BurstImage = "1452.jpg" } } });
        var games = world.NewGameService();
        await games.GetScratchGameConfigs();

        // The barcode's leading zero is ignored, so "01452" matches game 1452.
        Assert.True(games.IsScratchGameId("01452"));
        Assert.False(games.IsScratchGameId("1453"));
        Assert.Equal("1452.jpg", games.GetImageUrlForFavoriteGame(GameType.ScratchIt, "1452"));
        // An unknown id falls back to the generic scratch logo.
        Assert.Equal("silogo_square.jpg", games.GetImageUrlForFavoriteGame(GameType.ScratchIt, "9999"));
    }

    [Fact]
    public async Task PastResultsAreAskedForByApiNameAndDatesAndComeBackNewestFirst()
    {
        var world = new GamesWorld();
        var start = new DateTime(2026, 3, 1);
        var end = new DateTime(2026, 3, 10);
        world.Api["api/v1/Draws/pb"] = Json(new
        {
            Draws = new object[]
            {
                new { DrawNumber = 1, DrawDateTime = new DateTime(2026, 3, 2, 19, 59, 0), WinningNumbers = new[] { 4, 18, 27, 33, 61, 12 } },
                new { DrawNumber = 3, DrawDateTime = new DateTime(2026, 3, 10, 19, 59, 0), WinningNumbers = new[] { 9, 14, 22, 41, 58, 7 } },
                new { DrawNumber = 3, DrawDateTime = new DateTime(2026, 3, 10, 19, 59, 0), WinningNumbers = new[] { 9, 14, 22, 41, 58, 7 } },
                new { DrawNumber = 4, DrawDateTime = new DateTime(2026, 3, 12, 19, 59, 0), WinningNumbers = new[] { 1, 2, 3, 4, 5, 6 } },
                new { DrawNumber = 5, DrawDateTime = new DateTime(2026, 3, 5, 19, 59, 0) }
            }
        });

        var games = world.NewGameService();
        // The game name is turned into its API name, which appears as the path segment in the
        // request below.
        var results = await games.GetGameDataAsync("powerball", start, end);

        // The date range is sent as startDate and endDate in year-month-day form.
        Assert.Contains("api/v1/Draws/pb?startDate=2026-03-01&endDate=2026-03-10", world.Requests);
        // Draw 4 falls after the end date, draw 5 has no numbers and the repeated draw 3 counts
        // once. Newest first leaves 3, then 1.
        Assert.Equal(new[] { 3, 1 }, results.Select(r => r.WinningNumbersModel.DrawNumber));
        // Numbers are padded to two digits and joined by spaces, and the last number is split off
        // as the special number, "07".
        Assert.Equal("09 14 22 41 58", results[0].WinningNumbers);
        Assert.Equal("07", results[0].SpecialNumber);

        // A game with no API answer gives an empty list, not null.
        Assert.Empty(await games.GetGameDataAsync("megabucks", start, end));
    }

    [Fact]
    public async Task LatestCashPopIsTheLastClosedDrawOrNone()
    {
        var world = new GamesWorld();
        var games = world.NewGameService();
        // Before the API has an answer, there is no latest result.
        Assert.Null(await games.GetLatestCashPopResults());

        world.Api["api/v1/Draws/cp/Current"] = Json(new
        {
            OpenDraw = new { DrawNumber = 51, DrawDateTime = Today.AddHours(20) },
            ClosedDraw = new { DrawNumber = 50, DrawDateTime = Today.AddHours(17), WinningNumbers = new[] { 7 } }
        });
        var latest = await games.GetLatestCashPopResults();

        // The closed draw is used and the open draw is ignored.
        Assert.Equal(50, latest!.WinningNumbersModel.DrawNumber);
        // A single number is not padded here, unlike past results, where 7 becomes "07".
        Assert.Equal("7", latest.WinningNumbers);
    }

    [Fact]
    public async Task RaffleTicketsRemainingComeFromTheRaffleFile()
    {
        var world = new GamesWorld();
        var games = world.NewGameService();
        await games.UpdateDrawGameResultsAsync();
        // Without the raffle file, the count reads "Unknown".
        Assert.Equal("Unknown", games.RaffleTicketsRemaining());

        // The raffle file is found through ConfigFileUrl, so its key is the CDN base plus the file
        // name.
        world.Files["https://cdn.test/" + GameService.RaffleResultsFile] = Json(new { TicketsRemaining = 12345 });
        await games.UpdateDrawGameResultsAsync(force: true);
        // After a forced refresh, the count is shown with a thousands separator.
        Assert.Equal("12,345", games.RaffleTicketsRemaining());
    }
}

/// <summary>
/// An interface answered by a function of the member's name and arguments (generic members also
/// get their type arguments), for the services a test does not run for real.
/// </summary>
public class Fake<T> : DispatchProxy where T : class
{
    /// <summary>
    /// Until Create sets an answer, every call answers null.
    /// </summary>
    private Func<string, object?[], Type[], object?> _answer = (_, _, _) => null;

    /// <summary>
    /// For callers that ignore type arguments, the two-argument function is wrapped and the types
    /// are dropped.
    /// </summary>
    public static T Create(Func<string, object?[], object?> answer) => Create((name, args, _) => answer(name, args));

    public static T Create(Func<string, object?[], Type[], object?> answer)
    {
        // DispatchProxy builds a type that implements T and derives from Fake<T>, so the cast that
        // follows reaches this instance's answer field.
        var proxy = DispatchProxy.Create<T, Fake<T>>();
        ((Fake<T>)(object)proxy)._answer = answer;
        return proxy;
    }

    /// <summary>
    /// Calls Task.FromResult for a type known only at run time, so a generic method returning Task
    /// of that type gets an object of the right type.
    /// </summary>
    public static object TaskOf(Type type, object? value) =>
        typeof(Task).GetMethod(nameof(Task.FromResult))!.MakeGenericMethod(type).Invoke(null, new[] { value })!;

    protected override object? Invoke(MethodInfo? targetMethod, object?[]? args)
    {
        // For property getters, the "get_" prefix is removed, so answers match on the property
        // name.
        var name = targetMethod!.Name.StartsWith("get_") ? targetMethod.Name[4..] : targetMethod.Name;
        var answer = _answer(name, args ?? Array.Empty<object?>(), targetMethod.IsGenericMethod ? targetMethod.GetGenericArguments() : Type.EmptyTypes);
        // A null answer for a method returning a plain Task becomes a completed task, so awaiting
        // it does not fail on null.
        if (answer == null && targetMethod.ReturnType == typeof(Task))
        {
            return Task.CompletedTask;
        }

        // A null answer for a value type becomes its default value, because the proxy cannot
        // return null where a value type is expected.
        if (answer == null && targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void))
        {
            return Activator.CreateInstance(targetMethod.ReturnType);
        }

        return answer;
    }
}
