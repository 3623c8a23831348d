// Jobs J16-J21 from the app's own start: retailers on the map, their details, editing them, scanning tickets,
// ticket history, Second Chance entry.
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using MAUIPrototype.Pages;
using MAUIPrototype.Pages.ScanPages;
using MAUIPrototype.Pages.SecondChancePages;
using MAUIPrototype.Pages.SecondChancePages.Popups;

namespace MAUIPrototype.Tests;

/// <summary>
/// Each test starts its own AppUnderTest and disposes it through `using` when the test ends, so no
/// screen, dialog or login carries over; the static helpers put a new app into a known starting
/// state and hand it to the caller to dispose.
/// </summary>
public class JobsMapScanTests
{
    /// <summary>
    /// The position is set before anything else so every distance the map shows is measured from
    /// that fixed point, as J16's "0.5 mi" check needs; "//map" is an absolute route, so Shell
    /// switches to the map tab from Home.
    /// </summary>
    static AppUnderTest GuestOnMapInPortland ()
    {
        var app = new AppUnderTest ();
        app.Phone.Options.Location = new (45.52, -122.68);
        app.Phone.Tap ("Continue as guest");
        app.WaitForPage<HomePage> ();
        app.Phone.Go ("//map");
        app.WaitForPage<MapPage> ();
        return app;
    }

    /// <summary>
    /// Internal so other test classes can start from the scan tab too; with inOregon false the
    /// phone keeps whatever location its Options start with, which the Second Chance tests use to
    /// be outside the state.
    /// </summary>
    internal static AppUnderTest LoggedInOnScanTab (string email, string password, bool inOregon = true)
    {
        var app = new AppUnderTest ();
        if (inOregon)
            app.Phone.Options.Location = new (45.52, -122.68);
        LogIn (app, email, password);
        app.Phone.Go ("//scan");
        app.WaitForPage<ScanDisplayInfoPage> ();
        // Waits for the scanner hint as well as the page type; passing the screen as the message
        // shows what was on it if the wait times out.
        Assert.True (app.Phone.WaitFor (() => app.Phone.Show ().Contains ("Center barcode to scan")), app.Phone.Show ());
        return app;
    }

    [Fact]
    public void J16_RetailersNearThePhoneAndFilteredByGame ()
    {
        using var app = GuestOnMapInPortland ();
        var screen = app.Phone.Show ();
        // Both checks rest on the fixed position: the nearest retailer is listed half a mile away,
        // and its pin is on the map.
        Assert.Contains ("0.5 mi • Portland", screen);
        Assert.Contains ("pin 'Valley Fuel Stop'", screen);

        app.Phone.Tap ("Filter By Game");
        Assert.Contains ("near Portland", app.Phone.Show ());
        // Game type, then game, then APPLY; the map page then comes back holding only retailers
        // that sell that game.
        app.Phone.Tap ("Scratch-its");
        app.Phone.Tap ("Lucky Sevens");
        app.Phone.Tap ("APPLY");
        app.WaitForPage<MapPage> ();
        screen = app.Phone.Show ();
        Assert.Contains ("Game Filters - Lucky Sevens", screen);
        Assert.Contains ("pin 'Capitol Market'", screen);
        Assert.DoesNotContain ("Riverside Tavern", screen);

        // A row of the list opens its retailer.
        app.Phone.Tap ("210 Court St NE");
        Assert.Contains ("Hours of Operation", app.Phone.Show ());
    }

    [Fact]
    public void SearchFindsATownOrARetailerElseSaysNoResults ()
    {
        using var app = GuestOnMapInPortland ();
        // No place is called "Capitol": the retailer of that name is shown.
        app.Phone.Type ("searchText", "Capitol");
        app.Phone.Tap ("searchButton");
        var screen = app.Phone.Show ();
        Assert.Contains ("pin 'Capitol Market'", screen);
        Assert.DoesNotContain ("Riverside Tavern", screen);

        // A town by name: the map moves there, its retailers nearest.
        app.Phone.Type ("searchText", "Salem");
        app.Phone.Tap ("searchButton");
        Assert.Contains ("0.2 mi • Salem", app.Phone.Show ());

        app.Phone.Type ("searchText", "Nowhere Town");
        app.Phone.Tap ("searchButton");
        Assert.Contains ("No results found", app.Phone.Show ());
        // Answer throws when no dialog is open, so this also proves the failed search raised one;
        // it is closed so the next "No results found" check is about the next search alone.
        app.Phone.Answer ("OK");

        // A town across the state's border is no result either.
        app.Phone.Type ("searchText", "Crescent City");
        app.Phone.Tap ("searchButton");
        Assert.Contains ("No results found", app.Phone.Show ());
    }

