/*
 * Runs the zip code step of sign-up. The constructor binds a display model marking step 3 of 3 and
 * prefills any zip code the auth service already stored. It then wires validation to both text
 * changes and Completed, and sets NextAsync as the base view's next action. Each check asks the
 * auth service whether the trimmed text is valid and shows or hides the warning label. NextAsync
 * checks again and stops if the zip is invalid. Otherwise it stores the zip, registers a new lite
 * user behind a loading overlay, and passes the result to the UX service.
 */
using CommunityToolkit.Maui.Views;
using MAUIPrototype.Enums;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using System.Runtime.CompilerServices;

namespace MAUIPrototype.Pages.AccountPages;

public partial class ZipCodePage : TrackContentPage
{
    // Constants
    private const int FontSize = 17;
    private const string MyTitle = "Zip Code";
    private const string SubTitle = "This helps us personalize your experience.";

    // Services
    private readonly IInternetConnectivity _internetConnectivity;
    private readonly IAkamaiAuthUXService _akamaiAuthUXService;
    private readonly IAkamaiAuthService _akamaiAuthService;

    // OnLoad constructor
    public ZipCodePage() : base(nameof(ZipCodePage))
    {
        InitializeComponent();
    }

    private void ZipChanged(object sender, TextChangedEventArgs e)
    {
        ShowZipWarn(IsZipValid);
    }

    private void ValidateZip(object sender, EventArgs e)
    {
        ShowZipWarn(IsZipValid);
    }

    /// <summary>
    /// Empty entry text yields null after the ?. operator, and that null is passed to the service
    /// as is.
    /// </summary>
    private (bool IsValid, string WarnMsg) IsZipValid => _akamaiAuthService.IsZipValid(zipEntry.Text?.Trim());

    public ZipCodePage(IAkamaiAuthService authService, IAkamaiAuthUXService authUXService, IInternetConnectivity internetConnectivity) : base(nameof(ZipCodePage))
    {
        _akamaiAuthService = authService;
        _internetConnectivity = internetConnectivity;
        _akamaiAuthUXService = authUXService;

        InitializeComponent();

        var model = new SignUpPageDisplayModel()
        {
            StepsVisible = true,
            SignUpSteps = 3,
            SignUpStepsProgress = 3,
            Title = MyTitle,
            Subtitle = SubTitle
        };

        signupBase.BindingContext = model;

        var zip = _akamaiAuthService.SignupZipcode;

        // The prefill runs before TextChanged is subscribed below, so setting the text here does
        // not show a warning when the page loads.
        if (!string.IsNullOrWhiteSpace(zip))
        {
            zipEntry.Text = zip;
        }

        zipEntry.TextChanged += ZipChanged;
        zipEntry.Completed += ValidateZip;
        zipEntry.Keyboard = Keyboard.Numeric;
        zipEntry.ReturnType = ReturnType.Done;

        signupBase.GoNextAsync = NextAsync;
    }

    private void ShowZipWarn((bool IsValid, string WarnMsg) zipStatus)
    {
        zipWarnLabel.Text = zipStatus.WarnMsg;
        // The message text is always set, but the label is visible only when the zip is invalid.
        zipWarnLabel.IsVisible = !zipStatus.IsValid;
    }

    private async Task NextAsync()
    {
        var zip = zipEntry.Text?.Trim();

        // The zip is validated again here because Next can be tapped without the entry ever
        // raising Completed.
        var (IsValid, WarnMsg) = IsZipValid;

        ShowZipWarn((IsValid, WarnMsg));

        if (!IsValid)
        {
            return;
        }

        // The zip is saved on the service first, because the registration call takes no arguments.
        _akamaiAuthService.SetSignupZipcode(zip);

        var registerStatus = await ShowLoadingOverlayAsync("Registering new user...", async () =>
        {
            return await _akamaiAuthService.RegisterNewLiteUserAsync();
        });

        // The registration status and this page are handed to the UX service, which decides what
        // happens next.
        await _akamaiAuthUXService.ProcessRegistrationResponseAsync(registerStatus, this);
    }
}
