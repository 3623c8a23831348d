// The account jobs from the app's own start: resuming a stored session, the guest gate, log in with an
// unknown e-mail, sign up (and the 409 when the e-mail got taken meanwhile), e-mail verification, forgot
// password, moving a legacy Second Chance account, and the onboarding permission pages.
using System.Net.Http.Json;
using System.Text.RegularExpressions;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Pages;
using MAUIPrototype.Pages.AccountPages;
using MAUIPrototype.Pages.SecondChancePages;

namespace MAUIPrototype.Tests;

public class JobsAccountTests
{
    static bool Shows (AppUnderTest app, string text) => app.Phone.WaitFor (() => app.Phone.Show ().Contains (text));

    /// <summary>Sign-up up to the zip step: e-mail and password, display name, birthday (from the welcome page
    /// unless <paramref name="resumed"/>, where the sign-up page is already shown).</summary>
    static void SignUpToZip (AppUnderTest app, string email, bool resumed = false)
    {
        if (!resumed) {
            app.WaitForPage<WelcomePage> ();
            app.Phone.Tap ("SIGN UP");
        }
        app.WaitForPage<SignupAkamaiPage> ();
        app.Phone.Type ("emailEntry", email);
        app.Phone.Type ("passwordEntry", "Sunny#2024");
        app.Phone.Type ("confirmEntry", "Sunny#2024");
        app.Phone.Tap ("NEXT");
        app.WaitForPage<DisplayNamePage> ();
        app.Phone.Type ("nameEntry", "Nia");
        app.Phone.Tap ("NEXT");
        app.WaitForPage<BirthdatePage> ();
        app.Phone.Pick ("datePicker", "1992-03-04");
        app.Phone.Tap ("NEXT");
        if (resumed)
            app.Phone.Answer ("Confirm"); // the stored birthday is shown again, so picking it changes nothing
        app.WaitForPage<ZipCodePage> ();
        app.Phone.Type ("zipEntry", "97301");
    }

    /// <summary>Opens the link of the last mail the server sent to <paramref name="email"/> (the player taps it in the mail app).</summary>
    static void OpenMailedLink (AppUnderTest app, string email)
    {
        var mail = app.Server.Outbox.Last (m => m.To == email);
        var link = Regex.Match (mail.Body, @"http\S+").Value;
        using var http = new HttpClient ();
        Assert.True (http.GetAsync (link).GetAwaiter ().GetResult ().IsSuccessStatusCode, link);
    }

    // J1: a stored session skips the welcome page; the e-mail state decides where it resumes.
    [Fact]
    public void StoredSessionResumesAtVerificationThenAtTheAccount ()
    {
        using var app = new AppUnderTest ();
        app.LogIn ("uma.unverified@mail.example", "Fresh#2024");
        app.WaitForPage<EmailVerificationPage> ();

        app.Boot ();
        app.WaitForPage<EmailVerificationPage> ();

        // Verified outside the app: the next start asks the server again and goes on.
        app.Phone.Tap ("RESEND EMAIL");
        app.Phone.Answer ("OK");
        OpenMailedLink (app, "uma.unverified@mail.example");
        app.Boot ();
        app.WaitForPage<SecondChancePromoPage> ();
    }

    [Fact]
    public void InterruptedMigrationIsOfferedAgainOnStartAndDroppedOnNo ()
    {
        using var app = new AppUnderTest ();
        app.LogIn ("lee.legacy@mail.example", "any-password");
        app.WaitForPage<VerifyUserOwnsEmailPage> ();

        app.Boot ();
        Assert.True (Shows (app, "Continue Migration?"), app.Phone.Show ());
        app.Phone.Answer ("No");
        app.WaitForPage<WelcomePage> ();

        app.Boot ();
        app.WaitForPage<WelcomePage> ();
        Assert.DoesNotContain ("Continue Migration?", app.Phone.Show ());
    }

    [Fact]
    public void ResumeLeavesASignUpStepAlone ()
    {
        using var app = new AppUnderTest ();
        SignUpToZip (app, "nia.resume@mail.example");
        app.Phone.Sleep ();
        app.Phone.Resume ();
        app.WaitForPage<ZipCodePage> ();
        Assert.Contains ("97301", app.Phone.Show ());

        // A restart offers the stored sign-up again, from its first page with the e-mail filled.
        app.Boot ();
        Assert.True (Shows (app, "Continue Sign-up?"), app.Phone.Show ());
        app.Phone.Answer ("Yes");
        app.WaitForPage<SignupAkamaiPage> ();
        Assert.Contains ("nia.resume@mail.example", app.Phone.Show ());

        // ... and it goes on as a fresh one: registered, then the e-mail check.
        SignUpToZip (app, "nia.resume@mail.example", resumed: true);
        app.Phone.Tap ("NEXT");
        app.WaitForPage<EmailVerificationPage> ();
        Assert.Contains (app.Server.Outbox, m => m.To == "nia.resume@mail.example");
    }

