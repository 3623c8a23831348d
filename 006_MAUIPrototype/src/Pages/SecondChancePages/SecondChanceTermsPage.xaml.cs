/*
 * Runs the terms-and-conditions step of Second Chance registration. Ticking the terms box enables
 * the sign-up button, and the optional mailing-list choice is saved with it. The constructor hands
 * the base view's next action to SignUpAsync and restores both checkboxes from the registration
 * service's cached values. On sign-up, migrated users have their account details copied into the
 * registration service and only the terms saved. New users submit the full registration and then
 * go through identity verification.
 */
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Helpers;
using MAUIPrototype.Extensions;
using MAUIPrototype.Controls;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Model;
using MAUIPrototype.Model.AuthModels;

namespace MAUIPrototype.Pages.SecondChancePages;

public partial class SecondChanceTermsPage : TrackContentPage
{
    private readonly IExternalBrowser _externalBrowser;
    private readonly ISecondChanceUXService _uxService;
    private readonly ISecondChanceRegistrationService _secondChanceService;
    private readonly IConfigService _configService;
    private readonly IAccountService _accountService;
    private readonly IAkamaiAuthService _authService;
    private readonly IAkamaiAuthUXService _authUXService;
    private readonly ILogger _logger;
    /// <summary>
    /// Set once at construction. It decides both which submit call SignUpAsync makes and whether
    /// identity verification runs afterwards.
    /// </summary>
    private readonly bool _isMigrated2ndChanceUser;
    /// <summary>
    /// This model is bound to baseView, so changing NextButtonEnabled here updates the sign-up
    /// button.
    /// </summary>
    private SignUpPageDisplayModel _signUpPageDisplayModel;

    public SecondChanceTermsPage(IExternalBrowser externalBrowser,
        ISecondChanceUXService secondChanceUXService,
        ISecondChanceRegistrationService secondChanceRegistrationService,
        IConfigService configService,
        IAccountService accountService,
        IAkamaiAuthService authService,
        IAkamaiAuthUXService authUXService,
        ILogger logger,
        bool isMigrated) : base("SecondChanceTermsPage")
    {
        _externalBrowser = externalBrowser;
        _uxService = secondChanceUXService;
        _secondChanceService = secondChanceRegistrationService;
        _configService = configService;
        _authService = authService;
        _authUXService = authUXService;
        _accountService = accountService;
        _logger = logger;
        _isMigrated2ndChanceUser = isMigrated;
        InitializeComponent();

        _signUpPageDisplayModel = new SignUpPageDisplayModel
        {
            Title = "Register For Second Chance",
            Subtitle = "Thank you for registering for Second Chance. You are almost ready to start entering your Scratch-it ticket for more chances to win! But first, we need you to accept the Terms and Conditions.",
            ButtonText = "SIGN UP",
            NextButtonEnabled = false
        };

        // The page and baseView use different binding contexts. The title, subtitle, button text
        // and button state all come from the display model set on baseView below.
        BindingContext = new BaseDisplayModel();
        this.baseView.BindingContext = _signUpPageDisplayModel;
        // Pressing the base view's next button runs SignUpAsync.
        this.baseView.GoNextAsync = SignUpAsync;

        // FillInfoFromCache also sets NextButtonEnabled directly, so the button matches the
        // restored checkbox whether or not setting IsChecked raises this event.
        termsCheckbox.onClicked += OnTermsCheckboxChecked;

        // Restores the terms and mailing-list choices already saved in the registration service,
        // so returning to this step keeps them.
        FillInfoFromCache();
    }

    private async void OpenTermsAsync(object sender, TappedEventArgs args)
    {
        await _externalBrowser.OpenPageAsync(_configService.TermsUrl);
    }

    private async void OpenPrivacyAsync(object sender, TappedEventArgs args)
    {
        await _externalBrowser.OpenPageAsync(_configService.PrivacyUrl);
    }

    private async void OpenStatutesAsync(object sender, TappedEventArgs args)
    {
        await _externalBrowser.OpenPageAsync(_configService.StatutesUrl);
    }

    /// <summary>
    /// The button is enabled only while the terms box is ticked; the mailing-list box has no effect
    /// on it.
    /// </summary>
    private void OnTermsCheckboxChecked(bool Checked)
    {
        _signUpPageDisplayModel.ToggleNextButtonActive(Checked);
    }

    private void FillInfoFromCache()
    {
        termsCheckbox.IsChecked = _secondChanceService.GetAgreedTerms;
        newsletterCheckbox.IsChecked = _secondChanceService.GetJoinMailingList;
        _signUpPageDisplayModel.NextButtonEnabled = termsCheckbox.IsChecked;
    }

