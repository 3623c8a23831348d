using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using Newtonsoft.Json;
using Xunit;

namespace MAUIPrototype.Tests;

/// <summary>
/// Deep, universal and app-indexing links and notifications (jobs J33, J34): where
/// HandleAppEntryHelper sends the category and page that App.OnAppLinkRequestReceived takes from a
/// link (App's own parsing runs only inside the running App, so the helper gets them as App passes
/// them), and local notifications scheduled through AndroidNotificationManager reaching
/// NotificationReceived at their time.
/// </summary>
public class AppEntryTests
{
    private static HandleAppEntryHelper NewHelper()
    {
        var world = new GameServiceTests.GamesWorld();
        world.Files["https://games.test/DrawGameConfig.json"] = JsonConvert.SerializeObject(new
        {
            GamesList = new[] { new { Name = "megamillions", DisplayName = "Mega Millions", IsVisible = true } }
        });
        world.Files["https://games.test/ScratchGames.json"] = JsonConvert.SerializeObject(new
        {
            GamesList = new[] { new { GameId = "1452", Name = "Lucky Sevens" } }
        });
        world.Files["https://games.test/VideoGames.json"] = JsonConvert.SerializeObject(new
        {
            GamesList = new[] { new { Name = "Wild Cherries" } }
        });
        var games = world.NewGameService();
        games.GetDrawGameConfigs().GetAwaiter().GetResult();
        games.GetScratchGameConfigs().GetAwaiter().GetResult();
        games.GetVideoGameConfigs().GetAwaiter().GetResult();
        return new HandleAppEntryHelper(null!, null!, games, null!, Fake<ILogger>.Create((_, _) => null));
    }

    [Theory]
    // Universal links: https://host/app/<category>/<page>/ (App keeps the page's trailing slash).
    [InlineData("games", "scratch/", "///games", TabName.Scratch)]
    [InlineData("games", "Mega%20Millions/", "///games?starttab=draw drawdetails?name=megamillions", TabName.Jackpot)]
    [InlineData("", "keno/", "///games?starttab=keno", TabName.Keno)]
    [InlineData("mylottery", "ticket-history/", "///mylottery tickethistorypage", null)]
    // Deep links and notifications: SollaVik://<category>?id=<page>.
    [InlineData("scratch", "01452", "///games scratchdetails?id=1452", TabName.Scratch)]
    [InlineData("scratch", "9999", "///games", TabName.Scratch)]
    [InlineData("video", "wild cherries", "///games videodetails?name=Wild Cherries", TabName.Video)]
    [InlineData("draw", "powerball", "///games?starttab=draw", TabName.Jackpot)]
    [InlineData("mylottery", "favorites", "///mylottery allfavoritespage", null)]
    // App indexing: the page is also the category.
    [InlineData("map", "map", "///map", null)]
    [InlineData("scan", "scan", "///scan", null)]
    [InlineData("settings", "settings", "///mylottery settingspage", null)]
    public void LinksOpenTheTabOrPageTheyName(string category, string page, string routes, TabName? tab)
    {
        var target = NewHelper().GetTarget(category, page);

        Assert.NotNull(target);
        Assert.Equal(routes, string.Join(" ", target!.Routes));
        Assert.Equal(tab, target.GamesTab);
        Assert.False(target.OpensMessageCenter);
    }

    [Fact]
    public void MessageLinksOpenTheInboxAndTheMessageTheyName()
    {
        var helper = NewHelper();

        var message = helper.GetTarget("messages", "b6a1c0de-77")!;
        Assert.True(message.OpensMessageCenter);
        Assert.Equal("b6a1c0de-77", message.MessageId);

        var inbox = helper.GetTarget("inbox", "inbox")!;
        Assert.True(inbox.OpensMessageCenter);
        Assert.Null(inbox.MessageId);
    }

    [Fact]
    public void LinksNamingNothingTheAppHasOpenNothing()
    {
        Assert.Null(NewHelper().GetTarget("promotions", "spring-sale"));
        Assert.Null(NewHelper().GetTarget("", ""));
    }
}

/// <summary>
/// The gaming timer's notification (job J33): an alarm set through AndroidNotificationManager goes
/// off at its time, AlarmHandler takes its broadcast and NotificationReceived is raised.
/// </summary>
public class NotificationEntryTests
{
    private const string TimerTitle = "Gaming Timer Finished";

    /// <summary>The phone's application, whose context the notification manager uses.</summary>
    private sealed class PhoneApplication : Android.App.Application
    {
        public PhoneApplication()
        {
            Context = this;
        }
    }

    private static AndroidNotificationManager Manager()
    {
        if (Android.App.Application.Context == null)
        {
            _ = new PhoneApplication();
        }

        return AndroidNotificationManager.Instance ?? new AndroidNotificationManager();
    }

    private static async Task<NotificationEventArgs?> WaitForAsync(AndroidNotificationManager manager, string message, TimeSpan timeout)
    {
        var received = new TaskCompletionSource<NotificationEventArgs?>(TaskCreationOptions.RunContinuationsAsynchronously);
        EventHandler handler = (_, e) =>
        {
            if (e is NotificationEventArgs args && args.Message == message)
            {
                received.TrySetResult(args);
            }
        };
        manager.NotificationReceived += handler;
        try
        {
            var done = await Task.WhenAny(received.Task, Task.Delay(timeout));
            return done == received.Task ? received.Task.Result : null;
        }
        finally
        {
            manager.NotificationReceived -= handler;
        }
    }

    [Fact]
    public async Task TimerNotificationArrivesAtItsTime()
    {
        var manager = Manager();
        var message = "played " + Guid.NewGuid();
        var fireAt = DateTime.Now.AddMilliseconds(400);

        var waiting = WaitForAsync(manager, message, TimeSpan.FromSeconds(10));
        manager.SendNotification(TimerTitle, message, fireAt);
        var received = await waiting;

        Assert.NotNull(received);
        Assert.Equal(TimerTitle, received!.Title);
        Assert.True(DateTime.Now >= fireAt.AddMilliseconds(-50));
    }

    [Fact]
    public async Task CancelledTimerNotificationNeverArrives()
    {
        var manager = Manager();
        var message = "cancelled " + Guid.NewGuid();

        var waiting = WaitForAsync(manager, message, TimeSpan.FromSeconds(2));
        manager.SendNotification(TimerTitle, message, DateTime.Now.AddMilliseconds(500));
        manager.CancelNotification();

        Assert.Null(await waiting);
    }

    [Fact]
    public async Task AlarmsWithOtherTitlesAreNotHandedOn()
    {
        var manager = Manager();
        var message = "other " + Guid.NewGuid();

        var waiting = WaitForAsync(manager, message, TimeSpan.FromSeconds(2));
        manager.SendNotification("Weekly Reminder", message, DateTime.Now.AddMilliseconds(100));

        Assert.Null(await waiting);
    }
}
