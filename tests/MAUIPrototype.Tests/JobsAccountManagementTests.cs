// Jobs J22-J31 from the app's own start: Second Chance registration and hub, claim prizes, settings,
// notification preferences, profile, password, account deletion, sign-out and coupon history.
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using MAUIPrototype.Pages;
using MAUIPrototype.Pages.AccountPages;
using MAUIPrototype.Pages.MyLotteryPages;
using MAUIPrototype.Pages.ScanPages;
using MAUIPrototype.Pages.SecondChancePages;

namespace MAUIPrototype.Tests;

public class JobsAccountManagementTests
{
    /// <summary>
    /// Two accounts the tests' server knows. Pat's account is steered through Second Chance
    /// registration, so it starts unregistered. Sam's account is treated as already registered,
    /// with server settings that have auto-enter on.
    /// </summary>
    const string Pat = "pat.player@mail.example", PatPassword = "Lucky#2024";
    const string Sam = "sam.second@mail.example", SamPassword = "Clover#2024";

    /// <summary>
    /// Returns an app already past log-in; the caller owns it and disposes it with using. The
    /// landing page may be either HomePage or SecondChancePromoPage, depending on whether the
    /// account is registered for Second Chance. If neither appears, the assert fails and the
    /// message is the screen dump.
    /// </summary>
    static AppUnderTest LoggedIn (string email, string password)
    {
        var app = new AppUnderTest ();
        app.LogIn (email, password);
        Assert.True (app.Phone.WaitFor (() => app.Page is HomePage or SecondChancePromoPage), app.Phone.Show ());
        // What went wrong before the job (a new install's start, the log-in) is other jobs' business.
        app.Phone.Errors.Clear ();
        return app;
    }

    /// <summary>
    /// Works from either landing page: the promo is dismissed first, because its page would
    /// otherwise stand in front of home. It then routes to //mylottery and opens the preferences
    /// tab. Callers continue from PreferencesPage.
    /// </summary>
    static void OpenPreferences (AppUnderTest app)
    {
        if (app.Page is SecondChancePromoPage)
            app.Phone.Tap ("Continue without Second Chance");
        app.WaitForPage<HomePage> ();
        app.Phone.Go ("//mylottery");
        app.Phone.Tap ("preferencesTab");
        app.WaitForPage<PreferencesPage> ();
    }

    /// <summary>What the server now holds for the account: GET path with a fresh sign-in.</summary>
    static JsonNode? ServerGet (string email, string password, string path)
    {
        // The base address comes from the same preference key the app reads, so this talks to the
        // server the app under test uses. An unset key yields an empty string.
        using var http = new HttpClient { BaseAddress = new Uri (Preferences.Default.Get ("ORL_ApiBase", "")) };
        // Signs in afresh on every call, so the result is the server's current state and not
        // anything the app holds.
        var login = http.PostAsJsonAsync ("api/v2/Account/Login", new { Email = email, Password = password }).Result;
        // A refused sign-in returns null instead of throwing; J28 relies on this to prove the old
        // password no longer works.
        if (!login.IsSuccessStatusCode)
            return null;
        var request = new HttpRequestMessage (HttpMethod.Get, path);
        // The token from the login reply goes into the Access header. If the reply has no
        // AkamaiAccessToken, the indexer gives null and ToString throws a NullReferenceException.
        request.Headers.Add ("Access", JsonNode.Parse (login.Content.ReadAsStringAsync ().Result)! ["AkamaiAccessToken"]!.ToString ());
        return JsonNode.Parse (http.Send (request).Content.ReadAsStringAsync ().Result);
    }

