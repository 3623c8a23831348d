/*
 * Runs the first step of password recovery: it collects an email address, checks its format
 * locally, asks the auth service to send a reset email, and then moves on to the email-sent page.
 * The constructor fills the entry in advance from the email argument when that is not blank. It
 * places an image in TopLayout, and puts the entry plus a bottom stack holding the continue button
 * and the support view in MainLayout. While the user types, the entry only flags an empty field;
 * the validation handler and Continue apply the full format check to the cleaned text. Continue
 * turns the ApiResponse into navigation, an inline "not found" warning, a network error or a
 * generic failure.
 */
using System.Net;
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Views;

namespace MAUIPrototype.Pages.AccountPages;

public class ForgotPasswordPage : LegacyBaseOnboardingPage
{
    #region Constants

    const string SubTitle = "No problem, we'll send you an email with instructions on how to reset it.";
    const string MyTitle = "Forgot Your Password?";

    /// <summary>
    /// Shown inline under the entry, not in a dialog, when the lookup returns 404.
    /// </summary>
    const string EmailAddressNotFoundText = "Email address not found";

    #endregion
    #region Fields

    readonly LegacyEntryWithWarnView _emailEntry;
    readonly IAkamaiAuthUXService _uxService;

    #endregion
    #region Constructors

    public ForgotPasswordPage(ILogger logger, IAkamaiAuthService akamaiAuthService, IAkamaiAuthUXService uxService, IAccountService accountService, string email) : base(nameof(ForgotPasswordPage), logger, akamaiAuthService, accountService, MyTitle, SubTitle)
    {
        _uxService = uxService;

        // Width and height are both a quarter of the screen width, so the image is square: a
        // screen 400 wide gives 100 by 100.
        Image mainImage = new()
        {
            Source = "onboard_email_blue.png",
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            WidthRequest = App.DisplayScreenWidth * .25,
            HeightRequest = App.DisplayScreenWidth * .25
        };

        var buttonFontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(
            12,
            14,
            16);

        GeneralLotteryButton continueButton = new("CONTINUE", ContinueForgotPasswordAsync)
        {
            FontSize = buttonFontSize
        };

        string Placeholder = "Email Address";
        Keyboard keyboard = Keyboard.Email;

        // Passes EmailChanged and ValidateEmail as the entry's two handlers, along with the email
        // keyboard.
        _emailEntry = new LegacyEntryWithWarnView(Placeholder,
            EmailChanged, ValidateEmail, false, null, keyboard);

        // With a null or blank email the entry stays empty and shows its placeholder.
        if (!string.IsNullOrWhiteSpace(email))
        {
            _emailEntry.EntryText = email;
        }

        var bottomStackLayout = new StackLayout
        {
            VerticalOptions = LayoutOptions.End,
            Orientation = StackOrientation.Vertical,
            Children = { continueButton, new SupportBottomView(uxService, hideCancel:true) },
            Spacing = 14,
            Margin = new Thickness(40, 5, 40, 20)
        };

        // put image in middle of top layout to keep roughly 1/2 top layout height distance between it and Forgot Password.
        TopLayout.Children.Add(mainImage);

        MainLayout.Children.Add(_emailEntry);
        MainLayout.Children.Add(bottomStackLayout);
    }

    #endregion

    #region Event Handlers

    private void EmailChanged(object? sender, TextChangedEventArgs e)
    {
        // This only checks whether the field is empty, but it shows the format message, so typing
        // any character clears the warning.
        _emailEntry.ShowWarn(string.IsNullOrEmpty(_emailEntry.EntryText), EmailHelper.InvalidEmailFormat);
    }

    private void ValidateEmail(object? sender, EventArgs e)
    {
        // Unlike EmailChanged, this runs the full format check on the cleaned text.
        _emailEntry.ShowWarn(!EmailHelper.IsEmailValid(_emailEntry.EntryText.Cleanup()), EmailHelper.InvalidEmailFormat);
    }

    async Task ContinueForgotPasswordAsync()
    {
        // The same cleaned value is both validated and sent to the API, so the address sent is the
        // one that was checked.
        var email = _emailEntry.EntryText.Cleanup();
        var success = EmailHelper.IsEmailValid(email);

        // Passing !success also clears an earlier warning once the address is valid.
        _emailEntry.ShowWarn(!success, EmailHelper.InvalidEmailFormat);

        if (!success)
        {
            // An invalid address stops here, before any network call.
            return;
        }

        ApiResponse result = await ShowLoadingOverlayAsync("Looking up your account...", async () => await AkamaiAuthService.SendAkamaiForgotPasswordEmailAsync(email));

        // Order matters: a 404 is handled as a field warning before FailedOnConnectivity is
        // checked, and anything else falls through to the generic failure.
        if (result.Succeeded)
        {
            // The cleaned email is passed on to the next page.
            _uxService.ShowForgotPasswordEmailPage(email);
        }
        else if (result.StatusCode == HttpStatusCode.NotFound)
        {
            // we got a response, but the api reported an error
            _emailEntry.ShowWarn(true, EmailAddressNotFoundText);
        }
        else if (result.FailedOnConnectivity)
        {
            await ErrorUxHelper.ShowNetworkErrorAsync(this);
        }
        else // If we get an HTTP status error, we know ther server is trying to communicate, but something in the request was wrong
        {
            await ErrorUxHelper.ShowGenericApiFailureAsync(this);
        }
    }
    #endregion
}
