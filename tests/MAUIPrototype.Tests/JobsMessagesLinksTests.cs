// Jobs J32-J36 from the app's own start on the phone stand-in: the Message Center inbox, push and
// notification entry, app links, the help/about/privacy pages and responsible gaming.
using System.Globalization;
using System.Text.RegularExpressions;
using AirshipDotNet;
using AirshipDotNet.MessageCenter;
using MAUIPrototype.Pages;
using MAUIPrototype.Pages.AccountPages;
using MAUIPrototype.Pages.MyLotteryPages;
using MAUIPrototype.Pages.ResponsibleGamingPages;

namespace MAUIPrototype.Tests;

public class JobsMessagesLinksTests
{
    static void LogIn (AppUnderTest app)
    {
        app.LogIn ("pat.player@mail.example", "Lucky#2024");
        app.WaitForPage<MAUIPrototype.Pages.SecondChancePages.SecondChancePromoPage> ();
        app.Phone.Tap ("Continue without Second Chance");
        app.WaitForPage<HomePage> ();
    }

    /// <summary>The inbox keeps messages across tests (one push service per process): each test uses its own id.</summary>
    static string NewMessageId () => "msg-" + Guid.NewGuid ().ToString ("N");

    [Fact]
    public void PushedMessageIsReadFromTheInboxThenDeleted ()
    {
        using var app = new AppUnderTest ();
        LogIn (app);
        var id = NewMessageId ();

        app.Phone.Execute ($"message {id}|Spring draw|Two extra draws this week");
        app.WaitForPage<MessagePage> ();
        Assert.Contains ("Two extra draws this week", app.Phone.Show ());
        app.Phone.Back ();
        app.WaitForPage<MessageCenterViewController> ();
        // Another message with the inbox open is shown over it; the inbox still closes.
        app.Phone.Execute ($"message {NewMessageId ()}|Summer draw|One more draw");
        app.WaitForPage<MessagePage> ();
        app.Phone.Back ();
        app.WaitForPage<MessageCenterViewController> ();
        app.Phone.Tap ("Back");
        var home = app.WaitForPage<HomePage> ();
        // Read messages lose the bold title and the unread dot on the inbox icon.
        Assert.False (home.FindByName<BoxView> ("indicator").IsVisible);

        app.Phone.Tap ("inboxIcon");
        app.WaitForPage<MessageCenterViewController> ();
        Assert.Equal (FontAttributes.None, ((Label) app.Phone.Find ("Spring draw")).FontAttributes);
        app.Phone.Tap ("Spring draw");
        app.WaitForPage<MessagePage> ();
        app.Phone.Back ();
        app.WaitForPage<MessageCenterViewController> ();

        app.Phone.Swipe ("Spring draw");
        Assert.DoesNotContain ("Spring draw", app.Phone.Show ());
        Assert.DoesNotContain (Airship.Instance.MessageCenter ().GetMessages ().Result, m => m.MessageId == id);

        // A message arriving with the inbox opened from the home icon is shown over that inbox, not over a second one.
        app.Phone.Execute ($"message {NewMessageId ()}|Autumn draw|Last draw");
        app.WaitForPage<MessagePage> ();
        app.Phone.Back ();
        app.WaitForPage<MessageCenterViewController> ();
        app.Phone.Back ();
        app.WaitForPage<HomePage> ();
    }

