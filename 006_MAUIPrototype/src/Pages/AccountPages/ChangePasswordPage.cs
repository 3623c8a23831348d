/*
 * Lets a signed-in user choose a new password from a modal page. The constructor stacks a
 * requirements block, a read-only email entry showing the account's email, a PasswordView, a
 * change button and a Cancel link into the base page's MainLayout. The button handler reads both
 * passwords from the PasswordView and validates them. It then sends the new password through the
 * auth service behind a loading overlay, and closes the page only on success. Cancel closes the
 * page directly, except on iOS when the view reports a possible auto-fill, where the user must
 * confirm first.
 */
using MAUIPrototype.Model;
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Services;
using MAUIPrototype.Views;

namespace MAUIPrototype.Pages.AccountPages
{
    public class ChangePasswordPage : LegacyBaseOnboardingPage
    {
        private const string MyTitle = "Change your Password";
        private const string SubTitle = "This new password will now be used across all Lottery products.";
        private const string SecondChanceSubtitle = "Please reset your password to continue with Second Chance.";
        private const string CancelMessage = "It looks like iOS auto-filled your password. If you cancel now your Keychain password might not match the password for this app. Do you really want to cancel?";
        private readonly PasswordView _createPasswordView;

        /// <summary>
        /// The isSecondChanceMigration flag only selects which subtitle is passed to the base page;
        /// nothing else in the page changes with it.
        /// </summary>
        public ChangePasswordPage(ILogger logger, IAkamaiAuthService akamaiAuthService, IAccountService accountService, bool isSecondChanceMigration = false)
            : base($"{nameof(ChangePasswordPage)}", logger, akamaiAuthService, accountService, MyTitle, isSecondChanceMigration ? SecondChanceSubtitle : SubTitle)
        {
            // requirements
            MainLayout.Children.Add(OnboardPageUtils.LogoTextLayout(PasswordValidationHelper.ImageResource, PasswordValidationHelper.RequirementsText, false, false, true, 35));

            // email
            var email = new LegacyEntryWithLabel("Email", 0, 0, null, Keyboard.Email, 0, null, null, false, ReturnType.Default, isReadOnly: true, AccountService.UserEmail)
            {
                Margin = new Thickness(40, 3, 40, 20)
            };

            // password
            _createPasswordView = new PasswordView(logger);

            // change password button
            var changePasswordButton = new GeneralLotteryButton("CHANGE PASSWORD", ProcessButtonTapAsync)
            {
                FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16),
                Margin = new Thickness(40, 5, 40, 20),
                VerticalOptions = LayoutOptions.EndAndExpand
            };

            // cancel text
            var cancelLabel = new TappableCustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16), isUnderlined: true, textColor: Colors.Black, onTapAsync: ProcessCancelButtonAsync)
            {
                Text = "Cancel",
                HorizontalOptions = LayoutOptions.Center,
            };

            // The order of these Add calls sets the vertical order below the requirements block,
            // which the constructor adds first.
            MainLayout.Children.Add(email);
            MainLayout.Children.Add(_createPasswordView);
            MainLayout.Children.Add(changePasswordButton);
            MainLayout.Children.Add(cancelLabel);

            MainLayout.Margin = new Thickness(0, 0, 0, 20);
        }

        private async Task ProcessCancelButtonAsync()
        {
            // Both conditions must hold for the confirmation to appear; otherwise the page is
            // popped at once.
            if (_createPasswordView.PossibleAutoFilled() && DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // DisplayAlert returns true for the accept button ("Yes, cancel"), so a false
                // result keeps the page open.
                var continueToSubmit = await DisplayAlert("Save Password", CancelMessage, "Yes, cancel", "No, do not cancel");
                if (!continueToSubmit)
                {
                    return;
                }
            }

            await Navigation.PopModalAsync();
        }

        private async Task ProcessButtonTapAsync()
        {
            var (password, confirmationPassword) = _createPasswordView.GetPasswords();
            // Only the validity flag is used; the password sent later is the raw value read by
            // GetPasswords, and invalid input returns before any request is made.
            var (valid, _, _) = _createPasswordView.ValidateAndGetPasswords(password, confirmationPassword);
            if (!valid)
            {
                return;
            }

            // The service call runs inside the overlay, and its response object is returned here
            // for the branching below.
            var changePasswordResponse = await ShowLoadingOverlayAsync("Updating password...", async () =>
            {
                return await AkamaiAuthService.ChangePasswordAsync(password);
            });

            // Success is checked first, then connectivity, with any other failure getting the
            // generic message; in both failure cases the page stays open so the user can try
            // again.
            if (changePasswordResponse.Succeeded)
            {
                await DisplayAlert("Success", "Your password has been successfully changed", "OK");
                await Navigation.PopModalAsync();
            }
            else if (changePasswordResponse.FailedOnConnectivity)
            {
                await ErrorUxHelper.ShowNetworkErrorAsync(this);
            }
            else
            {
                await ErrorUxHelper.ShowGenericApiFailureAsync(this);
            }
        }
    }
}
