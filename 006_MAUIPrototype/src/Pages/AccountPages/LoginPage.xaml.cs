/*
 * Drives a sign-in form: two entry controls show warnings as the user types or completes them, and
 * a button handler checks both fields before submitting. Submission shows a loading overlay, calls
 * the auth service and branches on the returned LoginStatus. On success it refreshes user
 * settings, tags the account for the analytics and push libraries, routes to the home page and
 * starts the retailer, photo and favorites refreshes in the background without waiting for them.
 * Every failure branch closes the overlay first, then shows a field warning, starts a migration
 * flow or shows an error dialog.
 */
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model;
using Microsoft.Maui.Platform;
using MAUIPrototype.Services;

namespace MAUIPrototype.Pages.AccountPages
{
	public partial class LoginPage : TrackContentPage
	{
		private const string EnterPasswordWarn = "Please enter your password";
		private const string SecondChanceLoginInstructions = "If you have a Second Chance account, you can use those credentials to log in to My Lottery.";

		private readonly IAkamaiAuthService _authService;
		private readonly IAccountService _accountService;
		private readonly IUserSettingsService _userSettingsService;
		private readonly IAkamaiAuthUXService _authUXService;
		private readonly IFavoritesService _favoritesService;
		private readonly MyLotteryDisplayModel _myLotteryDisplayModel;

		private void PasswordChanged(object sender, TextChangedEventArgs e)
		{
			passwordEntry.ShowWarn(string.IsNullOrEmpty(passwordEntry.EntryText), EnterPasswordWarn);
		}

		private void ValidatePassword(object sender, EventArgs e)
		{
			passwordEntry.ShowWarn(string.IsNullOrEmpty(passwordEntry.EntryText), EnterPasswordWarn);
		}

		public void EmailChanged(object sender, TextChangedEventArgs e)
		{
			// While typing, the warning appears only for an empty field; the format check runs in
			// ValidateEmail on completion, after Cleanup.
			emailEntry.ShowWarn(string.IsNullOrEmpty(emailEntry.EntryText), EmailHelper.InvalidEmailFormat);
		}

		public void ValidateEmail(object sender, EventArgs e)
		{
			emailEntry.ShowWarn(!EmailHelper.IsEmailValid(EmailHelper.Cleanup(emailEntry.EntryText)), EmailHelper.InvalidEmailFormat);
		}


		public LoginPage(
			IAkamaiAuthService authService,
			IAccountService accountService,
			IUserSettingsService userSettingsService,
			MyLotteryDisplayModel displayModel,
			IAkamaiAuthUXService authUXService,
			IFavoritesService favoritesService)
			: base("LoginPage")
		{
			_authService = authService;
			_accountService = accountService;
			_userSettingsService = userSettingsService;
			_authUXService = authUXService;
			_favoritesService = favoritesService;
			_myLotteryDisplayModel = displayModel;

			InitializeComponent();

			BindingContext = new BaseDisplayModel();
			emailEntry.TextChangedEvent += EmailChanged;
			emailEntry.EntryKeyboard = Keyboard.Email;

			passwordEntry.TextChangedEvent += PasswordChanged;

			emailEntry.CompletedEvent += ValidateEmail;
			passwordEntry.CompletedEvent += ValidatePassword;
		}

		/// <summary>
		/// Builds only the visual tree; this constructor sets none of the service fields and
		/// attaches no entry handlers.
		/// </summary>
		public LoginPage()
			: base("LoginPage")
		{
			InitializeComponent();
		}

		async void DoLogin(object s, EventArgs args)
		{
			if (s is not Button sender)
			{
				return;
			}

			// Disabling the button blocks repeated taps from starting overlapping logins; it is
			// re-enabled when DoLoginAsync returns, including after a validation failure.
			sender.IsEnabled = false;
			await DoLoginAsync();
			sender.IsEnabled = true;
		}