    // J2: a guest who reaches a members-only feature is asked to log in and lands on the welcome page.
    [Fact]
    public void GuestScanningATicketIsAskedToLogIn ()
    {
        using var app = new AppUnderTest ();
        app.WaitForPage<WelcomePage> ();
        app.Phone.Tap ("Continue as guest");
        app.WaitForPage<HomePage> ();
        app.Phone.Go ("//scan");
        app.WaitForPage<MAUIPrototype.Pages.ScanPages.ScanDisplayInfoPage> ();

        app.Phone.Execute ("scan 1452000123456");
        Assert.True (Shows (app, "Unlock This Feature"), app.Phone.Show ());
        app.Phone.Answer ("Log In");
        app.WaitForPage<WelcomePage> ();
        Assert.False (((App) Application.Current!).IsGuestUser);
    }

    // J3: an e-mail nobody registered is refused on the page.
    [Fact]
    public void UnknownEmailShowsAccountNotFound ()
    {
        using var app = new AppUnderTest ();
        app.LogIn ("nobody.here@mail.example", "Whatever#2024");
        Assert.True (Shows (app, "Account not found"), app.Phone.Show ());
        Assert.IsType<LoginPage> (app.Page);
    }

    // J4: a new player signs up; the server keeps the account and mails the verification link.
    [Fact]
    public void NewPlayerSignsUpToEmailVerification ()
    {
        using var app = new AppUnderTest ();
        SignUpToZip (app, "nia.new@mail.example");
        app.Phone.Tap ("NEXT");
        app.WaitForPage<EmailVerificationPage> ();
        Assert.Contains (app.Server.Outbox, m => m.To == "nia.new@mail.example" && m.Subject.Contains ("Verify"));

        // What the player entered is the account: the password logs in, the profile holds name, birthday and zip.
        using var http = new HttpClient ();
        var login = http.PostAsJsonAsync (app.Server.BaseUrl + "api/v2/Account/Login",
            new { Email = "nia.new@mail.example", Password = "Sunny#2024" }).GetAwaiter ().GetResult ();
        var user = login.Content.ReadAsStringAsync ().GetAwaiter ().GetResult ();
        Assert.True (login.IsSuccessStatusCode, user);
        Assert.Contains ("\"Nia\"", user);
        Assert.Contains ("1992-03-04", user);
        Assert.Contains ("97301", user);
    }

    [Fact]
    public void EmailTakenDuringSignUpLogsInWithTheEnteredPassword ()
    {
        using var app = new AppUnderTest ();
        SignUpToZip (app, "nia.twice@mail.example");

        // The same player finished signing up on another phone meanwhile: registering answers 409.
        using (var http = new HttpClient ()) {
            var other = http.PostAsJsonAsync (app.Server.BaseUrl + "api/v2/Account/Register",
                new { Email = "nia.twice@mail.example", NewPassword = "Sunny#2024", Name = "Nia" }).GetAwaiter ().GetResult ();
            Assert.True (other.IsSuccessStatusCode);
        }
        app.Phone.Tap ("NEXT");
        app.WaitForPage<EmailVerificationPage> ();
        Assert.DoesNotContain ("An Error Occurred", app.Phone.Show ());
    }

    [Fact]
    public void SignUpRefusesAKnownEmailAtTheFirstStep ()
    {
        using var app = new AppUnderTest ();
        app.WaitForPage<WelcomePage> ();
        app.Phone.Tap ("SIGN UP");
        app.WaitForPage<SignupAkamaiPage> ();
        app.Phone.Type ("emailEntry", "pat.player@mail.example");
        app.Phone.Type ("passwordEntry", "Sunny#2024");
        app.Phone.Type ("confirmEntry", "Sunny#2024");
        app.Phone.Tap ("NEXT");
        Assert.True (Shows (app, "Email already taken"), app.Phone.Show ());
        Assert.IsType<SignupAkamaiPage> (app.Page);

        // A legacy Second Chance account not yet moved is sent to the migration instead.
        app.Phone.Type ("emailEntry", "lee.legacy@mail.example");
        app.Phone.Tap ("NEXT");
        app.WaitForPage<VerifyUserOwnsEmailPage> ();
    }

    // J5: "I verified" is refused until the mailed link is opened, then the app goes on to the promo.
    [Fact]
    public void EmailVerificationWaitsForTheMailedLink ()
    {
        using var app = new AppUnderTest ();
        app.LogIn ("uma.unverified@mail.example", "Fresh#2024");
        app.WaitForPage<EmailVerificationPage> ();

        app.Phone.Tap ("I VERIFIED MY EMAIL");
        Assert.True (Shows (app, "Your email has not been verified."), app.Phone.Show ());
        app.Phone.Answer ("OK");

        var mails = app.Server.Outbox.Count;
        app.Phone.Tap ("RESEND EMAIL");
        Assert.True (Shows (app, "The email has been sent"), app.Phone.Show ());
        app.Phone.Answer ("OK");
        Assert.Equal (mails + 1, app.Server.Outbox.Count);

        OpenMailedLink (app, "uma.unverified@mail.example");
        app.Phone.Tap ("I VERIFIED MY EMAIL");
        app.WaitForPage<SecondChancePromoPage> ();
    }