    [Fact]
    public void J17_RetailerDetailsCallDirectionsWebsite ()
    {
        using var app = GuestOnMapInPortland ();
        // Its pin on the map (above the list) shows that retailer alone.
        app.Phone.Tap ("Riverside Tavern");
        var screen = app.Phone.Show ();
        Assert.Contains ("Hours of Operation", screen);
        Assert.DoesNotContain ("Capitol Market", screen);

        app.Phone.Tap ("Call");
        app.Phone.Tap ("Directions");
        app.Phone.Tap ("Website");
        // Opened lists each URI handed to an outside app in the order they were opened: the
        // dialer, the maps app, then the browser.
        Assert.Equal (new [] { "tel:5035550202", "geo:45.5152,-122.6731 Riverside Tavern", "https://riverside-tavern.example/" }, app.Phone.Opened);

        // A photo's thumbnail opens the photos large.
        Assert.DoesNotContain ("#GalleryImage", app.Phone.Show ());
        // Find matches an Image with a file source by its file name, which is how the thumbnail is
        // tapped; the large photo is a URI image, so Show prints its address.
        app.Phone.Tap ("10002-front-small.jpg");
        Assert.Matches ("#GalleryImage \\S+/photos/10002-front.jpg", app.Phone.Show ());
    }

    /// <summary>
    /// A promo page may follow a login, so this waits at most 3000 ms for it and skips it when it
    /// comes; either way the helper ends on Home.
    /// </summary>
    static void LogIn (AppUnderTest app, string email, string password)
    {
        app.LogIn (email, password);
        if (app.Phone.WaitFor (() => app.Page is SecondChancePromoPage, 3000))
            app.Phone.Tap ("Continue without Second Chance");
        app.WaitForPage<HomePage> ();
    }

    [Fact]
    public void J18_AllowedUserEditsARetailersWebsite ()
    {
        using var app = new AppUnderTest ();
        // A field sales rep on the lottery's own domain (the app's allow-list) has signed up and verified the e-mail.
        const string email = "fsr.rep@lottery.state.example", password = "Retail#2024";
        // The account is set up through the test server's HTTP API rather than the app's screens:
        // register, follow the link in the last mail sent to the address, then post empty settings
        // with the new access token.
        using var http = new HttpClient { BaseAddress = new Uri (app.Server.BaseUrl) };
        var user = http.PostAsJsonAsync ("api/v2/Account/Register", new { Email = email, NewPassword = password, Name = "Fran", Zipcode = "97301" })
            .Result.Content.ReadFromJsonAsync<JsonObject> ().Result!;
        // The link is taken as the last space-separated word of the mail's body; Wait blocks until
        // the server has handled it, so the account is verified before the login below.
        http.GetAsync (app.Server.Outbox.Last (m => m.To == email).Body.Split (' ').Last ()).Wait ();
        http.Send (new HttpRequestMessage (HttpMethod.Post, "api/v2/Settings") { Headers = { { "Access", (string) user ["AkamaiAccessToken"]! } }, Content = JsonContent.Create (new { }) });

        LogIn (app, email, password);
        app.Phone.Go ("//mylottery");
        // Offered only to addresses on the allow-list, as the next test checks.
        app.Phone.Tap ("editRetailerTab");
        // RESET after a search lists the nearest retailers again.
        app.Phone.Type ("searchText", "Valley");
        app.Phone.Tap ("searchButton");
        // Waiting for a retailer to drop out shows the search results arrived before RESET;
        // tapping that same retailer next proves RESET brought the nearest list back.
        Assert.True (app.Phone.WaitFor (() => !app.Phone.Show ().Contains ("Riverside Tavern")), app.Phone.Show ());
        app.Phone.Tap ("RESET");
        // Matched by its text, which carries retailer number 10002, the number looked up in the
        // server's data below.
        app.Phone.Tap ("Riverside Tavern (10002)");
        app.Phone.Tap ("Set store URL");
        app.Phone.Type ("urlEntry", "https://riverside-tavern.example/menu");
        app.Phone.Tap ("CONFIRM WEBSITE");
        // Closed on Mondays; open 10:30 to 22:00 on Tuesdays (was 11:00 to midnight).
        app.Phone.Tap ("Set Hours of Operation");
        // The `SECTION > NAME` form reaches the Closed control in or after the Monday row, not
        // another day's.
        app.Phone.Tap ("Monday > Closed");
        // A label names no picker, so Pick takes the first picker after the Tuesday label in its
        // row, the opening time; "10:30" is parsed with the invariant culture and only its time of
        // day is kept.
        app.Phone.Pick ("Tuesday", "10:30");
        // The closing picker still shows the old closing time, midnight, as "12:00 AM", which is
        // how it is found after the Tuesday label; 22:00 replaces it.
        app.Phone.Pick ("Tuesday > 12:00 AM", "22:00");
        app.Phone.Tap ("CONFIRM HOURS");
        app.Phone.Tap ("SAVE CHANGES");
        Assert.True (app.Phone.WaitFor (() => app.Phone.Show ().Contains ("Updated successfully")), app.Phone.Show ());
        // Single throws unless exactly one retailer has number 10002; the edits are read from its
        // NewRetailerData.
        var update = JsonNode.Parse (http.GetStringAsync ("api/v1/Retailers/DetailedList").Result)!.AsArray ()
            .Single (r => (int) r! ["RetailerNumber"]! == 10002)! ["NewRetailerData"]!;
        Assert.Equal ("https://riverside-tavern.example/menu", (string?) update ["Website"]);
        // A day marked closed comes back as null, not as an empty range.
        Assert.Null (update ["MondayHours"]);
        // Saved as "HH:mm-HH:mm" in 24-hour form, from the two times picked above.
        Assert.Equal ("10:30-22:00", (string?) update ["TuesdayHours"]);
    }

