/*
 * Shows the final step of password recovery: instructions with an email image, then buttons to
 * open the mail app, resend the reset email, or return to login. The constructor builds everything
 * into the base page's MainLayout and wires each control to one of the async handlers below. A
 * resend runs under the base page's loading overlay, and the ApiResponse it returns decides
 * between a success alert, a network error and a generic API failure.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Views;

namespace MAUIPrototype.Pages.AccountPages;

public class ForgotEmailVerificationPage : LegacyBaseOnboardingPage
{
    const string MyTitle = "Forgot Password";
    const string Subtitle = "Finish password recovery.";

    readonly IExternalBrowser _externalBrowser;
    readonly IAkamaiAuthService _authService;

    readonly string _resource = "onboard_email.png";
    readonly string _text = "Check your email and tap the link provided to complete the process. Don't forget " +
                            "to check your spam folders if you don't see it in your inbox.";
    readonly GeneralLotteryButton _openEmailMainButton;
    readonly SecondaryCustomButton _resendEmailButton;

    /// <summary>
    /// Only used to word the resend overlay message, and may be null or blank.
    /// </summary>
    readonly string _email;

    public ForgotEmailVerificationPage(ILogger logger, IExternalBrowser externalBrowser, IAkamaiAuthService akamaiAuthService, IAccountService accountService, string email) : base(nameof(EmailVerificationPage), logger, akamaiAuthService, accountService, MyTitle, Subtitle)
    {
        _externalBrowser = externalBrowser;
        _authService = akamaiAuthService;
        _email = email;

        MainLayout.Children.Add(OnboardPageUtils.LogoTextLayout(_resource, _text));

        // The font size is one of 12, 14 or 16 depending on the device, and the same choice is
        // used for all three controls so they match.
        _openEmailMainButton = new GeneralLotteryButton("OPEN EMAIL APP", OnOpenEmailAppAsync) { FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16) };
        _resendEmailButton = new SecondaryCustomButton("RESEND EMAIL", OnResendEmailTappedAsync) { FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16) };

        var returnLabel = new TappableCustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16), isUnderlined: true, textColor: Colors.Black, onTapAsync: OnCancelAsync)
        {
            Text = "Return to login page",
            HorizontalOptions = LayoutOptions.Center
        };
        var bottomStackLayout = new StackLayout
        {
            VerticalOptions = LayoutOptions.End,
            Orientation = StackOrientation.Vertical,
            Children = { _openEmailMainButton, _resendEmailButton, returnLabel },
            Spacing = 14,
            Margin = new Thickness(40, 5, 40, 20)
        };
        MainLayout.Children.Add(bottomStackLayout);
    }

    async Task OnCancelAsync()
    {
        // Navigates back to the login page first, and only then clears the UX service's
        // ShowingEmailVerifyPage flag.
        await TheApp.AkamaiAuthUXService.ShowMyLotteryLoginPageAsync();
        TheApp.AkamaiAuthUXService.ShowingEmailVerifyPage = false;
    }

    async Task OnResendEmailTappedAsync()
    {
        var emailAddressString = string.IsNullOrWhiteSpace(_email) ? "..." : " to " + _email + "...";

        // The resend method is passed as the work to run under the overlay, and its ApiResponse
        // drives the branches below.
        var result = await ShowLoadingOverlayAsync("Resending email" + emailAddressString, AkamaiAuthService.ResendAkamaiForgotPasswordEmailAsync);

        if (result.Succeeded)
        {
            await DisplayAlert("Success", "The email has been sent", "OK");
        }
        else if (result.FailedOnConnectivity)
        {
            await ErrorUxHelper.ShowNetworkErrorAsync(this);
        }
        else // If we get an HTTP status error, we know ther server is trying to communicate, but something in the request was wrong
        {
            // Any failure that is neither a success nor a connectivity failure ends up here.
            await ErrorUxHelper.ShowGenericApiFailureAsync(this);
        }
    }

    async Task OnOpenEmailAppAsync()
    {
        // Opening the mail app is left entirely to the injected IExternalBrowser.
        await _externalBrowser.OpenEmailAsync();
    }
}
