/*
 * Drives the email-verification screen by routing its tap and button events to a shared auth UX
 * service, an auth service, an account service and an external browser. Resending calls the auth
 * API behind a loading overlay, parses the JSON reply and reports either that the email was sent
 * or that the address is already verified. A failed call shows a network or generic error.
 * Cancelling asks for confirmation, clears the UX service's email-verify flag and signs out.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.AuthModels;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Pages.AccountPages;

public partial class EmailVerificationPage : TrackContentPage
{
    private readonly IExternalBrowser _externalBrowser;
    private readonly IAkamaiAuthService _authService;
    private readonly IAkamaiAuthUXService _authUXService;
    private readonly IAccountService _accountService;
    private readonly ILogger _logger;
    public EmailVerificationPage(IExternalBrowser externalBrowser, IAkamaiAuthService akamaiAuthService, ILogger logger, 
        IAkamaiAuthUXService authUXService, IAccountService accountService) 
        : base("EmailVerificationPage")
    {
        InitializeComponent();
        BindingContext = new MAUIPrototype.Model.DisplayModels.BaseDisplayModel();
        _externalBrowser = externalBrowser;
        _authService = akamaiAuthService;
        _authUXService = authUXService;
        _logger = logger;
        _accountService = accountService;
        // Each construction of the page turns the second-chance promo flag on in the shared UX
        // service.
        _authUXService.SetShowSecondChancePromo(true);
    }

    public async Task OnValidatedEmailTapAsync()
    {
        // Passes the page itself so the UX service can act on this page.
        await _authUXService.OnValidatedEmailTapAsync(this);
    }

    async Task OnCancelAsync()
    {
        if (await DisplayAlert("Sign Out", "Are you sure you want to sign out user: " + _accountService.UserEmail + "?", "Yes", "No"))
        {
            // Runs only after the user answers Yes, and clears the service's email-verify flag
            // before the sign-out starts.
            _authUXService.ShowingEmailVerifyPage = false;
            await TheApp.SignOutAsync(false, true);
        }
    }

    async Task OnResendEmailTappedAsync()
    {
        var resendVerifyEmailResult = await ShowLoadingOverlayAsync(
            $"Resending email to {_accountService.UserEmail}...",
            () => _authService.ResendAkamaiRegisterVerificationEmailAsync());
        // A call that succeeds but returns null Data also takes the else branch and shows an
        // error.
        if (resendVerifyEmailResult.Succeeded && resendVerifyEmailResult.Data != null)
        {
            var resendVerifyEmailResponse = Helpers.JsonHelpers.SafeDeserializeDefaultReturn<SendVerificationEmailResponse>(resendVerifyEmailResult.Data, _logger);
            // If the reply cannot be parsed into a response, the page shows nothing.
            if (resendVerifyEmailResponse != null)
            {
                // Any response value other than OK or AlreadyVerified shows nothing.
                if (resendVerifyEmailResponse.Response == SendVerifyEmailResponse.OK)
                {
                    await DisplayAlert("Success", "The email has been sent", "OK");
                }
                else if (resendVerifyEmailResponse.Response == SendVerifyEmailResponse.AlreadyVerified)
                {
                    await DisplayAlert("Success", "Your email has already been verified.", "OK");
                    // An already verified address leaves this page for the home page once the
                    // alert is dismissed.
                    await _authUXService.ShowHomePageAsync();
                }
            }
        }
        else
        {
            if (resendVerifyEmailResult.FailedOnConnectivity)
            {
                await ErrorUxHelper.ShowNetworkErrorAsync(this);
            }
            else
            {
                await ErrorUxHelper.ShowGenericApiFailureAsync(this);
            }
        }
    }

    async Task OnOpenEmailAppAsync()
    {
        await _externalBrowser.OpenEmailAsync();
    }


    /// <summary>
    /// The tap gesture is the cancel action; each event handler only awaits its async counterpart.
    /// </summary>
    async void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
    {
        await OnCancelAsync();
    }
    async void resendEmailButton_Clicked(System.Object sender, System.EventArgs e)
    {
        await OnResendEmailTappedAsync();
    }

    async void verifiedEmailButton_Clicked(System.Object sender, System.EventArgs e)
    {
        await OnValidatedEmailTapAsync();
    }

    async void openEmailButton_Clicked(System.Object sender, System.EventArgs e)
    {
        await OnOpenEmailAppAsync();
    }

}
