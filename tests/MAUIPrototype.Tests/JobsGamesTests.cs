// Jobs J9-J15 from the app's own start: home cards, the four games tabs, game details, past results and favourites.
using MAUIPrototype.Pages;
using MAUIPrototype.Pages.AccountPages;
using MAUIPrototype.Pages.GamesPages;
using Microsoft.Maui.Storage;

namespace MAUIPrototype.Tests;

public class JobsGamesTests
{
    /// <summary>
    /// Builds a new app and takes the guest path past the start screens, so each test starts on its
    /// own instance with no player logged in; callers dispose it with using.
    /// </summary>
    static AppUnderTest Guest ()
    {
        var app = new AppUnderTest ();
        app.ContinueAsGuest ();
        return app;
    }

    /// <summary>
    /// Polls the rendered screen text until it contains the text; on timeout the failure message
    /// carries the whole screen dump, showing what was there instead.
    /// </summary>
    static void SeeText (AppUnderTest app, string text) =>
        Assert.True (app.Phone.WaitFor (() => app.Phone.Show ().Contains (text)), $"no '{text}' on the screen:\n{app.Phone.Show ()}");

    /// <summary>
    /// Walks the visual tree depth first, yielding each element before its descendants; children
    /// that are not an Element are dropped by OfType, and so is their subtree.
    /// </summary>
    static IEnumerable<Element> All (Element e) =>
        new [] { e }.Concat (((IVisualTreeElement) e).GetVisualChildren ().OfType<Element> ().SelectMany (All));

    /// <summary>
    /// Goes by the absolute route //games and waits for GamesPage before tapping, so the tab tap
    /// cannot land on the page being left.
    /// </summary>
    static void OpenGamesTab (AppUnderTest app, string tab)
    {
        app.Phone.Go ("//games");
        app.WaitForPage<GamesPage> ();
        app.Phone.Tap (tab);
    }

    [Fact]
    public void J9_HomeCardOpensTheGameItNames ()
    {
        using var app = Guest ();
        SeeText (app, "Powerball jackpot keeps growing");

        app.Phone.Tap ("Powerball jackpot keeps growing");

        // The title check ties the details page to the game the card names, not just to any draw
        // game.
        Assert.Equal ("Powerball", app.WaitForPage<DrawGameDetails> ().Title);
        // A fresh install has no results cached: they come from the server, not only through the Jackpots tab.
        SeeText (app, "$124 Million");
        SeeText (app, "09 14 22 41 58");
        SeeText (app, "Jackpot winner in Eugene");
    }

    [Fact]
    public void J10_J11_JackpotsRowOpensDetailsWithResultsAndPastDraws ()
    {
        using var app = Guest ();
        OpenGamesTab (app, "JACKPOTS");
        SeeText (app, "$124 Million");

        app.Phone.Tap ("Powerball");
        app.WaitForPage<DrawGameDetails> ();
        SeeText (app, "09 14 22 41 58");

        // Past draws come from api/v1/Draws/pb: the app asks by the game's short API name.
        app.Phone.Tap ("VIEW PAST RESULTS");
        // Before any filter both draws are listed: the older one is waited for, then the newer one
        // is checked in the same dump.
        app.WaitForPage<PastResultsWithSpecialNumber> ();
        SeeText (app, "04 18 27 33 61");
        Assert.Contains ("09 14 22 41 58", app.Phone.Show ());

        // A range holding only the older draw (six and three days ago).
        app.Phone.Pick ("End", DateTime.Today.AddDays (-4).ToString ("yyyy-MM-dd"));
        app.Phone.Pick ("Start", DateTime.Today.AddDays (-7).ToString ("yyyy-MM-dd"));
        app.Phone.Tap ("Apply");
        // Apply refreshes the list after the tap, so the test waits for the newer draw to vanish;
        // the range Today-7 to Today-4 keeps the draw at Today-6 and drops the one at Today-3.
        Assert.True (app.Phone.WaitFor (() => !app.Phone.Show ().Contains ("09 14 22 41 58")), app.Phone.Show ());
        Assert.Contains ("04 18 27 33 61", app.Phone.Show ());
    }

    [Fact]
    public void J12_KenoPastResultsOfTheChosenDay ()
    {
        using var app = Guest ();
        OpenGamesTab (app, "KENO");
        app.Phone.Tap ("View Past Results");
        app.WaitForPage<KenoPastResultsPage> ();

        // Dates are picked as yyyy-MM-dd text, so the test does not depend on the culture's date
        // format.
        app.Phone.Pick ("Draw Date", DateTime.Today.AddDays (-1).ToString ("yyyy-MM-dd"));
        app.Phone.Tap ("APPLY");

        // Yesterday's two draws with their numbers; today's has none yet.
        SeeText (app, "GAME # 90001");
        // The screen is read once after the first draw appears, so the remaining checks see one
        // snapshot.
        var screen = app.Phone.Show ();
        Assert.Contains ("GAME # 90002", screen);
        // The quotes make the check need 79 as a whole quoted value in the dump, not as digits
        // inside some other text.
        Assert.Contains ("\"79\"", screen);
        Assert.Contains ("Bullseye: 42", screen);
    }

