using AirshipDotNet;
using AirshipDotNet.MessageCenter;
using MAUIPrototype.Extensions;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages;
using MAUIPrototype.Services;

namespace MAUIPrototype.Helpers;

/// <summary>
/// Opens the place a link or notification names: a games tab or game, a My Lottery page, the
/// message center, the scanner, the map or home. A category names the place and the page what is
/// in it ("games"/"scratch", "scratch"/"1234", "mylottery"/"tickethistory", "messages"/"&lt;id&gt;");
/// when the category names nothing known, the page alone is taken as the place ("keno", "map").
/// Keys are matched ignoring case, spaces, dashes, underscores and slashes.
/// </summary>
public class HandleAppEntryHelper
{
    private const string GamesRoute = "///games";
    private const string MyLotteryRoute = "///mylottery";

    private readonly GamesPage _gamesPage;
    private readonly MyLotteryPage _myLotteryPage;
    private readonly IGameService _gameService;
    private readonly MessageViewModel _messageViewModel;
    private readonly ILogger _logger;

    public HandleAppEntryHelper(GamesPage gamesPage, MyLotteryPage myLotteryPage, IGameService gameService,
        MessageViewModel messageViewModel, ILogger logger)
    {
        _gamesPage = gamesPage;
        _myLotteryPage = myLotteryPage;
        _gameService = gameService;
        _messageViewModel = messageViewModel;
        _logger = logger;
    }

    /// <summary>
    /// App indexing (search) entries; the app passes the same value as page and category.
    /// </summary>
    public Task ProcessAppEntry(string page, string category)
    {
        return OpenAsync("AppEntry", category, page);
    }

    /// <summary>
    /// Deep links (SollaVik://category?id=page) and notifications that carry a place.
    /// </summary>
    public Task ProcessNotificationEntry(string category, string page)
    {
        return OpenAsync("Notification", category, page);
    }

    /// <summary>
    /// Universal links (https://host/app/category/page).
    /// </summary>
    public Task ProcessUniversalLink(string page, string category)
    {
        return OpenAsync("UniversalLink", category, page);
    }

    /// <summary>
    /// Where a category and page lead, or null when they name nothing the app has.
    /// </summary>
    private AppEntryTarget GetTarget(string category, string page)
    {
        var pageValue = Uri.UnescapeDataString((page ?? string.Empty).Trim().Trim('/')).Trim();
        var categoryKey = Key(category);
        var pageKey = Key(pageValue);

        var target = TargetFor(categoryKey, pageValue, pageKey);
        if (target == null && pageKey != categoryKey)
        {
            target = TargetFor(pageKey, string.Empty, string.Empty);
        }

        return target;
    }

    private AppEntryTarget TargetFor(string key, string page, string pageKey)
    {
        switch (key)
        {
            case "home":
                return new AppEntryTarget("///home");
            case "map":
            case "retailer":
            case "retailers":
            case "findaretailer":
                return new AppEntryTarget("///map");
            case "scan":
            case "scanner":
                return new AppEntryTarget("///scan");
            case "message":
            case "messages":
            case "inbox":
            case "messagecenter":
                return AppEntryTarget.ForMessageCenter(IsPlaceWord(pageKey) ? null : page);
            case "mylottery":
            case "account":
                return MyLotteryTarget(pageKey);
            case "tickethistory":
            case "history":
            case "settings":
            case "preferences":
            case "notifications":
            case "favorites":
            case "favourites":
                return MyLotteryTarget(key);
            case "games":
            case "game":
                return GamesTarget(page, pageKey);
            case "keno":
                return AppEntryTarget.ForGamesTab(TabName.Keno, GamesRoute + "?starttab=keno");
            case "draw":
            case "drawgames":
            case "jackpot":
            case "jackpots":
                return DrawGameTarget(page, pageKey) ?? JackpotTab();
            case "scratch":
            case "scratchit":
            case "scratchits":
            case "scratchgames":
                return ScratchGameTarget(page, pageKey) ?? AppEntryTarget.ForGamesTab(TabName.Scratch, GamesRoute);
            case "video":
            case "videolottery":
            case "videogames":
                return VideoGameTarget(page, pageKey) ?? AppEntryTarget.ForGamesTab(TabName.Video, GamesRoute);
            default:
                return null;
        }
    }

    /// <summary>
    /// A games page names a tab or a game of any kind; anything else opens the Jackpots tab.
    /// </summary>
    private AppEntryTarget GamesTarget(string page, string pageKey)
    {
        if (pageKey.IsEmpty() || pageKey == "games" || pageKey == "game")
        {
            return JackpotTab();
        }

        if (IsPlaceWord(pageKey))
        {
            return TargetFor(pageKey, string.Empty, string.Empty);
        }

        return DrawGameTarget(page, pageKey)
            ?? ScratchGameTarget(page, pageKey)
            ?? VideoGameTarget(page, pageKey)
            ?? JackpotTab();
    }

    private AppEntryTarget DrawGameTarget(string page, string pageKey)
    {
        if (pageKey.IsEmpty())
        {
            return null;
        }

        if (pageKey == Key(GameService.KenoName))
        {
            return TargetFor("keno", string.Empty, string.Empty);
        }

        var config = _gameService?.GetDrawGameDataByName(page);
        if (config == null || config.Name.IsEmpty())
        {
            return null;
        }

        return AppEntryTarget.ForGamesTab(TabName.Jackpot, GamesRoute + "?starttab=draw", $"drawdetails?name={config.Name}");
    }