    [Fact]
    public void LinksOfEachFormOpenWhatTheyName ()
    {
        using var app = new AppUnderTest ();
        app.ContinueAsGuest ();

        // Each reaches the app as Android hands it on: a VIEW intent to MainActivity, whose filters take it.
        // Universal link: https://host/app/<category>/<page>/.
        app.Phone.Link ("https://proddpe.sollavik.example/app/games/scratch/");
        app.WaitForPage<GamesPage> ();
        app.Phone.Link ("https://proddpe.sollavik.example/app/mylottery/tickethistory");
        app.WaitForPage<TicketHistoryMainPage> ();
        // App indexing: http://sollavik/<page>?id=<page>.
        app.Phone.Link ("http://sollavik/map?id=map");
        app.WaitForPage<MapPage> ();
        app.Phone.Link ("http://sollavik/scan?id=scan");
        app.WaitForPage<MAUIPrototype.Pages.ScanPages.ScanDisplayInfoPage> ();
        // Deep link: SollaVik://<category>?id=<page>, a games tab, then an inbox message.
        app.Phone.Link ("SollaVik://games?id=keno");
        app.WaitForPage<GamesPage> ();
        var id = NewMessageId ();
        app.Phone.Execute ($"message {id}|Jackpot alert|Powerball is over $500 million");
        app.WaitForPage<MessagePage> ();
        app.Phone.Back ();
        app.Phone.Back ();
        app.Phone.Go ("//games");
        app.Phone.Link ($"SollaVik://messages?id={id}");
        app.WaitForPage<MessagePage> ();
        Assert.Contains ("Powerball is over $500 million", app.Phone.Show ());
        app.Phone.Back ();
        app.Phone.Back ();
        app.WaitForPage<HomePage> ();

        // A lottery link the app can't place goes to the browser; other sites' links are not the app's.
        app.Phone.Link ("https://proddpe.sollavik.example/app/");
        Assert.Contains ("https://proddpe.sollavik.example/app/", app.Phone.Opened);
        app.Phone.Link ("https://elsewhere.example/app/games/scratch/");
        Assert.IsType<HomePage> (app.Page);
        Assert.Contains ("https://elsewhere.example/app/games/scratch/", app.Phone.Opened);
    }

    [Fact]
    public void AboutPrivacyAndHelpOpenTheirPagesAndOutsideApps ()
    {
        using var app = new AppUnderTest ();
        app.ContinueAsGuest ();
        app.Phone.Go ("//mylottery");
        app.Phone.Tap ("preferencesTab");
        app.WaitForPage<PreferencesPage> ();

        app.Phone.Tap ("aboutTab");
        app.WaitForPage<AboutPage> ();
        app.Phone.Tap (OfficePage.MainOfficeText);
        app.WaitForPage<OfficePage> ();
        app.Phone.Tap (OfficePage.LotteryPhoneNumber);
        Assert.Contains ("tel:" + OfficePage.LotteryPhoneNumber, app.Phone.Opened);
        app.Phone.Back ();
        app.Phone.Tap ("Review the App");
        Assert.Contains (app.Phone.Opened, o => o.Contains ("store/apps"));
        app.Phone.Tap ("Mission");
        app.WaitForPage<LocalWebPage> ();
        Assert.True (app.Phone.WaitFor (() => app.Phone.Show ().Contains ("Our Mission")), app.Phone.Show ());
        app.Phone.Back ();
        app.Phone.Back ();

        app.Phone.Tap ("privacyTab");
        app.WaitForPage<PrivacyPage> ();
        app.Phone.Tap ("Legal");
        app.WaitForPage<BasicWebviewPage> ();
        Assert.Contains ("WebView https://", app.Phone.Show ());
        app.Phone.Back ();
        app.Phone.Back ();

        app.Phone.Tap ("helpTab");
        app.WaitForPage<HelpPage> ();
        app.Phone.Tap ("CONTACT US");
        app.WaitForPage<ContactUsPage> ();
        // A phone link in the contact form dials instead of loading.
        app.Phone.FollowWebLink ("tel:1-877-555-0199");
        Assert.Contains ("tel:1-877-555-0199", app.Phone.Opened);
        Assert.IsType<ContactUsPage> (app.Page);
    }

