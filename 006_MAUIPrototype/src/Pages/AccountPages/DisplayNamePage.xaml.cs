/*
 * Collects the user's display name during sign-up, shown as step 1 of 3. The name entry is checked
 * on every text change and again on completion, and a warning shows whenever the auth service
 * rejects the trimmed text. Next re-runs the same check and stores the name with the auth service.
 * For a SecondChance migration it then saves a changed name to the account before asking for
 * permissions. Every other migration type goes straight on to the birthdate page.
 */
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Controls;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Pages.AccountPages;

public partial class DisplayNamePage : TrackContentPage
{
    private readonly IAkamaiAuthService _akamaiAuthService;
    private readonly IAkamaiAuthUXService _akamaiAuthUXService;
    private readonly IAccountService _accountService;

    public DisplayNamePage(IAkamaiAuthService akamaiAuthService, IAkamaiAuthUXService akamaiAuthUXService, IAccountService accountService) : base(nameof(DisplayNamePage))
    {
        _akamaiAuthService = akamaiAuthService;
        _akamaiAuthUXService = akamaiAuthUXService;
        _accountService = accountService;

        // This model feeds the shared sign-up layout through its binding context: the step
        // indicator, title, subtitle and background image.
        var signUpModel = new SignUpPageDisplayModel
        {
            StepsVisible = true,
            SignUpSteps = 3,
            SignUpStepsProgress = 1,
            Title = "Name",
            Subtitle = "What should we call you?",
            BackgroundResource = "onboarding_name.jpg"
        };

        // signUpBase and nameEntry are created by InitializeComponent, so binding and event wiring
        // have to come after it.
        InitializeComponent();
        signUpBase.BindingContext = signUpModel;

        nameEntry.TextChangedEvent += NameChanged;
        nameEntry.CompletedEvent += ValidateName;

        signUpBase.GoNextAsync += NextAsync;
    }

    /// <summary>
    /// This constructor skips InitializeComponent and leaves all three services null, so none of
    /// the handlers are wired from it.
    /// </summary>
    public DisplayNamePage() : base(nameof(DisplayNamePage))
    {
        // For Previewer Only
    }

    private void NameChanged(object sender, TextChangedEventArgs e)
    {
        // A null EntryText stays null after the null-conditional Trim, and validation decides on
        // that. The warning flag is the inverse of isValid.
        var (isValid, warning) = _akamaiAuthService.IsDisplayNameValid(nameEntry.EntryText?.Trim());
        nameEntry.ShowWarn(!isValid, warning);
    }

    private void ValidateName(object sender, EventArgs e)
    {
        // Repeats the check when editing completes, so the warning matches the final text.
        var (isValid, warning) = _akamaiAuthService.IsDisplayNameValid(nameEntry.EntryText?.Trim());
        nameEntry.ShowWarn(!isValid, warning);
    }

    private async Task NextAsync()
    {
        var displayName = nameEntry.EntryText?.Trim();
        // Next can be tapped without the entry completing, so the name is validated again here;
        // invalid input returns without navigating.
        var (isValid, warning) = _akamaiAuthService.IsDisplayNameValid(displayName);
        if (!isValid)
        {
            return;
        }

        // The name is stored before branching, so both paths below keep it.
        _akamaiAuthService.SetSignupDisplayName(displayName);

        if (_akamaiAuthService.CurrentMigrationType == MigrationType.SecondChance)
        {
            // If the trimmed name equals the current user's Name, no request is made and the flow
            // goes straight to the permissions prompt.
            if (displayName != _accountService.CurrentUserModel.Name)
            {
                var updateNameResponse = await ShowLoadingOverlayAsync("Updating display name...", async () =>
                {
                    return await _accountService.UpdateDisplayNameAsync(displayName);
                });

                if (!updateNameResponse.Succeeded)
                {
                    // Failures are reported in priority order: connectivity, then authentication,
                    // then any server error text, then a generic message.
                    if (updateNameResponse.FailedOnConnectivity)
                    {
                        await ErrorUxHelper.ShowNetworkErrorAsync(this);
                    }
                    else if (updateNameResponse.FailedOnAuth)
                    {
                        await ErrorUxHelper.ShowApiFailureMsgAsync(this, "Authentication failed. Please login again");
                    }
                    else if (!updateNameResponse.ErrorText.IsEmpty())
                    {
                        await ErrorUxHelper.ShowApiFailureMsgAsync(this, updateNameResponse.ErrorText);
                    }
                    else
                    {
                        await ErrorUxHelper.ShowGenericApiFailureAsync(this);
                    }

                    // Returning here keeps the user on this page and skips the permissions prompt
                    // after a failed update.
                    return;
                }
            }

            await _akamaiAuthUXService.PromptForPermissionsAsync();
        }
        else
        {
            await _akamaiAuthUXService.ShowSignupBirthdatePageAsync();
        }
    }
}
