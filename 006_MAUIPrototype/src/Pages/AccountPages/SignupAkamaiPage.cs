/*
 * Sign-up form that collects an email, a password and its confirmation, validates them, and then
 * branches on what the Akamai auth service reports for that email. Entry events wired in the
 * constructor keep the inline warnings current as the user types and when an entry is completed.
 * Both the Next handler and the signUpBase GoNextAsync callback funnel into ProcessNextAsync.
 * ProcessNextAsync checks email format, then the passwords, and only then makes the remote lookup.
 * PreloadDataAsync can refill the email from previously stored signup data.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.ViewModel;
using Microsoft.Maui.Controls;
using MAUIPrototype.Views;
using MAUIPrototype.Extensions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;

namespace MAUIPrototype.Pages.AccountPages;

public partial class SignupAkamaiPage : TrackContentPage
{
	public static readonly string LegacyOslUser = "LegacyOSLUser";
	public static readonly string LegacySocialUser = "LegacySocialUser";
	public static readonly string NewUser = "NewUser";
	public static readonly string Next = "Next";

	private IAkamaiAuthService _akamaiAuthService;
	private IAkamaiAuthUXService _akamaiAuthUXService;
	private ILogger _logger;

	private const string EmailTakenText = "Email already taken";

	private DateTime _passwordChangedTime;
	private DateTime _passwordConfirmChangedTime;

	public SignupAkamaiPage(IAkamaiAuthService akamaiAuthService, IAkamaiAuthUXService akamaiUXService, ILogger logger)
		: base(nameof(SignupAkamaiPage))
	{
		var displayModel = new SignUpPageDisplayModel();
		displayModel.StepsVisible = false;
		displayModel.SignUpSteps = 0;
		displayModel.SignUpStepsProgress = 0;
		displayModel.Title = "Sign Up";
		// signUpBase is created by InitializeComponent, so its BindingContext can only be assigned
		// after this call.
		InitializeComponent();
		signUpBase.BindingContext = displayModel;

		_akamaiAuthService = akamaiAuthService;
		_akamaiAuthUXService = akamaiUXService;
		_logger = logger;

		emailEntry.TextChangedEvent += EmailChanged;
		emailEntry.CompletedEvent += ValidateEmail;

		passwordEntry.TextChangedEvent += PasswordChanged;
		passwordEntry.CompletedEvent += ValidatePassword;

		// The confirmation is rechecked against the password both on each keystroke and on
		// completion.
		confirmEntry.TextChangedEvent += (s, e) => { ConfirmPasswordChanged(); };
		confirmEntry.CompletedEvent += (s, e) => { ConfirmPasswordChanged(); };

		signUpBase.GoNextAsync += async () =>
		{
			await ProcessNextAsync(emailEntry.EntryText, passwordEntry.EntryText, confirmEntry.EntryText);
		};
	}

	public SignupAkamaiPage()
		: base(nameof(SignupAkamaiPage))
	{
	}

	private void EmailChanged(object sender, TextChangedEventArgs e)
	{
		// While typing, only an empty entry is flagged; the full format check waits for completion
		// in ValidateEmail.
		emailEntry.ShowWarn(string.IsNullOrEmpty(emailEntry.EntryText), EmailHelper.InvalidEmailFormat);
	}

	private void ValidateEmail(object sender, EventArgs e)
	{
		// The text is passed through EmailHelper.Cleanup before the check here, whereas
		// ProcessNextAsync checks the raw entry text.
		emailEntry.ShowWarn(!EmailHelper.IsEmailValid(EmailHelper.Cleanup(emailEntry.EntryText)), EmailHelper.InvalidEmailFormat);
	}

	private void PasswordChanged(object sender, TextChangedEventArgs e)
	{
		_passwordChangedTime = DateTime.Now;
		var (result, error) = PasswordValidationHelper.IsValid(passwordEntry.EntryText);
		passwordEntry.ShowWarn(!result, error);
		// Editing the password can make or break a match with the existing confirmation, so the
		// match warning is refreshed too.
		ConfirmPasswordChanged();
	}

	private void ValidatePassword(object sender, EventArgs e)
	{
		var (result, error) = PasswordValidationHelper.IsValid(passwordEntry.EntryText);
		passwordEntry.ShowWarn(!result, error);
	}

	private void ConfirmPasswordChanged()
	{
		_passwordConfirmChangedTime = DateTime.Now;

		ShowConfirmPasswordWarn(passwordEntry.EntryText != confirmEntry.EntryText);
	}

	public (string, string) GetPasswords()
	{
		return (passwordEntry.EntryText, confirmEntry.EntryText);
	}

	private void ShowConfirmPasswordWarn(bool show)
	{
		confirmEntry.ShowWarn(show, "Passwords don't match");
	}

	public void SetContent(string password, string confirmPassword)
	{
		// A blank password leaves both entries unchanged, even when a confirmation value is
		// supplied.
		if (string.IsNullOrWhiteSpace(password))
		{
			return;
		}

		passwordEntry.EntryText = password;
		confirmEntry.EntryText = confirmPassword;
	}

	/// <summary>
	/// Returns (ok, password, confirm). If the password fails the rules, the result is (false,
	/// null, null) and the mismatch warning is hidden so only the rule error shows. Otherwise ok
	/// reflects whether the two strings match, and the mismatch warning is shown when they differ.
	/// </summary>
	public (bool, string, string) ValidateAndGetPasswords(string password, string confirmPassword)
	{
		var (arePasswordsValid, message, passwordsMatch) = PasswordValidationHelper.ArePasswordsValid(password, confirmPassword);

		passwordEntry.ShowWarn(!arePasswordsValid, message);
		if (!arePasswordsValid)
		{
			_logger.LogInfo("Invalid password");
			ShowConfirmPasswordWarn(false);
			return (false, null, null);
		}
		else
		{
			ShowConfirmPasswordWarn(!passwordsMatch);
		}

		return (passwordsMatch, password, confirmPassword);
	}

	private async void Next_Clicked(object sender, EventArgs args)
	{
		await ProcessNextAsync(emailEntry.EntryText, passwordEntry.EntryText, confirmEntry.EntryText);
	}

	public async Task ProcessNextAsync(string email, string password, string confirmPassword)
	{
		var isEmailValid = EmailHelper.IsEmailValid(email);
		emailEntry.ShowWarn(!isEmailValid, EmailHelper.InvalidEmailFormat);

		if (!isEmailValid)
		{
			return;
		}

		var (result, foundPassword, foundConfirmPassword) = ValidateAndGetPasswords(password, confirmPassword);

		if (!result)
		{
			return;
		}

		// The remote lookup runs behind a loading overlay, and its result drives the status checks
		// below.
		ExistingUserModel existingUser = await ShowLoadingOverlayAsync("Validating email...", async () =>
		{
			return await _akamaiAuthService.GetExistingUserInfoAsync(email);
		});

		// Branch order matters. A new user has the credentials stored and moves to the
		// display-name step. An existing user gets the email-taken warning. The second-chance
		// check, which makes another service call, runs only if neither applies. A status matched
		// by no branch leaves the page as it is.
		if (existingUser.AkamaiStatus == AkamaiUserExistsStatus.UserNotExists)
		{
			await _akamaiAuthService.SetSignupEmailPasswordAsync(email, password);
			await _akamaiAuthUXService.ShowSignupDisplayNamePage(stepNumber: 1);
		}
		else if (AkamaiUserHelper.UserExists(existingUser.AkamaiStatus))
		{
			emailEntry.ShowWarn(true, EmailTakenText);
		}
		else if (await _akamaiAuthService.IsMigratedSecondChanceUser(email))
		{
			_akamaiAuthUXService.StartSecondChanceMigration(email);
		}
		else if (existingUser.AkamaiStatus == AkamaiUserExistsStatus.NetworkError)
		{
			await ErrorUxHelper.ShowNetworkErrorAsync(this);
		}
		else if (existingUser.AkamaiStatus == AkamaiUserExistsStatus.UnknownError)
		{
			await ErrorUxHelper.ShowGenericApiFailureAsync(this);
		}
	}

	public async Task PreloadDataAsync(string? email = null, string? password = null, string? confirmPassword = null)
	{
		// When no email is passed, the email and password are both reloaded from the auth service,
		// but only the email is put back into the form.
		if (email == null)
		{
			(email, password) = await _akamaiAuthService.GetSignupEmailPasswordAsync();
		}

		// The entry is overwritten only when there is an email to show, so an existing entry
		// survives an empty stored value.
		if (!email.IsEmpty())
		{
			this.emailEntry.EntryText = email!;
		}
	}
}