    /// <summary>
    /// Precondition: the Second Chance promo page is showing. Walks the name/birthdate, address and
    /// terms pages, then taps SIGN UP without waiting, so the caller checks the outcome. Month and
    /// day are picked as plain numbers, e.g. month 4 is picked as "4".
    /// </summary>
    static void FillPersonalInfo (AppUnderTest app, int year, int month, int day)
    {
        app.Phone.Tap ("GET STARTED");
        app.WaitForPage<SecondChanceNameBirthdatePage> ();
        app.Phone.Type ("firstNameEntry", "Pat");
        app.Phone.Type ("lastNameEntry", "Player");
        app.Phone.Type ("phoneEntry", "5035550100");
        app.Phone.Pick ("Month", month.ToString ());
        app.Phone.Pick ("Day", day.ToString ());
        app.Phone.Pick ("Year", year.ToString ());
        app.Phone.Tap ("actionButton");
        app.WaitForPage<SecondChanceAddressPage> ();
        app.Phone.Type ("homeAddressEntry", "12 Elm St");
        app.Phone.Type ("cityEntry", "Salem");
        app.Phone.Type ("zipCodeEntry", "97301");
        // The toggle reveals a second address form. The "mailingAddressForm > …" selectors then
        // target its entries, not the home address fields above it.
        app.Phone.Tap ("My mailing address is different");
        app.Phone.Type ("mailingAddressForm > homeAddressEntry", "PO Box 77");
        app.Phone.Type ("mailingAddressForm > cityEntry", "Portland");
        app.Phone.Type ("mailingAddressForm > zipCodeEntry", "97201");
        app.Phone.Tap ("actionButton");
        app.WaitForPage<SecondChanceTermsPage> ();
        app.Phone.Tap ("I have read");
        app.Phone.Tap ("SIGN UP");
    }

    [Fact]
    public void J22_SecondChanceRegistrationPassesIdentityCheck ()
    {
        using var app = LoggedIn (Pat, PatPassword);
        app.WaitForPage<SecondChancePromoPage> ();
        FillPersonalInfo (app, 1985, 4, 12);

        Assert.True (app.Phone.WaitFor (() => app.Phone.Show ().Contains ("You're all set!")), app.Phone.Show () + app.Log);
        var user = ServerGet (Pat, PatPassword, "api/v2/Account?ApplicationType=0")!;
        Assert.NotNull (user ["KycVerifiedDate"]);
        // Joining both cities into one string checks both in one assert. "Salem Portland" proves
        // the home and mailing addresses were stored separately, not one copied over the other.
        Assert.Equal ("Salem Portland", $"{user ["HomeAddress"]! ["City"]} {user ["MailingAddress"]! ["City"]}");
        Assert.Empty (app.Phone.Errors);
    }

    [Fact]
    public void J22_FailedIdentityCheckLeadsToDocumentUpload ()
    {
        using var app = LoggedIn (Pat, PatPassword);
        app.WaitForPage<SecondChancePromoPage> ();
        // Born on the last day of the youngest year the picker offers: not 18 yet, the server refuses.
        FillPersonalInfo (app, DateTime.Today.Year - 18, 12, 31);
        // The refusal arrives as a dialog; answering Yes leads on to the more-info page.
        Assert.True (app.Phone.WaitFor (() => app.Phone.Dialogs.Count > 0), app.Phone.Show ());
        app.Phone.Answer ("Yes");
        app.WaitForPage<SecondChanceMoreInfoPage> ();
        app.Phone.Tap ("THIS INFORMATION IS CORRECT");
        app.WaitForPage<SecondChanceDocumentSelectPage> ();

        app.Phone.Pick ("docPicker", "Passport");
        app.Phone.Tap ("CONTINUE");
        app.WaitForPage<SecondChanceDocumentUpload> ();
        var photo = Path.GetTempFileName ();
        // A temporary file with a few fixed bytes serves as the photo.
        File.WriteAllBytes (photo, new byte [] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3 });
        // NextPhoto must be set before the upload tap, since the photo choice made through the
        // "Choose Photo" answer returns this file.
        app.Phone.NextPhoto = photo;
        app.Phone.Tap ("frontUpload");
        app.Phone.Answer ("Choose Photo");
        app.Phone.Tap ("CONTINUE");

