/*
 * Builds a scrollable page that explains what deleting an account means, shows the signed-in
 * user's email and offers a button that asks the server to send a deletion confirmation email. The
 * constructor builds the labels and a legal paragraph whose link spans open the configured terms
 * and privacy pages in an external browser. The button runs SendDeleteEmail, which checks
 * authentication, sends a DELETE request with the user's email under a loading overlay, and then
 * either pops the modals and signs out or shows an error alert.
 */
using CommunityToolkit.Maui.Extensions;
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Enums;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.AuthModels;
using MAUIPrototype.Model.Interfaces;

using Newtonsoft.Json;

namespace MAUIPrototype.Pages.MyLotteryPages;

public class DeleteAccountPage : TrackContentPage
{
    const string OverviewLabel = "Here's a quick overview of the process:";
    const string BulletOne = "• All player data will be deleted and cannot be recovered - including scan history and Second Chance entry history. Any pending Second Chance entries will be forfeited.";
    const string BulletTwo = "• If you want to use My Lottery in the future, you will need to create a new account.";
    const string BulletThree = "• It may take up to two business days for your account to be deleted.";
    const string SpamWarning = "Once you follow the steps in the email to confirm your account deletion request, you will no longer be able to log in to your My Lottery account.";
    const string EmailLabel = "Email Address linked to this account:";
    const string Legal = $"{"When you delete your account, it deletes within two business days from your side, but it may take longer for Lottery and our vendors to fully complete the account deletion process. Please be aware that some records must be retained under Renberex's Public Records Law or may be held by vendors or third parties with different retention and deletion policies. For more details, see the "}";
    /// <summary>
    /// TermsLink and PrivacyLink are both the shown link text and the keys CreateLinkTapGesture
    /// switches on, so editing either string changes the label and the handler match together.
    /// </summary>
    const string TermsLink = "Terms and Conditions";
    const string PrivacyLink = "Lottery's Privacy Policy";
    /// <summary>
    /// Relative path handed to the API service, which builds the full request from it.
    /// </summary>
    const string DeleteUrl = "/api/v2/Account";

    readonly CustomFontLabel _emailAddress;
    readonly IAccountService _accountService;
    readonly IApiService _apiService;
    readonly IExternalBrowser _externalBrowser;
    readonly IConfigService _configService;

    public DeleteAccountPage(IAccountService accountService, IConfigService configService, IApiService apiService, IExternalBrowser externalBrowser)
        : base(nameof(DeleteAccountPage))
    {
        _accountService = accountService;
        _apiService = apiService;
        _externalBrowser = externalBrowser;
        _configService = configService;
        // The email is read once here; if CurrentUserModel is null the null-conditional leaves the
        // label's Text null and the label shows nothing.
        _emailAddress = new CustomFontLabel { FontSize = 16, Text = accountService.CurrentUserModel?.Email, FontAttributes = FontAttributes.Bold };
        Title = "Delete My Account";
        // The four spans are added in this order so they read as one sentence: legal text, the
        // Terms link, " and ", then the privacy link.
        var a = CreateTermsAndConditionsSpan(Legal, false);
        var b = CreateTermsAndConditionsSpan(TermsLink, true);
        var d = CreateTermsAndConditionsSpan($" and ", false);
        var e = CreateTermsAndConditionsSpan(PrivacyLink, true);

        var formattedText = new FormattedString();
        formattedText.Spans.Add(a);
        formattedText.Spans.Add(b);
        formattedText.Spans.Add(d);
        formattedText.Spans.Add(e);

        var stackLayout = new StackLayout
        {
            Spacing = 10,
            Margin = new Thickness(20, 30),
            Children =
            {
                new CustomFontLabel { Text = OverviewLabel, FontSize = 16, Padding = new Thickness(0, 5) },
                new CustomFontLabel { Text = BulletOne, FontSize = 16, Padding = new Thickness(0, 5) },
                new CustomFontLabel { Text = BulletTwo, FontSize = 16, Padding = new Thickness(0, 5) },
                new CustomFontLabel { Text = BulletThree, FontSize = 16, Padding = new Thickness(0, 5) },
                new HorizontalDivider(),
                new CustomFontLabel { Text = SpamWarning, FontSize = 16, Padding = new Thickness(0, 5) },
                new CustomFontLabel { Text = EmailLabel, FontSize = 16 },
                _emailAddress,
                new GeneralLotteryButton("Send Email to Delete Account", SendDeleteEmail) { FontSize = 16, Margin  = new Thickness(0, 20, 0, 0) },
                new CustomFontLabel { FormattedText = formattedText, FontSize = 14, Padding = new Thickness(0, 8) }
            }
        };

        // Wrapped in a ScrollView so the long bullet and legal text can be scrolled when it is
        // taller than the screen.
        Content = new ScrollView { Content = stackLayout };
    }

