// The app from its own start on the phone stand-in: first screen, guest mode and the five tabs, logging in.
using MAUIPrototype.Pages;
using MAUIPrototype.Pages.AccountPages;
using MAUIPrototype.Pages.ScanPages;

namespace MAUIPrototype.Tests;

/// <summary>
/// Each test boots the app as a new install against the stub server and drives it only through
/// taps, typing and routes on the phone.
/// </summary>
public class AppStartTests
{
    [Fact]
    public void NewInstallShowsWelcomeAndGuestReachesEveryTab ()
    {
        using var app = new AppUnderTest ();
        app.WaitForPage<WelcomePage> ();

        // Buttons are found by their visible text.
        app.Phone.Tap ("Continue as guest");
        app.WaitForPage<HomePage> ();
        // Entering guest mode replaces the welcome page with the tab shell as the window's page.
        Assert.IsType<AppShell> (app.Phone.Window.Page);

        // The "//" routes switch tabs absolutely, and each tab must show its own page.
        app.Phone.Go ("//map");
        app.WaitForPage<MapPage> ();
        app.Phone.Go ("//scan");
        app.WaitForPage<ScanDisplayInfoPage> ();
        app.Phone.Go ("//games");
        app.WaitForPage<GamesPage> ();
        app.Phone.Go ("//mylottery");
        app.WaitForPage<MyLotteryPage> ();
        app.Phone.Go ("//home");
        app.WaitForPage<HomePage> ();
    }

    [Fact]
    public void SeededUserLogsInToTheHomeTab ()
    {
        using var app = new AppUnderTest ();
        app.WaitForPage<WelcomePage> ();
        // "LOG IN" is tapped on the welcome page here and again on the login page to submit.
        app.Phone.Tap ("LOG IN");
        app.WaitForPage<LoginPage> ();

        // Entries are found by their names, not by visible text.
        app.Phone.Type ("emailEntry", "pat.player@mail.example");
        app.Phone.Type ("passwordEntry", "Lucky#2024");
        app.Phone.Tap ("LOG IN");

        // Not in Second Chance yet: the app offers it once before home.
        app.WaitForPage<MAUIPrototype.Pages.SecondChancePages.SecondChancePromoPage> ();
        app.Phone.Tap ("Continue without Second Chance");
        app.WaitForPage<HomePage> ();
        // WaitFor polls until the home screen shows a headline served by the stub. Passing the
        // screen text as the message shows what was on screen if it never appears.
        Assert.True (app.Phone.WaitFor (() => app.Phone.Show ().Contains ("Powerball jackpot keeps growing")), app.Phone.Show ());
    }

    [Fact]
    public void WrongPasswordShowsTheAppsWarning ()
    {
        using var app = new AppUnderTest ();
        app.WaitForPage<WelcomePage> ();
        app.Phone.Tap ("LOG IN");
        app.WaitForPage<LoginPage> ();

        app.Phone.Type ("emailEntry", "pat.player@mail.example");
        app.Phone.Type ("passwordEntry", "not-the-password");
        app.Phone.Tap ("LOG IN");

        Assert.True (app.Phone.WaitFor (() => app.Phone.Show ().Contains ("Invalid password")), app.Phone.Show ());
        // A wrong password leaves the app on the login page.
        Assert.IsType<LoginPage> (app.Page);
    }
}