    [Fact]
    public void CancelOnEmailVerificationSignsOut ()
    {
        using var app = new AppUnderTest ();
        app.LogIn ("uma.unverified@mail.example", "Fresh#2024");
        app.WaitForPage<EmailVerificationPage> ();
        app.Phone.Tap ("Cancel and Sign Out");
        app.Phone.Answer ("Yes");
        app.WaitForPage<WelcomePage> ();

        app.Boot ();
        app.WaitForPage<WelcomePage> ();
    }

    // J6: forgot password mails a known player and says so for an unknown address.
    [Fact]
    public void ForgotPasswordMailsTheKnownPlayerOnly ()
    {
        using var app = new AppUnderTest ();
        app.WaitForPage<WelcomePage> ();
        app.Phone.Tap ("LOG IN");
        app.WaitForPage<LoginPage> ();
        app.Phone.Type ("emailEntry", "nobody.here@mail.example");
        app.Phone.Tap ("Forgot Password");
        app.WaitForPage<ForgotPasswordPage> ();
        app.Phone.Tap ("CONTINUE");
        Assert.True (Shows (app, "Email address not found"), app.Phone.Show ());

        app.Phone.Back ();
        app.WaitForPage<LoginPage> ();
        app.Phone.Type ("emailEntry", "pat.player@mail.example");
        app.Phone.Tap ("Forgot Password");
        app.WaitForPage<ForgotPasswordPage> ();
        app.Phone.Tap ("CONTINUE");
        app.WaitForPage<ForgotEmailVerificationPage> ();
        Assert.Contains (app.Server.Outbox, m => m.To == "pat.player@mail.example" && m.Subject.Contains ("password"));

        app.Phone.Tap ("Return to login page");
        app.WaitForPage<LoginPage> ();
    }

    // J7: a legacy Second Chance account proves the e-mail with a mailed code, sets a password and
    // goes on through the Second Chance terms to home.
    [Fact]
    public void LegacyAccountMovesWithAMailedCode ()
    {
        using var app = new AppUnderTest ();
        app.LogIn ("lee.legacy@mail.example", "any-password");
        app.WaitForPage<VerifyUserOwnsEmailPage> ();
        app.Phone.Answer ("OK");
        app.Phone.Tap ("SEND EMAIL");
        Assert.True (Shows (app, "The email has been sent"), app.Phone.Show ());
        app.Phone.Answer ("OK");

        var code = Regex.Match (app.Server.Outbox.Last (m => m.To == "lee.legacy@mail.example").Body, @"\d{6}").Value;
        var boxes = app.Page.GetVisualTreeDescendants ().OfType<CodeBox> ().ToList ();
        for (var i = 0; i < boxes.Count; i++)
            boxes [i].GetVisualTreeDescendants ().OfType<Entry> ().Single ().Text = code [i].ToString ();
        app.Phone.Settle ();

        app.WaitForPage<MigrateAkamaiPasswordPage> ();
        var entries = app.Page.GetVisualTreeDescendants ().OfType<Entry> ().ToList ();
        entries [1].Text = entries [2].Text = "Maple#2024";
        app.Phone.Tap ("CONTINUE");
        app.WaitForPage<DisplayNamePage> ();

        // Left on the name step, a relaunch offers the migration again (not an empty sign-up).
        app.Boot ();
        Assert.True (Shows (app, "Continue Migration?"), app.Phone.Show ());
        app.Phone.Answer ("Yes");
        app.WaitForPage<DisplayNamePage> ();
        app.Phone.Type ("nameEntry", "Lee");
        app.Phone.Tap ("NEXT");
        app.WaitForPage<SecondChanceTermsPage> ();
        app.Phone.Tap ("I have read");
        app.Phone.Tap ("SIGN UP");
        Assert.True (Shows (app, "You're all set!"), app.Phone.Show ());
        app.Phone.Tap ("GO TO HOMEPAGE");
        app.WaitForPage<HomePage> ();
    }

    // J8: with notifications and location off, sign-up asks for each before the e-mail check.
    [Fact]
    public void SignUpAsksForNotificationsThenLocation ()
    {
        using var app = new AppUnderTest ();
        app.Phone.Options.DeniedPermissions.UnionWith (["PostNotifications", "LocationWhenInUse"]);
        SignUpToZip (app, "nia.perm@mail.example");
        app.Phone.Tap ("NEXT");

        app.WaitForPage<EnableNotificationsPage> ();
        var errors = app.Phone.Errors.Count;
        app.Phone.Tap ("ENABLE NOTIFICATIONS");
        app.WaitForPage<EnableLocationPage> ();
        app.Phone.Tap ("NOT NOW");
        app.WaitForPage<EmailVerificationPage> ();
        Assert.Equal (errors, app.Phone.Errors.Count);
    }
}
