/*
 * Two password entries, new and confirmation, stacked vertically, each able to show its own
 * warning. Text changes and completion in the first entry revalidate it through
 * PasswordValidationHelper. Text changes or completion in the second compare it with the first and
 * flag a mismatch. The change handlers stamp when each field was last edited, and
 * PossibleAutoFilled compares those stamps to guess whether both were filled almost at once.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Views;
using MAUIPrototype.Helpers;

namespace MAUIPrototype.Controls.LegacyControls
{
    public class PasswordView :
        ContentView
    {
        readonly EntryWithWarnView _passwordLayout;
        readonly EntryWithWarnView _passwordConfirmLayout;
        private readonly ILogger _logger;

        /// <summary>
        /// These stay at default(DateTime) until the matching field is first edited.
        /// PossibleAutoFilled treats that value as "never changed".
        /// </summary>
        private DateTime _passwordChangedTime;
        private DateTime _passwordConfirmChangedTime;

        public PasswordView(ILogger logger)
        {
            _logger = logger;
            _passwordLayout = new EntryWithWarnView()
            {
                Title = "New Password",
                IsPassword = true,
                EntryReturnType = ReturnType.Next
            };
            // The first entry is validated live on each text change and again when editing
            // completes.
            _passwordLayout.TextChangedEventHandle += PasswordChanged;
            _passwordLayout.ChangeCompletedEvent += ValidatePassword;

            _passwordConfirmLayout = new EntryWithWarnView()
            {
                Title = "Confirm New Password",
                IsPassword = true,
                EntryReturnType = ReturnType.Done
            };
            // Both confirmation events run the same comparison and ignore their event arguments.
            _passwordConfirmLayout.TextChangedEventHandle += (s, e) =>
            {
                ConfirmPasswordChanged();
            };
            _passwordConfirmLayout.ChangeCompletedEvent += (s, e) =>
            {
                ConfirmPasswordChanged();
            };

            var bodyLayout = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.Center,
                Spacing = EvbedexDeviceInfoHelper.SizeBasedOnDevice(5, 7, 9),
                Children =
                {
                    _passwordLayout,
                    _passwordConfirmLayout
                }
            };

            Content = bodyLayout;
        } 
        
        /// <summary>
        /// Returns true only when both fields have been edited and their last edits are at most one
        /// second apart. Example: edits at t=5.2 s and t=5.9 s differ by 0.7 s, so it returns true.
        /// Identical timestamps, or a field never edited, give false.
        /// </summary>
        public bool PossibleAutoFilled()
        {
            if (_passwordChangedTime != default(DateTime) && _passwordConfirmChangedTime != default(DateTime))
            {
                if (_passwordChangedTime > _passwordConfirmChangedTime)
                {
                    return _passwordChangedTime.Subtract(_passwordConfirmChangedTime) <= TimeSpan.FromSeconds(1);
                }
                else if (_passwordConfirmChangedTime > _passwordChangedTime)
                {
                    return _passwordConfirmChangedTime.Subtract(_passwordChangedTime) <= TimeSpan.FromSeconds(1); 
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        private void PasswordChanged(object sender, TextChangedEventArgs e)
        {
            // The local clock is used here. The value matters only relative to the other field's
            // stamp.
            _passwordChangedTime = DateTime.Now;
            var (isValid, warnMessage) = PasswordValidationHelper.IsValid(_passwordLayout.EntryText);

            _passwordLayout.ShowWarn(!isValid, warnMessage);
        }

        private void ValidatePassword(object sender, EventArgs e)
        {
            var (isValid, warnMessage) = PasswordValidationHelper.IsValid(_passwordLayout.EntryText);

            _passwordLayout.ShowWarn(!isValid, warnMessage);
        }

        private void ConfirmPasswordChanged()
        {
            _passwordConfirmChangedTime = DateTime.Now;
            // This is a plain string comparison, so any difference, including case, shows the
            // mismatch warning.
            ShowConfirmPasswordWarn(_passwordConfirmLayout.EntryText != _passwordLayout.EntryText);
        }

        private void ShowConfirmPasswordWarn(bool show)
        {
            _passwordConfirmLayout.ShowWarn(show, "Passwords don't match");
        }

        public void SetContent(string password, string confirmPassword)
        {
            // A null, empty or whitespace password leaves both entries untouched, including the
            // confirmation field.
            if (String.IsNullOrWhiteSpace(password))
            {
                return;
            }
            _passwordLayout.EntryText = password;
            _passwordConfirmLayout.EntryText = confirmPassword;
        }

        /// <summary>
        /// Returns the current passwords
        /// </summary>
        /// <returns>Current passwords</returns>
        public (string NewPassword, string ConfirmPassword) GetPasswords()
        {
            return (_passwordLayout.EntryText, _passwordConfirmLayout.EntryText);
        }

        /// <summary>
        /// Validates the passed-in strings, not the entries' current text, and updates both
        /// warnings. Example: an invalid password returns (false, null, null) and clears the
        /// mismatch warning. A valid password with a different confirmation returns false with both
        /// strings and shows "Passwords don't match".
        /// </summary>
        public (bool IsValid, string Password, string ConfirmPassword) ValidateAndGetPasswords(string password, string confirmPassword)
        {
            var (isValid, warnMessage, confirmPasswordsMatch) = PasswordValidationHelper.ArePasswordsValid(password, confirmPassword);
            _passwordLayout.ShowWarn(!isValid, warnMessage);

            if (!isValid)
            {
                _logger.LogInfo("Invalid password");
                ShowConfirmPasswordWarn(false);
                // default for string is null, so callers get no password back on failure.
                return (false, default, default);
            }
            ShowConfirmPasswordWarn(!confirmPasswordsMatch);
            return (confirmPasswordsMatch, password, confirmPassword);
        }
    }
}
