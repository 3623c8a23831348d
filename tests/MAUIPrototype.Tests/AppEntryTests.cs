using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages;
using MAUIPrototype.Pages.MyLotteryPages;
using Xunit;

namespace MAUIPrototype.Tests;

/// <summary>
/// Deep, universal and app-indexing links (job J34) as the phone hands them to App, one link for each
/// place HandleAppEntryHelper tells apart; LinksOfEachFormOpenWhatTheyName has the forms themselves.
/// </summary>
public class AppEntryTests
{
    [Theory]
    // A game by its name, escaped, under "games".
    [InlineData("https://proddpe.sollavik.example/app/games/Mega%20Millions/", typeof(DrawGameDetails), "Mega Millions")]
    // A My Lottery page under "mylottery".
    [InlineData("https://proddpe.sollavik.example/app/mylottery/ticket-history/", typeof(TicketHistoryMainPage), null)]
    // No category: the page names the place.
    [InlineData("https://proddpe.sollavik.example/app/keno/", typeof(GamesPage), "CHANGE YOUR KENO NOTIFICATIONS")]
    // A scratch game by its number, written with a leading zero.
    [InlineData("SollaVik://scratch?id=01452", typeof(ScratchGameDetails), "Lucky Sevens")]
    // A scratch game the app does not list: the Scratch tab.
    [InlineData("SollaVik://scratch?id=9999", typeof(GamesPage), "Gold Rush")]
    [InlineData("SollaVik://video?id=triple diamonds", typeof(VideoGameDetails), "Triple Diamonds")]
    // The inbox without a message.
    [InlineData("SollaVik://inbox?id=inbox", typeof(MessageCenterViewController), null)]
    // A My Lottery page by itself.
    [InlineData("http://sollavik/favorites?id=favorites", typeof(FavoritesPage), null)]
    // Nothing the app has: the player stays where they are.
    [InlineData("SollaVik://promotions?id=spring-sale", typeof(HomePage), null)]
    public void LinksOpenThePlaceTheyName(string link, Type page, string? shown)
    {
        using var app = new AppUnderTest();
        app.ContinueAsGuest();

        app.Phone.Link(link);

        Assert.True(app.Phone.WaitFor(() => page.IsInstanceOfType(app.Page)), app.Phone.Show());
        if (shown != null)
            Assert.True(app.Phone.WaitFor(() => app.Phone.Show().Contains(shown)), app.Phone.Show());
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

        var waiting = WaitForAsync(manager, message, TimeSpan.FromSeconds(10));
        manager.SendNotification(TimerTitle, message, DateTime.Now.AddMilliseconds(400));
        var received = await waiting;

        Assert.NotNull(received);
        Assert.Equal(TimerTitle, received!.Title);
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