    private AppEntryTarget ScratchGameTarget(string page, string pageKey)
    {
        if (pageKey.IsEmpty() || _gameService == null || !_gameService.IsScratchGameId(page))
        {
            return null;
        }

        // The details page looks the game up by its listed id, so "0123" is sent as the listed "123".
        var isNumber = int.TryParse(page, out var number);
        var gameId = _gameService.ScratchGameConfigs?
            .FirstOrDefault(c => c != null && (c.GameId.EqualsIgnoreCase(page)
                || (isNumber && int.TryParse(c.GameId, out var gameNumber) && gameNumber == number)))?.GameId ?? page;

        return AppEntryTarget.ForGamesTab(TabName.Scratch, GamesRoute, $"scratchdetails?id={gameId}");
    }

    private AppEntryTarget VideoGameTarget(string page, string pageKey)
    {
        if (pageKey.IsEmpty())
        {
            return null;
        }

        var config = _gameService?.IsVideoGameId(page);
        return config == null ? null : AppEntryTarget.ForGamesTab(TabName.Video, GamesRoute, $"videodetails?name={config.Name}");
    }

    private static AppEntryTarget JackpotTab()
    {
        return AppEntryTarget.ForGamesTab(TabName.Jackpot, GamesRoute + "?starttab=draw");
    }

    /// <summary>
    /// The My Lottery tab, with the page the key names on top of it.
    /// </summary>
    private static AppEntryTarget MyLotteryTarget(string pageKey)
    {
        switch (pageKey)
        {
            case "tickethistory":
            case "history":
            case "tickets":
                return new AppEntryTarget(MyLotteryRoute, "tickethistorypage");
            case "settings":
                return new AppEntryTarget(MyLotteryRoute, "settingspage");
            case "preferences":
            case "notifications":
            case "notificationsettings":
                return new AppEntryTarget(MyLotteryRoute, "preferencespage");
            case "favorites":
            case "favourites":
            case "favoritegames":
                return new AppEntryTarget(MyLotteryRoute, "allfavoritespage");
            default:
                return new AppEntryTarget(MyLotteryRoute);
        }
    }

    /// <summary>
    /// Words that name a place rather than a game or a message.
    /// </summary>
    private static bool IsPlaceWord(string key)
    {
        return key.IsEmpty() || key is "home" or "map" or "scan" or "inbox" or "messages" or "messagecenter" or "mylottery"
            or "keno" or "draw" or "drawgames" or "jackpot" or "jackpots" or "scratch" or "scratchit" or "scratchits"
            or "scratchgames" or "video" or "videolottery" or "videogames";
    }

    private static string Key(string value)
    {
        return (value ?? string.Empty).Trim().Trim('/').Replace(" ", string.Empty).Replace("-", string.Empty)
            .Replace("_", string.Empty).ToLowerInvariant();
    }

    private async Task OpenAsync(string source, string category, string page)
    {
        var target = GetTarget(category, page);
        if (target == null)
        {
            _logger?.LogWarning($"{source}: nothing to open for {category}/{page}");
            return;
        }

        _logger?.LogInfo($"{source}: opening {string.Join(" ", target.Routes)} for {category}/{page}");
        try
        {
            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                // The games page shows the tab it last showed when it appears, so the tab is
                // chosen before going there.
                if (target.GamesTab == TabName.Scratch)
                {
                    _gamesPage?.ShowScratch();
                }
                else if (target.GamesTab == TabName.Video)
                {
                    _gamesPage?.ShowVideo();
                }

                foreach (var route in target.Routes)
                {
                    await Shell.Current.GoToAsync(route);
                }

                if (target.OpensMessageCenter)
                {
                    await OpenMessageCenterAsync(target.MessageId);
                }
            });
        }
        catch (Exception ex)
        {
            _logger?.LogException(ex, source);
        }
    }

    /// <summary>
    /// Shows the inbox, and the message on top of it when one is named.
    /// </summary>
    private async Task OpenMessageCenterAsync(string messageId)
    {
        _messageViewModel?.UpdateViewModel();
        var messageCenter = new MessageCenterViewController(_messageViewModel);
        await Shell.Current.Navigation.PushModalAsync(messageCenter);
        if (!messageId.IsEmpty())
        {
            // As a tapped inbox row opens it: marked read, then shown over the inbox.
            await Airship.Instance.MessageCenter().MarkRead(messageId);
            await Shell.Current.Navigation.PushModalAsync(new MessagePage { MessageId = messageId });
        }
    }

    /// <summary>
    /// Where an app entry leads: the Shell routes to go to in order, the games tab to show, and
    /// whether the message center (and which message) opens on top.
    /// </summary>
    private sealed class AppEntryTarget
    {
        public AppEntryTarget(params string[] routes)
        {
            Routes = routes;
        }

        public IReadOnlyList<string> Routes { get; }

        public TabName? GamesTab { get; private init; }

        public bool OpensMessageCenter { get; private init; }

        public string MessageId { get; private init; }

        public static AppEntryTarget ForGamesTab(TabName tab, params string[] routes)
        {
            return new AppEntryTarget(routes) { GamesTab = tab };
        }

        public static AppEntryTarget ForMessageCenter(string messageId)
        {
            return new AppEntryTarget("///home") { OpensMessageCenter = true, MessageId = messageId };
        }
    }
}