    private async Task SignUpAsync()
    {
        // The preload flushes the in-process registration, so the checkbox values are stored after
        // it rather than before.
        if (_isMigrated2ndChanceUser)
        {
            PreloadMigratedUserData();
        }

        _secondChanceService.SetAgreedTerms(termsCheckbox.IsChecked);
        _secondChanceService.SetJoinMailingList(newsletterCheckbox.IsChecked);

        // Both calls run under the same loading overlay. Migrated users already have an account,
        // so only the terms are sent instead of a full registration.
        ApiResponse submitResponse = _isMigrated2ndChanceUser
                                        ? await ShowLoadingOverlayAsync("Saving settings...", _secondChanceService.SetTermsAsync)
                                        : await ShowLoadingOverlayAsync("Saving settings...", _secondChanceService.SubmitRegistrationAsync);

        // Outcomes are checked in this order: success, connectivity failure, auth failure, a
        // server message, and finally a generic failure.
        if (submitResponse.Succeeded)
        {
            if (_isMigrated2ndChanceUser)
            {
                // Migrated users skip identity verification and go straight to the home tab and
                // the success modal.
                _authService.FlushCurrentMigration();
                await _authUXService.ShowHomeTabAsync();
                await _uxService.ShowRegistrationSuccessModalAsync();
            }
            else
            {
                _authService.FlushCurrentSignupUser();
                // New users must also pass identity verification before the success modal is
                // shown.
                await VerifyKycAsync();
            }
        }
        else if (submitResponse.FailedOnConnectivity)
        {
            await ErrorUxHelper.ShowNetworkErrorAsync(this);
        }
        else if (submitResponse.FailedOnAuth)
        {
            await ErrorUxHelper.ShowGenericApiFailureAsync(this);
        }
        else if (!submitResponse.Data.IsEmpty())
        {
            // Strips JSON punctuation from the server body. For example, {"errors":["Bad zip"]}
            // loses its quotes to become {errors:[Bad zip]}, then its braces and brackets to
            // become errors:Bad zip.
            string cleanedMsg = submitResponse.Data
                                        .Replace("\"", string.Empty)
                                        .Replace("{", string.Empty)
                                        .Replace("}", string.Empty)
                                        .Replace("[", string.Empty)
                                        .Replace("]", string.Empty);

            await ErrorUxHelper.ShowApiFailureMsgAsync(this, cleanedMsg);
        }
        else
        {
            await ErrorUxHelper.ShowGenericApiFailureAsync(this);
        }
    }

    /// <summary>
    /// Copies the signed-in account's name, birth date, phone, home address and mailing address
    /// into the registration service. HomeAddress and MailingAddress are dereferenced without
    /// checks, so both must be set on the account.
    /// </summary>
    private void PreloadMigratedUserData()
    {
        var user = _accountService.CurrentUserModel;
        // Clears any half-finished registration first, so values from an earlier attempt are not
        // mixed with the account's data.
        _secondChanceService.FlushRegistrationInProcess();

        _secondChanceService.SetPersonalInfo(new SecondChancePersonalInfo
        {
            Birthdate = user.BirthDate,
            FirstName = user.FirstName,
            LastName = user.LastName,
            Phone = user.MobilePhoneNumber
        });

        _secondChanceService.SetHomeAddress(new SecondChanceAddress
        {
            State = user.HomeAddress.State,
            City = user.HomeAddress.City,
            Street1 = user.HomeAddress.Street1,
            Street2 = user.HomeAddress.Street2,
            Zip = user.HomeAddress.Zipcode,
        });

        _secondChanceService.SetMailingAddress(new SecondChanceAddress
        {
            State = user.MailingAddress.State,
            City = user.MailingAddress.City,
            Street1 = user.MailingAddress.Street1,
            Street2 = user.MailingAddress.Street2,
            Zip = user.MailingAddress.Zipcode,
        });
    }

    private async Task VerifyKycAsync()
    {
        // A null result is only logged: no alert is shown and the user stays on this page.
        KycVerifyResponse? response = await ShowLoadingOverlayAsync("Verifying identity...", _secondChanceService.VerifyKYCAsync);

        if (response == null)
        {
            _logger.LogError("Default KYC response");
            return;
        }

        // On a pass, the in-process registration is flushed before navigating home and showing the
        // success modal.
        if (response.KycVerifyResult == KycVerifyResult.Passed)
        {
            _secondChanceService.FlushRegistrationInProcess();
            await _authUXService.ShowHomeTabAsync();
            await _uxService.ShowRegistrationSuccessModalAsync();
        }
        else if (response.KycVerifyResult == KycVerifyResult.Failed_TooManyAttempts)
        {
            // Too many attempts is final here: the user is sent to the support page instead of
            // being offered an edit.
            await DisplayAlert("Too many attempts", "You have exceeded the maximum attempts for identity verification. Please contact Northwind Games for assistance", "OK");
            await _authUXService.ShowSupportPageAsync(false, true, true);
        }
        else if (response.KycVerifyResult == KycVerifyResult.Failed_InvalidAddress)
        {
            bool response1 = await DisplayAlert("Invalid address", "Your address is invalid. Do you want to edit your address?", "Yes", "No, cancel");

            if (response1)
            {
                // Goes back one page, so the user can edit the address as the alert offers.
                await Navigation.PopAsync();
            }
            else
            {
                // Declining either edit prompt cancels the whole Second Chance registration.
                await _authUXService.CancelSecondChanceAsync();
            }
        }
        else if (response.KycVerifyResult == KycVerifyResult.Failed_TooYoung)
        {
            bool response1 = await DisplayAlert("Must be 21",
                "You must be 21 years old to register for Second Chance. Do you want to edit your birthday?",
                "Yes", "No, cancel");

            if (response1)
            {
                // The too-young case and the following reject case both open the more-info screen
                // with the same true argument.
                await _uxService.ShowMoreInfoConfirmAsync(true);
            }
            else
            {
                await _authUXService.CancelSecondChanceAsync();
            }
        }
        else if (response.KycVerifyResult == KycVerifyResult.Failed_LexisNexisReject)
        {
            await _uxService.ShowMoreInfoConfirmAsync(true);
        }
        else if (response.KycVerifyResult == KycVerifyResult.Failed_Unknown) // in case we get back a response, but don't know what kind of failure it is
        {
            // A result that matches none of these branches and is not Failed_Unknown shows
            // nothing.
            await ErrorUxHelper.ShowGenericApiFailureAsync(this);
        }
    }
}