        Assert.True (app.Phone.WaitFor (() => app.Phone.Show ().Contains ("Stay Tuned!")), app.Phone.Show () + app.Log);
        var documents = ServerGet (Pat, PatPassword, "api/v2/Account/KYC/Documents?ApplicationType=0")!.AsArray ();
        // Assert.Single fails unless exactly one document was stored, and returns it for the
        // DocType check.
        Assert.Equal ("Passport", Assert.Single (documents)! ["DocType"]!.ToString ());
    }

    /// <summary>
    /// Only the year is picked; month and day keep the pickers' defaults. The helper stops on the
    /// address page with nothing entered there.
    /// </summary>
    static void ToAddressStep (AppUnderTest app)
    {
        app.Phone.Tap ("GET STARTED");
        app.WaitForPage<SecondChanceNameBirthdatePage> ();
        app.Phone.Type ("firstNameEntry", "Pat");
        app.Phone.Type ("lastNameEntry", "Player");
        app.Phone.Type ("phoneEntry", "5035550100");
        app.Phone.Pick ("Year", "1985");
        app.Phone.Tap ("actionButton");
        app.WaitForPage<SecondChanceAddressPage> ();
    }

    [Fact]
    public void J22_MoreInfoOnAStepClosesBackToIt ()
    {
        using var app = LoggedIn (Pat, PatPassword);
        ToAddressStep (app);
        app.Phone.Tap ("More Info");
        app.WaitForPage<OnboardingSupportPage> ();

        // Close must return to the step that opened More Info, not restart the registration.
        app.Phone.Tap ("Close");

        app.WaitForPage<SecondChanceAddressPage> ();
        Assert.Empty (app.Phone.Errors);
    }

    [Fact]
    public void J22_CancelledRegistrationResumesWithWhatWasEntered ()
    {
        using var app = LoggedIn (Pat, PatPassword);
        ToAddressStep (app);
        // cancelButton opens a confirmation, and CANCEL in it leaves the registration for home.
        app.Phone.Tap ("cancelButton");
        app.Phone.Tap ("CANCEL");
        app.WaitForPage<HomePage> ();

        app.Phone.Go ("//mylottery");
        app.Phone.Tap ("secondChanceTab");
        app.Phone.Tap ("Register for Second Chance");
        app.WaitForPage<SecondChanceResumePage> ();
        app.Phone.Tap ("Keep Registering");

        app.WaitForPage<SecondChanceNameBirthdatePage> ();
        // The digits typed as 5035550100 come back formatted as "(503) 555-0100". This shows the
        // resumed page refills the stored value through the entry's own formatting.
        Assert.Contains ("Entry '(503) 555-0100'", app.Phone.Show ());
        Assert.Contains ("Picker '1985' (Year)", app.Phone.Show ());
    }

    [Fact]
    public void J23_SecondChanceHubShowsEntriesAndDraws ()
    {
        // A Gold Rush ticket that carries two entries, entered from the state.
        using var app = JobsMapScanTests.LoggedInOnScanTab (Sam, SamPassword);
        // The scan is followed by typed keys in the code-entry popup. Both are needed before
        // enterTicketButton submits the ticket.
        app.Phone.Execute ("scan 1460000777778");
        app.WaitForPage<CodeEntryPopup> ();
        app.Phone.Execute ("keys G7315");
        app.Phone.Tap ("enterTicketButton");
        app.WaitForPage<SecondChanceSuccessPopup> ();
        // The app keeps the draws it read this session: the count shows on a later start.
        app.Boot ();
        app.WaitForPage<HomePage> ();
        app.Phone.Go ("//mylottery");
        app.Phone.Tap ("secondChanceTab");
        app.WaitForPage<SecondChancePreferencePage> ();
        // Sam is registered: the menu offers his entries, not the registration.
        Assert.DoesNotContain ("Register for Second Chance", app.Phone.Show ());

        app.Phone.Tap ("Prizes & Drawing Info");
        app.WaitForPage<SecondChanceDrawListPage> ();
        app.Phone.Tap ("$5,000");
        app.Phone.Tap ("$1,000");
        // [^=]* lets each pattern span any text containing no '=' between its pieces. Gold Rush
        // must show 2 entries and a last day in d/m/y-style digits; Lucky Sevens must show 0
        // entries.
        Assert.Matches ("\"Gold Rush\"[^=]*\"Number of entries:\"\\s+\"2\"\\s+\"Last day to enter:\"\\s+\"\\d+/\\d+/\\d+\"" +
            "[^=]*\"Lucky Sevens\"[^=]*\"Number of entries:\"\\s+\"0\"", app.Phone.Show ());
        // Draw Date sorts the earliest draw first, then the latest first.
        app.Phone.Tap ("Draw Date");
        Assert.Matches ("\"Lucky Sevens\"[^=]*\"Gold Rush\"", app.Phone.Show ());
        app.Phone.Tap ("Draw Date");
        Assert.Matches ("\"Gold Rush\"[^=]*\"Lucky Sevens\"", app.Phone.Show ());
        // Back returns from the draw list to the Second Chance menu, where My Entries is offered.
        app.Phone.Back ();
        app.Phone.Tap ("My Entries");
        app.WaitForPage<SecondChanceHistoryPage> ();
        Assert.Contains ("YOUR ENTRIES", app.Phone.Show ());
        Assert.Empty (app.Phone.Errors);
    }

    [Fact]
    public void J24_ClaimPrizesShowsTheClaimPage ()
    {
        // No log-in: the guest path shows the claim page is open to guests.
        using var app = new AppUnderTest ();
        app.WaitForPage<WelcomePage> ();
        app.Phone.Tap ("Continue as guest");
        app.WaitForPage<HomePage> ();
        app.Phone.Go ("//mylottery");
        app.Phone.Tap ("claimPrizesTab");

        app.WaitForPage<ClaimPrizesPage> ();
        // Checks that the screen dump contains this text.
        Assert.Contains ("claim-a-prize", app.Phone.Show ());
    }

    [Fact]
    public void J25_NewsletterSwitchUpdatesTheProfileOnTheServer ()
    {
        using var app = LoggedIn (Pat, PatPassword);
        OpenPreferences (app);
        app.Phone.Tap ("communicationTab");
        app.WaitForPage<SettingsPage> ();

        // The assert below reads the server directly after this tap, with no WaitFor, and expects
        // EmailOptIn to be false.
        app.Phone.Tap ("Receive Lottery Newsletters");

        // The cast gives null when EmailOptIn is absent, and null fails the comparison with false.
        Assert.Equal (false, (bool?) ServerGet (Pat, PatPassword, "api/v2/Account?ApplicationType=0")! ["EmailOptIn"]);
    }

    [Fact]
    public void J25_SecondChanceSwitchesStayLockedUntilRegistered ()
    {
        using var app = LoggedIn (Pat, PatPassword);
        OpenPreferences (app);
        app.Phone.Tap ("communicationTab");
        app.WaitForPage<SettingsPage> ();

        // The switch is found through its label: the label's Parent is the row layout holding
        // exactly one Switch. Single throws if there are none or several.
        var row = (Layout) app.Phone.Find ("Auto-enroll Scanned Tickets in Second Chance Drawing").Parent;
        Assert.False (row.Children.OfType<Switch> ().Single ().IsEnabled);
        // SkipWhile stops at the first line naming Auto-enroll; ElementAt(1) is the line after it,
        // where the dump prints the switch state.
        Assert.Contains ("Switch off", app.Phone.Show ().Split ('\n').SkipWhile (l => !l.Contains ("Auto-enroll")).ElementAt (1));
    }

    [Fact]
    public void J26_JackpotNotificationChoiceReachesTheServer ()
    {
        // Sam's server settings have auto-enter on; the log-in on a new install and the notification page keep it and vibrate.
        using var app = LoggedIn (Sam, SamPassword);
        OpenPreferences (app);
        app.Phone.Tap ("communicationTab");
        app.WaitForPage<SettingsPage> ();
        app.Phone.Tap ("Vibrate on Winning Ticket");
        app.Phone.Back ();
        app.Phone.Tap ("notificationTab");
        app.WaitForPage<NotificationSettingsPage> ();
        app.Phone.Tap ("megamillions");
        app.Phone.Tap ("Jackpot Notifications");
        app.Phone.Back ();

        // Settings go through the app's request queue, which it drains every 15 s.
        Assert.True (app.Phone.WaitFor (() => (bool?) ServerGet (Sam, SamPassword, "api/v2/Settings")! ["MegaMillionsJackpotNotificationsEnabled"] == true, 25000), app.Log.ToString ());
        var settings = ServerGet (Sam, SamPassword, "api/v2/Settings")!;
        // Both flags are read from a single fetch. Auto-enter must survive the new-install log-in,
        // and VibrateOnWin must be on after the tap.
        Assert.Equal ((true, true), ((bool?) settings ["AutoEnterSecondChance"], (bool?) settings ["VibrateOnWin"]));
    }

    /// <summary>
    /// Chains LoggedIn and OpenPreferences, then opens the profile editor. The caller owns and
    /// disposes the returned app.
    /// </summary>
    static AppUnderTest OnProfile (string email, string password)
    {
        var app = LoggedIn (email, password);
        OpenPreferences (app);
        app.Phone.Tap ("editProfileTab");
        app.WaitForPage<ProfilePage> ();
        return app;
    }

    [Fact]
    public void J27_ProfileEditSavesNameAndPhoto ()
    {
        using var app = OnProfile (Pat, PatPassword);
        app.Phone.Type ("Display Name", "Patty");
        app.Phone.Pick ("Birthdate", "1990-06-15");
        var photo = Path.GetTempFileName ();
        File.WriteAllBytes (photo, new byte [] { 0xFF, 0xD8, 0xFF, 0xE0, 4, 5, 6 });
        app.Phone.NextPhoto = photo;
        app.Phone.Tap ("Upload a photo");
        app.Phone.Tap ("SAVE");

        Assert.True (app.Phone.WaitFor (() => app.Phone.Dialogs.Any (d => d.Message == "Settings updated")), app.Phone.Show () + app.Log);
        var profile = ServerGet (Pat, PatPassword, "api/v2/Account?ApplicationType=0")!;
        Assert.Equal ("Patty", profile ["Name"]!.ToString ());
        // StartsWith accepts anything the server appends after the date part.
        Assert.StartsWith ("1990-06-15", profile ["BirthDate"]!.ToString ());
        // The null-conditional reads turn a failed fetch or a missing Image into null, so the
        // check fails as an assert rather than throwing.
        Assert.False (string.IsNullOrEmpty (ServerGet (Pat, PatPassword, "api/v2/Account/ProfilePhoto")? ["Image"]?.ToString ()));

        // The link in "Contact us to change your email address." opens Contact Us.
        app.Phone.Answer ("OK");
        app.Phone.Tap ("editProfileTab");
        app.WaitForPage<ProfilePage> ();
        app.Phone.Tap ("Contact us");
        app.WaitForPage<ContactUsPage> ();
    }

    [Fact]
    public void J27_RegisteredPlayersProfileEditSavesTheHomeState ()
    {
        using var app = OnProfile (Sam, SamPassword);
        app.Phone.Tap ("Edit address and contact info");
        app.Phone.Pick ("State", "Washington");
        app.Phone.Tap ("My mailing address is different");
        // The "My mailing address" prefix scopes the selector, so it picks the city entry of the
        // mailing form rather than the home one.
        app.Phone.Type ("My mailing address > cityEntry", "Vancouver");
        app.Phone.Tap ("SAVE");

        Assert.True (app.Phone.WaitFor (() => app.Phone.Dialogs.Any (d => d.Message == "Settings updated")), app.Phone.Show () + app.Log);
        var profile = ServerGet (Sam, SamPassword, "api/v2/Account?ApplicationType=0")!;
        // Picking "Washington" must be stored as the code "WA", together with the mailing city.
        Assert.Equal (("WA", "Vancouver"), (profile ["HomeAddress"]! ["State"]!.ToString (), profile ["MailingAddress"]! ["City"]!.ToString ()));
    }

    /// <summary>
    /// Always uses Pat's account, so J28 changes that account's password on the server.
    /// </summary>
    static AppUnderTest OnChangePassword ()
    {
        var app = OnProfile (Pat, PatPassword);
        app.Phone.Tap ("CHANGE YOUR PASSWORD");
        app.WaitForPage<ChangePasswordPage> ();
        return app;
    }

    [Fact]
    public void J28_ChangedPasswordSignsIn ()
    {
        using var app = OnChangePassword ();
        app.Phone.Type ("New Password", "Sunny#2025");
        app.Phone.Type ("Confirm New Password", "Sunny#2025");
        app.Phone.Tap ("CHANGE PASSWORD");

        Assert.True (app.Phone.WaitFor (() => app.Phone.Dialogs.Any (d => d.Title == "Success")), app.Phone.Show () + app.Log);
        Assert.NotNull (ServerGet (Pat, "Sunny#2025", "api/v2/Account?ApplicationType=0"));
        // ServerGet returns null when the old password is refused, so this proves the change
        // replaced it.
        Assert.Null (ServerGet (Pat, PatPassword, "api/v2/Account?ApplicationType=0"));
    }

    [Fact]
    public void J29_DeleteAccountSendsTheRequestAndSignsOut ()
    {
        using var app = LoggedIn (Pat, PatPassword);
        OpenPreferences (app);
        app.Phone.Tap ("privacyTab");
        app.WaitForPage<PrivacyPage> ();
        app.Phone.Tap ("Delete My Account");
        app.WaitForPage<DeleteAccountPage> ();
        app.Phone.Tap ("SEND EMAIL TO DELETE ACCOUNT");
        Assert.True (app.Phone.WaitFor (() => app.Phone.Dialogs.Any (d => d.Message == "Success- Email Sent")), app.Phone.Show () + app.Log);
        app.Phone.Answer ("OK");

        app.WaitForPage<WelcomePage> ();
        // Checks the server's outbox for a mail to the player whose subject mentions deleting.
        Assert.Contains (app.Server.Outbox, m => m.To == Pat && m.Subject.Contains ("deleting"));
    }

    [Fact]
    public void J30_SignOutFlushesThePlayerButKeepsTheServers ()
    {
        using var app = LoggedIn (Pat, PatPassword);
        OpenPreferences (app);
        // Captured while signed in, to compare after sign-out: this value must outlive it.
        var apiBase = Preferences.Default.Get ("ORL_ApiBase", "");
        // Back leaves the preferences page for the menu that has signOutTab.
        app.Phone.Back ();
        app.Phone.Tap ("signOutTab");
        app.Phone.Answer ("Yes");

        app.WaitForPage<WelcomePage> ();
        // Sign-out must remove the stored refresh token, so the next start has no session to
        // resume.
        Assert.Null (SecureStorage.Default.GetAsync ("refreshToken").Result);
        // The per-player settings key is removed, while the server address asserted below stays.
        Assert.False (Preferences.Default.ContainsKey ("ORL_PersistAccountSettings_3"));
        Assert.Equal (apiBase, Preferences.Default.Get ("ORL_ApiBase", ""));
    }

    [Fact]
    public void J31_CouponHistoryListsThePlayersPromotions ()
    {
        using var app = LoggedIn (Pat, PatPassword);
        OpenPreferences (app);
        // As in J30, Back returns to the menu that holds the coupon history tab.
        app.Phone.Back ();
        app.Phone.Tap ("couponHistoryTab");

        app.WaitForPage<CouponHistoryPage> ();
        // The promotion is polled for, since it may show some time after the page appears.
        Assert.True (app.Phone.WaitFor (() => app.Phone.Show ().Contains ("Spring Free Play")), app.Phone.Show ());
    }
}