    [Fact]
    public void J13_ScratchPriceFilterThenDetails ()
    {
        using var app = Guest ();
        OpenGamesTab (app, "SCRATCH");
        SeeText (app, "Lucky Sevens");

        app.Phone.Tap ("$5");
        // The screen may update after the filter tap, so the test waits for the game outside the
        // price to disappear.
        Assert.True (app.Phone.WaitFor (() => !app.Phone.Show ().Contains ("Lucky Sevens")), app.Phone.Show ());

        // Gold Rush must still be listed under the $5 filter for this tap to find it.
        app.Phone.Tap ("Gold Rush");
        Assert.Equal ("Gold Rush", app.WaitForPage<ScratchGameDetails> ().Title);
        SeeText (app, "1 in 3.85");
    }

    [Fact]
    public void J15_VideoSortThenDetails ()
    {
        using var app = Guest ();
        OpenGamesTab (app, "VIDEO");
        SeeText (app, "Deuces Wild");

        // Sorted by denomination the 25-cent game comes before the dollar game (by payout it comes after).
        app.Phone.Pick ("Payout Percentage", "Denominations");
        var screen = app.Phone.Show ();
        // Positions in the screen dump stand for the on-screen order.
        Assert.True (screen.IndexOf ("Triple Diamonds") < screen.IndexOf ("Deuces Wild"), screen);

        app.Phone.Tap ("Deuces Wild");

        Assert.Equal ("Deuces Wild", app.WaitForPage<VideoGameDetails> ().Title);
        SeeText (app, "94.0% Payout");
    }

    [Fact]
    public void J14_LoggedInFavouriteIsKeptAndMarkedForTheServer ()
    {
        // A plain app is used instead of Guest, because this test logs in from the welcome page.
        using var app = new AppUnderTest ();
        app.WaitForPage<WelcomePage> ();
        app.Phone.Tap ("LOG IN");
        app.WaitForPage<MAUIPrototype.Pages.AccountPages.LoginPage> ();
        app.Phone.Type ("emailEntry", "pat.player@mail.example");
        app.Phone.Type ("passwordEntry", "Lucky#2024");
        app.Phone.Tap ("LOG IN");
        app.WaitForPage<MAUIPrototype.Pages.SecondChancePages.SecondChancePromoPage> ();
        app.Phone.Tap ("Continue without Second Chance");
        app.WaitForPage<HomePage> ();

        OpenGamesTab (app, "JACKPOTS");
        SeeText (app, "$4.6 Million");
        app.Phone.Tap ("Megabucks");
        var details = app.WaitForPage<DrawGameDetails> ();
        // The heart is the only Image with a gesture recognizer whose parent also holds a Label
        // reading Favorite; Single fails on none or several, and its first recognizer's command is
        // run directly as a tap would.
        var heart = All (details).OfType<Image> ().Single (i => i.GestureRecognizers.Count > 0 && ((Element) i.Parent).LogicalChildren.OfType<Label> ().Any (l => l.Text == "Favorite"));
        ((TapGestureRecognizer) heart.GestureRecognizers [0]).Command.Execute (null);

        // The service comes from the app's own container, so it holds the state the details page
        // just changed.
        var favorites = Helpers.ServiceHelper.GetService<Model.Interfaces.IFavoritesService> ();
        // Added to the favourites the server gave at log-in (Powerball).
        Assert.True (favorites.IsDrawGameFavorite ("megabucks") && favorites.IsDrawGameFavorite ("powerball"));
        // The empty default makes a missing key fail the check rather than throw.
        Assert.Contains ("megabucks", Preferences.Get ("ORL_PersistFavoriteGames", ""));

        // Marked changed: the next start queues the whole list for api/v2/Favorites/Games.
        Assert.Equal ("True", Preferences.Get ("ORL_PersistFavoriteGamesChanged", ""));

        // The favourites tab must list the new game too, read from the same kept state.
        app.Phone.Go ("//mylottery");
        app.WaitForPage<MyLotteryPage> ();
        app.Phone.Tap ("favoritesTab");
        app.WaitForPage<MAUIPrototype.Pages.MyLotteryPages.FavoritesPage> ();
        SeeText (app, "Megabucks");
    }
}