		private async Task DoLoginAsync()
		{
			string email = EmailHelper.Cleanup(emailEntry.EntryText);
			string password = passwordEntry.EntryText;

			// Both fields are checked and warned before the early return, so an empty password and
			// a bad email are flagged together.
			bool isEmailValid = EmailHelper.IsEmailValid(email);
			emailEntry.ShowWarn(!isEmailValid, EmailHelper.InvalidEmailFormat);
			bool isPasswordValid = !password.IsEmpty();
			passwordEntry.ShowWarn(!isPasswordValid, EnterPasswordWarn);

			if (!isEmailValid || !isPasswordValid)
			{
				return;
			}

			await ProcessLoginAsync(email, password);
		}

		private async Task ProcessLoginAsync(string email, string password)
		{
			await ShowLoadingOverlayAsync("Signing In...");

			LoginStatus loginResult = await _authService.DoLoginAsync(email, password);
			Guid? akamaiAccountId;

			if (loginResult == LoginStatus.OK)
			{
				await _userSettingsService.UpdateUserSettingsFromServerAsync();
				// Notification preferences are updated only on the first launch of the current app
				// version.
				if (VersionTracking.IsFirstLaunchForCurrentVersion)
				{
					_userSettingsService.UpdateNotificationPreferencesForNewTiers();
				}

				// Profile data is reset whether or not an id is found; the analytics user id, the
				// logged_in tag and the push contact identity are set only when the id is present.
				akamaiAccountId = _accountService.CurrentUserModel?.AkamaiAccountId;
				_myLotteryDisplayModel.ResetProfileData();
				if (akamaiAccountId != null)
				{
					Microsoft.AppCenter.AppCenter.SetUserId(akamaiAccountId.ToString());
					AirshipDotNet.Airship.Channel.EditTags().AddTag("logged_in").Apply();
					if (akamaiAccountId != null)
					{
						await AirshipDotNet.Airship.Contact.Identify(akamaiAccountId.ToString());
					}
				}

				_authService.OnboardingFinished();
				await _authUXService.ShowHomePageBasedOnEmailVerifiedAsync(false);
				// The discarded tasks run on the thread pool, so the overlay closes without
				// waiting for them.
				_ = Task.Run(_authService.UpdateRetailersAndPhotoAsync);
				_ = Task.Run(_favoritesService.UpdateFavoriteGamesFromServerAsync);

				await FinishOverlayAsync();
			}
			else if (loginResult == LoginStatus.UnknownEmail)
			{
				(bool existingADB2CUser, _) = await _authService.DoesUserHaveADB2CAccountOnServerAsync(email);

				// The overlay closes before any warning appears; if the server reports an existing
				// account, no warning is shown.
				await FinishOverlayAsync();

				if (!existingADB2CUser)
				{
					emailEntry.ShowWarn(true, "Account not found");
				}
			}
			else if (loginResult == LoginStatus.InvalidPassword)
			{
				// A wrong password for a migrated user starts the migration flow with this email
				// instead of showing a password error.
				bool isExistingADB2CUser = await _authService.IsMigratedSecondChanceUser(email);

				await FinishOverlayAsync();

				if (isExistingADB2CUser)
				{
					_authUXService.StartSecondChanceMigration(email);
				}
				else
				{
					passwordEntry.ShowWarn(true, "Invalid password");
				}
			}
			else
			{
				// Covers every other status: network failure, unverified email, or any remaining
				// value as a generic API failure.
				await FinishOverlayAsync();

				if (loginResult == LoginStatus.NetworkFailure)
				{
					await ErrorUxHelper.ShowNetworkErrorAsync(this);
				}
				else if (loginResult == LoginStatus.EmailNotVerified)
				{
					AkamaiAuthUXService.ShowEmailVerifyPage();
				}
				else
				{
					await ErrorUxHelper.ShowGenericApiFailureAsync(this);
				}
			}
		}

		private async void ForgotPassword_Tapped(object sender, TappedEventArgs e)
		{
			// A null entry text is passed as an empty string.
			await _authUXService.ShowForgotPasswordPageAsync(emailEntry.EntryText ?? string.Empty);
		}
	}
}
