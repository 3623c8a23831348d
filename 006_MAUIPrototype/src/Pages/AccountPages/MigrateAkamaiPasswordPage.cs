/*
 * Builds a page where a user being migrated sets a new password next to their migration email,
 * which is shown read-only, and on Continue sends that password to the auth service's migration
 * call. The password view is the only input, and MigrateUserAsync reads it back and validates it
 * before any network work. A loading overlay covers the call. The returned status then decides the
 * next step: success finishes the migration and moves on to the display-name page, and each
 * failure status closes the overlay and shows its own error.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Views;

namespace MAUIPrototype.Pages.AccountPages
{
	public class MigrateAkamaiPasswordPage : TrackContentPage
	{
		private const string MyTitle = "Create a New Password";
		private const string SubTitle = "This new password and email will now be used across all Lottery products.";

		/// <summary>
		/// Number of progress steps handed to the display-name page after a successful migration;
		/// the constructor sets it to 2.
		/// </summary>
		private readonly int NumberProgressSteps2ndChanceMigrate;
		private readonly PasswordView _createPasswordView;

		private IAkamaiAuthService _authService;
		private ILogger _logger;
        private readonly IAkamaiAuthUXService _uxService;

        /// <summary>
        /// Picks one of 16, 17 or 18 through the device helper; both the label and the text of the
        /// email entry use it.
        /// </summary>
        public static int MediumTextSize => EvbedexDeviceInfoHelper.SizeBasedOnDevice(16, 17, 18);

		public MigrateAkamaiPasswordPage(ILogger logger, IAkamaiAuthService akamaiAuthService, IAkamaiAuthUXService uxService)
			: base(nameof(MigrateAkamaiPasswordPage))
		{
			NumberProgressSteps2ndChanceMigrate = 2;

            _uxService = uxService;
			_authService = akamaiAuthService;
			_logger = logger;
			Title = nameof(MigrateAkamaiPasswordPage);
			NavigationPage.SetHasNavigationBar(this, false);

			// The three rows hold the header, the content and the button stack; only the middle
			// row is star-sized, so it takes whatever height the two auto rows leave.
			Grid contentCreatePassword = new Grid
			{
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill,
				RowDefinitions =
				{
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Star),
					new RowDefinition(GridLength.Auto),
				}
			};

			CustomFontLabel displayCreateAccountLabel = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(22, 27, 32), true) { Text = MyTitle, HorizontalOptions = LayoutOptions.Center, CenterAligned = true };
			CustomFontLabel displaySubTitle = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 15, 19), true) { Text = SubTitle, HorizontalOptions = LayoutOptions.Center, CenterAligned = true };

			StackLayout createPasswordHeaderStack = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				Spacing = 8,
				Children = { new HeaderView(), displayCreateAccountLabel, displaySubTitle },
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center
			};

			StackLayout contentStackCreatePassword = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				Spacing = 14,
				Margin = new Thickness(20, 10, 20, 10)
			};

			// Added first, so the password requirements appear above the email and password
			// fields.
			contentStackCreatePassword.Children.Add(OnboardPageUtils.LogoTextLayout(PasswordValidationHelper.ImageResource, PasswordValidationHelper.RequirementsText, false, false, true, 35));


			// Tapping the button runs MigrateUserAsync.
			GeneralLotteryButton continueBtn = new GeneralLotteryButton("CONTINUE", MigrateUserAsync)
			{
				FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16)
			};

			var emailEntry = new EntryWithLabel()
			{
				Title = "Email",
				EntryFontSize = MediumTextSize,
				LabelFontSize = MediumTextSize,
				IsReadOnly = true,
				Margin = new Thickness(25, 3),
				EntryText = akamaiAuthService?.CurrentMigrateUserEmail,
				EntryBackgroundColor = Colors.LightGray
			};

			emailEntry.SetKeyboardType("email");

			// Kept in a field because MigrateUserAsync reads the entered passwords from it.
			_createPasswordView = new PasswordView(logger);

			StackLayout buttonStack = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.End,
				Spacing = 15,
				Children = { continueBtn, new SupportBottomView(_uxService, false, "Cancel and continue as a guest", false, true) },
				Margin = new Thickness(40, 5, 40, 20)
			};

			contentStackCreatePassword.Children.Add(emailEntry);
			contentStackCreatePassword.Children.Add(_createPasswordView);


			contentCreatePassword.Add(createPasswordHeaderStack, 0, 0);
			contentCreatePassword.Add(contentStackCreatePassword, 0, 1);
			contentCreatePassword.Add(buttonStack, 0, 2);

			// Wrapping the grid in a ScrollView lets the page scroll when its content is taller
			// than the screen.
			Content = new ScrollView()
			{
				Content = contentCreatePassword
			};
		}

		private async Task MigrateUserAsync()
		{
			var (password, confirmPassword) = _createPasswordView.GetPasswords();
			// Only the success flag is used. On failure the method returns before the overlay
			// appears, so no service call is made.
			var (isSuccess, _, _) = _createPasswordView.ValidateAndGetPasswords(password, confirmPassword);
			if (!isSuccess)
			{
				return;
			}

            // The overlay is shown before the migration call, and every status branch below
            // finishes it.
            await TrackContentPage.ShowLoadingOverlayAsync("Upgrading Account...");

			var result = await _authService.MigrateUserToAkamaiAsync(password);

			if (result == MigrateApiUserStatus.OK)
			{
                // User settings are refreshed from the server only when the migration type is
                // Adb2c.
                if (_authService.CurrentMigrationType == MigrationType.Adb2c)
                {
					await TheApp.UserSettingsService.UpdateUserSettingsFromServerAsync();
                }

                _authService.MigrationCompleted();

				await _uxService.ShowSignupDisplayNamePage(NumberProgressSteps2ndChanceMigrate);
				// In this branch the overlay is finished only after the display-name page has been
				// shown, while the error branches finish it before their messages.
				await TrackContentPage.FinishOverlayAsync();
			}

			else if (result == MigrateApiUserStatus.InvalidAuthCode)
			{
				await TrackContentPage.FinishOverlayAsync();
				EventTracker.SendErrorEvent("Missing auth code", "Page", Title);
				await DisplayAlert("Authorization Error", "Contact support", "OK");
			}
			else if (result == MigrateApiUserStatus.UserAlreadyExists)
			{
				await TrackContentPage.FinishOverlayAsync();
                EventTracker.SendErrorEvent("User already exists on migration attempt", "Page", Title);
				await DisplayAlert("User already exists", "This user is already registered. Please login. If you forgot your password: tap 'Forgot password' on the next page.", "OK");
				// After the alert the user is sent to the welcome page and then signed out.
				await TheApp.AkamaiAuthUXService.ShowWelcomePageAsync();
				await TheApp.SignOutAsync(true, false);
			}
			else if (result == MigrateApiUserStatus.NetworkFailure)
			{
				await TrackContentPage.FinishOverlayAsync();
				await ErrorUxHelper.ShowNetworkErrorAsync(this);
				return;
			}
			else
			{
				await TrackContentPage.FinishOverlayAsync();
				await ErrorUxHelper.ShowGenericApiFailureAsync(this);
			}
		}
	}
}