    [Fact]
    public void BudgetIsSetAndSpendsTrackedAgainstIt ()
    {
        using var app = new AppUnderTest ();
        LogIn (app);
        app.Phone.Go ("//mylottery");
        app.Phone.Tap ("responsibleGamingTab");
        app.WaitForPage<ResponsibleGamingPage> ();
        // The server has no budget for this month yet.
        Assert.True (app.Phone.WaitFor (() => app.Phone.Show ().Contains ("No budget set for this month")), app.Phone.Show ());

        app.Phone.Tap ("setBudgetButton");
        app.WaitForPage<SetBudgetPage> ();
        app.Phone.Type ("budgetAmountEntry", "150");
        app.Phone.Tap ("budgetProcessButton");
        app.Phone.Back ();
        app.Phone.Tap ("trackAmountButton");
        app.WaitForPage<TrackBudgetAmountPage> ();
        app.Phone.Type ("budgetAmountEntry", "40");
        app.Phone.Tap ("budgetProcessButton");
        app.Phone.Back ();

        app.WaitForPage<ResponsibleGamingPage> ();
        var screen = app.Phone.Show ();
        Assert.Matches (@"Budget: \D*150\.00", screen);
        Assert.Matches (@"Spent: \D*40\.00", screen);
        Assert.Matches (@"Remaining: \D*110\.00", screen);
    }

    [Fact]
    public void GuestsTipProgressIsKeptBetweenVisits ()
    {
        using var app = new AppUnderTest ();
        app.ContinueAsGuest ();
        app.Phone.Go ("//mylottery");
        app.Phone.Tap ("responsibleGamingTab");
        app.Phone.Tap ("TIPS");
        Assert.Contains ("Tip #1 of 7", app.Phone.Show ());
        app.Phone.Tap ("COOL, GOT IT!");
        Assert.True (app.Phone.WaitFor (() => app.Phone.Show ().Contains ("Tip #2 of 7")), app.Phone.Show ());

        app.Phone.Back ();
        app.WaitForPage<MyLotteryPage> ();
        app.Phone.Tap ("responsibleGamingTab");
        app.Phone.Tap ("TIPS");
        Assert.Contains ("Tip #2 of 7", app.Phone.Show ());
    }

    [Fact]
    public void TimerCountsDownOnAPhoneInAnotherCultureAndEndsWithTimesUp ()
    {
        using var app = new AppUnderTest ();
        app.ContinueAsGuest ();
        app.Phone.Go ("//mylottery");
        app.Phone.Tap ("responsibleGamingTab");
        app.Phone.Tap ("gamingTimerButton");
        app.WaitForPage<ConfigureGamingTimerPage> ();

        var culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo ("en-GB");
        try {
            app.Phone.Tap ("SET TIMER");
            app.WaitForPage<GamingTimerPage> ();
            Assert.Matches (new Regex ("\"1[45]:[0-5][0-9]\""), app.Phone.Show ());

            // Only the alarm's notification ends the timer, with one Times Up page however often it comes;
            // its page then shows it stopped, the tools tab this month's use.
            app.Phone.Push ("Weekly Reminder", "Check your tickets", new Dictionary<string, string> { ["campaign"] = "weekly" });
            Assert.IsType<GamingTimerPage> (app.Page);
            app.Phone.Push ("Gaming Timer Finished", "Time to take a break");
            app.WaitForPage<TimesUpPage> ();
            app.Phone.Push ("Gaming Timer Finished", "Time to take a break");
            Assert.Single (Shell.Current.Navigation.ModalStack.OfType<TimesUpPage> ());
            app.Phone.Tap ("OK");
            app.WaitForPage<GamingTimerPage> ();
            Assert.Contains ("\"Stopped\"", app.Phone.Show ());
            Assert.DoesNotContain ("[PAUSE]", app.Phone.Show ());
            app.Phone.Back ();
            app.WaitForPage<ConfigureGamingTimerPage> ();
            Assert.False (((Button) app.Phone.Find ("VIEW CURRENT TIMER")).IsEnabled);
            app.Phone.Back ();
            app.WaitForPage<ResponsibleGamingPage> ();
            Assert.Contains ("set a time limit once this month", app.Phone.Show ());
        } finally {
            CultureInfo.CurrentCulture = culture;
        }

        // Posted with the app in the background (as AlarmHandler posts it), the notification tapped opens Times Up.
        app.Phone.Sleep ();
        AndroidNotificationManager.Instance!.Show ("Gaming Timer Finished", "Time to take a break");
        app.Phone.TapNotification ("Gaming Timer Finished");
        app.WaitForPage<TimesUpPage> ();
    }
}