    [Fact]
    public void EditRetailerIsNotOfferedOutsideTheAllowList ()
    {
        using var app = new AppUnderTest ();
        LogIn (app, "pat.player@mail.example", "Lucky#2024");
        app.Phone.Go ("//mylottery");
        // Waiting for the page first keeps the check below from running against the previous
        // screen.
        app.WaitForPage<MyLotteryPage> ();
        // Show prints each named element as "#name", so the tab's name missing from the text means
        // the tab is not shown.
        Assert.DoesNotContain ("editRetailerTab", app.Phone.Show ());
    }

    [Fact]
    public void OpenNowFollowsTheRetailersHours ()
    {
        // Hours are "HH:mm-HH:mm" (a closing time before the opening one runs past midnight).
        var retailer = new MAUIPrototype.Model.Retailer ();
        // Reflection picks today's hours property, e.g. "TuesdayHours" on a Tuesday, so the range
        // set below always applies to the current day.
        var today = typeof (MAUIPrototype.Model.Retailer).GetProperty (DateTime.Now.DayOfWeek + "Hours")!;
        var now = DateTime.Now;
        bool OpenNow (DateTime from, DateTime to)
        {
            // E.g. at 14:05 the first call below sets "13:05-15:05".
            today.SetValue (retailer, $"{from:HH:mm}-{to:HH:mm}");
            return new MAUIPrototype.Model.DisplayModels.RetailerListDisplayModel (retailer, new (45.5, -122.6)).IsOpen;
        }
        // An hour either side of now must be open; at 23:30 the range is "22:30-00:30", a closing
        // time before the opening one, so the past-midnight rule is exercised too.
        Assert.True (OpenNow (now.AddHours (-1), now.AddHours (1)));
        // Opening an hour from now must be closed; at 23:30 this gives "00:30-01:30", which does
        // not contain 23:30.
        Assert.False (OpenNow (now.AddHours (1), now.AddHours (2)));
    }

    [Fact]
    public void J19_ScannedWinnerShowsTheWin ()
    {
        using var app = LoggedInOnScanTab ("pat.player@mail.example", "Lucky#2024");
        // "scan" is not one of Execute's built-in commands, so it runs a registered command and
        // the phone then settles; this number is not a ticket.
        app.Phone.Execute ("scan 9999999999999");
        Assert.True (app.Phone.WaitFor (() => app.Phone.Show ().Contains ("Try scanning the front of your ticket")), app.Phone.Show ());
        app.Phone.Tap ("TRY TO SCAN AGAIN");

        // The phone's own scanner: its service broadcasts the decode to the app's receiver.
        const string extra = "barkoder.maui.extra.BARCODE_DECODING_";
        app.Phone.Execute ($"broadcast {Barkoder.Maui.Constants.ACTION_DECODING_DATA}|{extra}DATA=bytes:1452000123456,{extra}SYMBOLOGY_NAME=EAN13");
        // Reaching the win page shows the receiver passed the broadcast decode on as a scan.
        app.WaitForPage<ScanWinPage> ();
        Assert.Contains ("This ticket wins $50.00", app.Phone.Show ());

        // A big winner gets the big-winner video, then the win page.
        app.Phone.Tap ("SCAN ANOTHER TICKET");
        app.Phone.Execute ("scan 1475000888888");
        // The video page comes first and gives way to the win page without a tap.
        app.WaitForPage<BigWinnerVideoPlaybackPage> ();
        app.WaitForPage<ScanWinPage> ();
        Assert.Contains ("This ticket wins $25,000.00", app.Phone.Show ());
    }

