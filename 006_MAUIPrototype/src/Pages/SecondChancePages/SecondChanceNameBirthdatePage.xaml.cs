/*
 * Collects first name, last name, phone and birthdate as step one of three in Second Chance
 * registration, prefilling the fields from the registration service when a registration is already
 * in process. The shared base view calls NextAsync when its button is pressed. NextAsync runs
 * ValidateFormAsync, which checks the fields in order and stops at the first failure with an
 * alert. On success the entered values go to the registration service, and the UX service then
 * shows the address page.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Views;

namespace MAUIPrototype.Pages.SecondChancePages;

public partial class SecondChanceNameBirthdatePage : TrackContentPage
{
	private readonly IAkamaiAuthService _authService;
    private readonly ISecondChanceRegistrationService _registrationService;
    private readonly ISecondChanceUXService _uxService;
    private readonly IAccountService _accountService;
	private bool _formCompleted;

	/// <summary>
	/// Sets up only the controls: no services are assigned and no base-view callback is wired.
	/// </summary>
	public SecondChanceNameBirthdatePage() : base(nameof(SecondChanceNameBirthdatePage))
	{
		InitializeComponent();
	}
	
	public SecondChanceNameBirthdatePage(IAkamaiAuthService authService, ISecondChanceRegistrationService secondChanceRegistrationService, ISecondChanceUXService uxService, IAccountService accountService)
		 : base(nameof(SecondChanceNameBirthdatePage))
	{
		InitializeComponent();
		_authService = authService;
        _registrationService = secondChanceRegistrationService;
        _uxService = uxService;
		_accountService = accountService;

		// SignUpStepsProgress of 1 with SignUpSteps of 3 drives the base view's step indicator.
		var viewModel = new SignUpPageDisplayModel
		{
			ButtonText = "CONTINUE",
			SignUpSteps = 3,
			StepsVisible = true,
			SignUpStepsProgress = 1,
			Title = "Register For Second Chance",
			Subtitle = "To get started on Second Chance we will need some information below to verify your age and identity."
		};

		baseView.BindingContext = viewModel;

		baseView.GoNextAsync = NextAsync;
		// Runs before FillInfoFromCache, so any cached birthdate is applied after this account
		// value.
		birthdateEntry.CurrentBirthdate = _accountService.CurrentUserModel.BirthDate;

		firstNameEntry.SetKeyboardType("text");
		lastNameEntry.SetKeyboardType("text");
		phoneEntry.SetKeyboardType("telephone");
		phoneEntry.AddPhoneMask();

		FillInfoFromCache();
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();
	}
	
	private void FillInfoFromCache()
	{
		// Cached values are read only while the service reports a registration in process, so
		// otherwise the fields keep their defaults.
		if (!_registrationService.IsRegistrationInProcess) return;

		var personalInfo = _registrationService.SecondChancePersonalInfo;

		if (personalInfo is not null)
		{
			firstNameEntry.EntryText = personalInfo.FirstName;
			lastNameEntry.EntryText = personalInfo.LastName;
			phoneEntry.EntryText = personalInfo.Phone;
			birthdateEntry.SetPickedDate(personalInfo.Birthdate);
		}
	}

	private async Task<bool> ValidateFormAsync()
	{
		//First name validation
		var (isFirstNameValid, firstNameError) = _authService.IsFirstNameValid(firstNameEntry.EntryText);
		if (!isFirstNameValid)
		{
			await DisplayAlert("Invalid first name", firstNameError, "OK");
			return false;
		}

		//Last name validation
		var (isLastNameValid, lastNameError) = _authService.IsLastNameValid(lastNameEntry.EntryText);
		if (!isLastNameValid)
		{
			await DisplayAlert("Invalid last name", lastNameError, "OK");
			return false;
		}

		//Phone validation
		var cleanedPhoneNumber = phoneEntry.EntryText?.Replace("(", string.Empty).Replace(")", string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty).Trim();

		var (isValidPhone, phoneErrorMessage) = _authService.IsPhoneNumberValid(cleanedPhoneNumber);
		if (!isValidPhone)
		{
			await DisplayAlert("Invalid phone number", phoneErrorMessage, "OK");
			return false;
		}
		
		// Birthdate is checked last, and its result is returned directly with no alert raised
		// here.
		return birthdateEntry.ValidateDateView();
    }

	private async Task NextAsync()
	{
		if (!await ValidateFormAsync()) return;

		_formCompleted = true;

		if (_formCompleted)
		{
			var personalInfo = new SecondChancePersonalInfo
			{
				FirstName = firstNameEntry.EntryText,
				LastName = lastNameEntry.EntryText,
				Phone = phoneEntry.EntryText,
				Birthdate = birthdateEntry.PickedDate
			};

			// FillInfoFromCache reads this back when the page is created again while a
			// registration is in process.
			_registrationService.SetPersonalInfo(personalInfo);

            await _uxService.ShowRegisterAddressAsync();
		}
	}
}
