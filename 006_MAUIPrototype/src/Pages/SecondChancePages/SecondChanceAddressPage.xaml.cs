/*
 * Collects a home address and, optionally, a separate mailing address for the Second Chance
 * registration, then hands both to the registration service before opening the terms step. The
 * constructor wires the checkbox to show or hide the mailing form and routes the shared sign-up
 * frame's continue action to NextAsync. If a registration is already in progress, it refills the
 * forms from the service's stored addresses. On continue, each visible form is checked field by
 * field, and the first failing check shows one alert and stops the flow.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Pages.AccountPages;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Newtonsoft.Json;
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MAUIPrototype.Views;

namespace MAUIPrototype.Pages.SecondChancePages;

public partial class SecondChanceAddressPage : TrackContentPage
{
    private readonly ISecondChanceUXService _uxService;
    private readonly ISecondChanceRegistrationService _secondChanceService;
    private readonly IAkamaiAuthService _authService;

    private const int MaxZipLen = 5;

    /// <summary>
    /// Only builds the XAML, so the services stay unset and no handlers, binding context or cached
    /// values are applied.
    /// </summary>
    public SecondChanceAddressPage() : base("SecondChanceAddressPage")
    {
        InitializeComponent();
    }

    public SecondChanceAddressPage(ILogger logger, IAkamaiAuthService akamaiAuthService, IAccountService accountService, ISecondChanceUXService uxService, 
                                    ISecondChanceRegistrationService secondChanceService)
                                    : base("SecondChanceAddressPage") 
    {
        _uxService = uxService;
        _secondChanceService = secondChanceService;
        _authService = akamaiAuthService;

        InitializeComponent();

        // Supplies the title and button text shown by the shared sign-up frame that hosts both
        // address forms.
        SignUpPageDisplayModel vm = new()
        {
            Title = "Register For Second Chance",
            ButtonText = "CONTINUE"
        };

        signupBase.BindingContext = vm;

        #region SetStates

        // Both forms are set up here, before FillInfoFromCache runs at the end of the constructor,
        // so cached addresses go into forms that are already prepared.
        homeAddressForm.SetStates();

        mailingAddressForm.SetStates();

        differentMailAddressCheckbox.onClicked += ToggleMailingAddress;

        // The frame's continue button calls this delegate, so NextAsync becomes the page's only
        // way forward.
        signupBase.GoNextAsync = NextAsync;

        #endregion

        FillInfoFromCache();
    }

    /// <summary>
    /// Refills the forms only when the service reports a registration already in progress. The
    /// mailing form is shown and filled only when a stored mailing address exists and differs from
    /// the home address by Equals. Otherwise the checkbox stays unchecked and the mailing form
    /// stays hidden.
    /// </summary>
    private void FillInfoFromCache()
    {
        if (!_secondChanceService.IsRegistrationInProcess)
        {
            return;
        }

        var homeAddress = _secondChanceService.SecondChanceHomeAddress ?? null;
        var mailAddress = _secondChanceService.SecondChanceMailingAddress ?? null;

        homeAddressForm.SetCachedAddressInUx(homeAddress);

        if (mailAddress != null && !homeAddress.Equals(mailAddress))
        {
            differentMailAddressCheckbox.IsChecked = true;
            ToggleMailingAddress(true);

            mailingAddressForm.SetCachedAddressInUx(mailAddress);
        }
    }

    /// <summary>
    /// Only changes visibility, so values typed into a hidden mailing form remain in it; NextAsync
    /// ignores them because it reads the checkbox state, not the form's visibility.
    /// </summary>
    public void ToggleMailingAddress(bool isChecked)
    {
        mailingAddressForm.IsVisible = isChecked;
    }

    /// <summary>
    /// The home form is always checked first, and the mailing form is checked only when the
    /// checkbox is ticked. Because validation stops at the first failure, at most one alert appears
    /// per tap.
    /// </summary>
    private async Task<bool> ValidateFormAsync()
    {
        if (!await ValidateAddressFormAsync(true, homeAddressForm))
        {
            return false;
        }

        if (differentMailAddressCheckbox.IsChecked)
        {
            if (!await ValidateAddressFormAsync(false, mailingAddressForm))
            {
                return false;
            }
        }

        return true;
    }

    private async Task NextAsync()
    {
        if (!await ValidateFormAsync())
        {
            return;
        }

        var homeAddress = new SecondChanceAddress();
        homeAddress.Street1 = homeAddressForm.Street1;
        homeAddress.Street2 = homeAddressForm.Street2;
        homeAddress.City = homeAddressForm.City;
        homeAddress.State = homeAddressForm.State;
        homeAddress.Zip = homeAddressForm.ZipCode;

        SecondChanceAddress mailingAddress;

        if (!differentMailAddressCheckbox.IsChecked)
        {
            // This shares the same instance, so homeAddress.Equals(mailingAddress) below is true
            // and the service records the two addresses as the same.
            mailingAddress = homeAddress;
        }
        else
        {
            mailingAddress = new SecondChanceAddress();
            mailingAddress.Street1 = mailingAddressForm.Street1;
            mailingAddress.Street2 = mailingAddressForm.Street2;
            mailingAddress.City = mailingAddressForm.City;
            mailingAddress.State = mailingAddressForm.State;
            mailingAddress.Zip = mailingAddressForm.ZipCode;
        }

        // All three values are stored before the terms step is shown, so that step and a later
        // return to this page can read them.
        _secondChanceService.SetMailingAddress(mailingAddress);
        _secondChanceService.SetHomeAddress(homeAddress);
        _secondChanceService.SetIsAddressSame(homeAddress.Equals(mailingAddress));

        await _uxService.ShowRegisterTermsAsync(false);
    }

    //Used for City
    private bool IsValidInput(string input)
    {
        //Allows characters :
        //A-Z( upper/lowercase ), 0-9, Period ( . ), Apostrophe( ' ), Comma (, ), Exclamation Point ( ! ), Question Mark ( ? ), Colon ( : ),
        //Space, Hyphen( - ), Hashtag( # ), Ampersand( & ), Backslash( \ )
        var rgx = new Regex(@"^[\.a-zA-Z0-9,!?':\\\ \-#\&]*$");

        // The pattern is anchored at both ends and uses *, so an empty string passes, while "St.
        // John's" passes and "Zürich" fails on the ü.
        if (!rgx.IsMatch(input))
        {
            return false;
        }

        return true;
    }

    // Check if form is valid
    public async Task<bool> ValidateAddressFormAsync(bool isHomeAddress, AddressFormView formView)
    {
        //Checks for valid street inputs
        var street = formView.Street1;

        // The auth service decides validity and supplies the message, which is shown unchanged as
        // the alert body.
        var (isValid, errorMsg) = _authService.IsAddressStreet1Valid(street);

        if (!isValid)
        {
            await DisplayAlert("Invalid address", errorMsg, "OK");
            return false;
        }

        // The PO Box check runs only for the home form and only after street 1 has passed the
        // general check.
        if (isHomeAddress && AddressHelper.ContainsPOBox(street))
        {
            await DisplayAlert("Invalid address", "Home Address may not be a PO Box", "OK");
            return false;
        }

        var streetAddress2 = formView.Street2;

        (isValid, errorMsg) = _authService.IsAddressStreet2Valid(streetAddress2);

        if (!isValid)
        {
            await DisplayAlert("Invalid street address 2", errorMsg, "OK");
            return false;
        }

        //Checks for valid city inputs
        var city = formView.City;

        (isValid, errorMsg) = _authService.IsAddressCityValid(city);

        if (!isValid)
        {
            await DisplayAlert("Invalid city name", errorMsg, "OK");
            return false;
        }

        //Checks for specific zip code length
        var zipCode = formView.ZipCode;

        // Only the length is compared here: a null value or one shorter than
        // AddressHelper.MaxZipLength fails, and longer values pass this check.
        if (zipCode == null || zipCode.Length < AddressHelper.MaxZipLength)
        {
            await DisplayAlert("Invalid zip code", "Zip code must be 5 digits", "OK");
            return false;
        }

        // The form is accepted only when a state has been chosen.
        formView.ValidateState();
        // The result of ValidateState is not read; this empty check alone decides, and no alert is
        // shown from this method when it fails.
        if (string.IsNullOrEmpty(formView.State))
        {
            return false;
        }

        return true;
    }
}