    // J19: a scan after the access token ran out refreshes it and goes on; when the server refuses the refresh,
    // the error view's LOG IN leads to the login page.
    [Fact]
    public void ScanWithAnExpiredTokenRefreshesItOrAsksToLogIn ()
    {
        using var app = LoggedInOnScanTab ("pat.player@mail.example", "Lucky#2024");
        // With the access token gone, the scan has to refresh it before the win page can show.
        SecureStorage.Default.Remove ("accessToken");
        app.Phone.Execute ("scan 1452000123456");
        app.WaitForPage<ScanWinPage> ();

        app.Phone.Tap ("SCAN ANOTHER TICKET");
        SecureStorage.Default.Remove ("accessToken");
        // A refresh token the test server refuses, so the refresh fails and the scan ends in the
        // error view.
        SecureStorage.Default.SetAsync ("refreshToken", "refused").Wait ();
        app.Phone.Execute ("scan 1452000123456");
        Assert.True (app.Phone.WaitFor (() => app.Phone.Show ().Contains ("Please login again")), app.Phone.Show ());
        app.Phone.Tap ("LOG IN");
        app.WaitForPage<MAUIPrototype.Pages.AccountPages.LoginPage> ();
    }

    [Fact]
    public void J20_ScannedTicketIsInTheHistory ()
    {
        using var app = LoggedInOnScanTab ("pat.player@mail.example", "Lucky#2024");
        app.Phone.Execute ("scan 1452000123456");
        app.WaitForPage<ScanWinPage> ();
        app.Phone.Go ("//mylottery");
        app.Phone.Tap ("Ticket History");
        app.WaitForPage<MAUIPrototype.Pages.MyLotteryPages.TicketHistoryMainPage> ();
        // The history's scratch-ticket tab, where the scanned number should be listed.
        app.Phone.Tap ("SCRATCH");
        Assert.Contains ("Ticket #1452000123456", app.Phone.Show ());

        // Reopens that ticket's win page from its history entry.
        app.Phone.Tap ("Celebrate your win again!");
        app.WaitForPage<ScanWinPage> ();
    }

    /// <summary>
    /// Does not wait: each caller waits for the page the ticket should lead to, which depends on
    /// the location.
    /// </summary>
    static AppUnderTest EnteringALosingTicket (bool inOregon = true)
    {
        // Sam has auto-enter on: a losing ticket he scans goes into Second Chance without asking.
        var app = LoggedInOnScanTab ("sam.second@mail.example", "Clover#2024", inOregon);
        app.Phone.Execute ("scan 1460000777777");
        return app;
    }

    static AppUnderTest AtTheCodeEntryOfALosingTicket ()
    {
        var app = EnteringALosingTicket ();
        // The code-entry popup comes first, so callers start where the ticket's code is typed.
        app.WaitForPage<CodeEntryPopup> ();
        return app;
    }

    [Fact]
    public void J21_LosingScratchTicketEntersSecondChanceWithItsCode ()
    {
        using var app = AtTheCodeEntryOfALosingTicket ();
        // "keys" is another registered command; the code is then sent with the enter button.
        app.Phone.Execute ("keys k4821");
        app.Phone.Tap ("enterTicketButton");
        app.WaitForPage<SecondChanceSuccessPopup> ();
        Assert.Contains ("Gold Rush", app.Phone.Show ());
    }

    [Fact]
    public void WrongSecondChanceCodeIsRefused ()
    {
        using var app = AtTheCodeEntryOfALosingTicket ();
        // A code other than the one J21 enters, so the server refuses the entry.
        app.Phone.Execute ("keys K4822");
        app.Phone.Tap ("enterTicketButton");
        app.WaitForPage<SecondChanceErrorPopup> ();
    }

    [Fact]
    public void SecondChanceEntryNeedsThePhoneInTheState ()
    {
        using var app = EnteringALosingTicket (inOregon: false);
        // Outside the state the player is told so; after GOT IT the ticket is reported as not
        // entered and as a loser.
        Assert.True (app.Phone.WaitFor (() => app.Phone.Show ().Contains ("not in the state of Oregon")), app.Phone.Show ());
        app.Phone.Tap ("GOT IT");
        Assert.True (app.Phone.WaitFor (() => app.Phone.Show ().Contains ("Ticket not entered in Second Chance")), app.Phone.Show ());
        Assert.Contains ("Sorry, this ticket did not win", app.Phone.Show ());

        // With no position to read, the player is asked where they are rather than entered.
        using var noFix = LoggedInOnScanTab ("sam.second@mail.example", "Clover#2024", inOregon: false);
        // Setting the location to null leaves no position to read, so the scan asks where the
        // player is instead of entering the ticket.
        noFix.Phone.Options.Location = null!;
        noFix.Phone.Execute ("scan 1460000777777");
        noFix.WaitForPage<CheckLocationPopup> ();
    }
}