    /// <summary>
    /// Runs when the delete button is tapped; the outcome is decided only by response.Succeeded.
    /// </summary>
    async Task SendDeleteEmail()
    {
        // Awaited first, so the request below is built only after the authentication check
        // completes.
        await TheApp.AkamaiAuthUXService.CheckAuthenticationValid(this);
        // The body is the JSON of a RequestHeader holding the current email, which is null when
        // there is no user, and ApplicationType.Mobile; the overlay text shows while the request
        // runs and its result is the API response.
        var response = await ShowLoadingOverlayAsync("Sending confirmation email...", async () => await _apiService.DeleteUriWithAuthAsync(DeleteUrl, JsonConvert.SerializeObject(new RequestHeader { Email = _accountService.CurrentUserModel?.Email, ApplicationType = ApplicationType.Mobile })));
        if (response.Succeeded)
        {
            await DisplayAlert(null, "Success- Email Sent", "OK");
            // On success the steps run in sequence: the alert is dismissed, then the modals are
            // popped, then the user is signed out.
            await TheApp.PopModalsAsync();
            await TheApp.SignOutAsync(false, false);
        }
        else
        {
            // On failure nothing is popped and the user stays signed in, so the button can be
            // tapped again.
            await DisplayAlert(null, "Error sending email confirmation. Please contact support.", "OK");
        }
    }

    /// <summary>
    /// Builds one span of the legal sentence; link spans are cornflower blue and underlined and get
    /// a tap handler, plain spans are black. The font is 13 on extra-small and small devices and 14
    /// in portrait.
    /// </summary>
    Span CreateTermsAndConditionsSpan(string text, bool isLink)
    {
        var span = new Span
        {
            Text = text,
            FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(extraSmall: 13, small: 13, portrait: 14),
            TextColor = isLink ? Colors.CornflowerBlue : Colors.Black,
            TextDecorations = isLink ? TextDecorations.Underline : TextDecorations.None
        };

        if (isLink)
            span.GestureRecognizers.Add(CreateLinkTapGesture(text));

        return span;
    }

    /// <summary>
    /// Picks the handler by matching the span text against the link constants; any other text
    /// returns a recognizer with no Tapped handler, so taps on it do nothing.
    /// </summary>
    TapGestureRecognizer CreateLinkTapGesture(string linkText)
    {
        var recognizer = new TapGestureRecognizer();
        switch (linkText)
        {
            case TermsLink:
                recognizer.Tapped += async (_, _) => await OpenTermsAsync();
                break;

            case PrivacyLink:
                recognizer.Tapped += async (_, _) => await OpenPrivacyAsync();
                break;
        }
        return recognizer;
    }

    async Task OpenTermsAsync()
    {
        await _externalBrowser.OpenPageAsync(_configService.TermsUrl);
    }

    async Task OpenPrivacyAsync()
    {
        // The privacy link opens LegalUrl from config, not a separately named privacy URL.
        await _externalBrowser.OpenPageAsync(_configService.LegalUrl);
    }
}
