/*
 * Builds and runs a modal profile editor. The constructor lays out the controls in code.
 * PreloadAsync must then load the current user model and pick one of two views: a basic view
 * (display name, ZIP code, birthdate, second chance status link) or a registered view (read-only
 * birthdate and ZIP, plus editable phone and home/mailing addresses). A picked photo is written to
 * a temporary file in the cache directory, which the picker, cancel and upload paths share, and
 * _newProfilePhoto tracks it. Saving validates with alerts, writes the inputs into _userModel
 * through GetUpdatedUserModel, sends the profile update, then uploads the photo and broadcasts
 * ProfilePhotoChangedMessage before closing the modal.
 */
using CommunityToolkit.Mvvm.Messaging;

using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.AuthModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Services;
using MAUIPrototype.Views;

namespace MAUIPrototype.Pages.MyLotteryPages
{
    /// <summary>
    /// The rotate, save and cancel handlers dereference _userModel, so PreloadAsync must have
    /// returned true before the page is used.
    /// </summary>
    public class ProfilePage : TrackContentPage
    {
        /// <summary>
        /// Base font size, chosen once per device size class in the constructor and reused by most
        /// labels and entries; the name and ZIP warning labels use FontSize - 4.
        /// </summary>
        private readonly int FontSize;

        /// <summary>
        /// Length that OnZipTextChanged requires; it is also interpolated into _zipErrorText,
        /// giving "Please enter a 5 digit US ZIP Code".
        /// </summary>
        private const int ValidZipCodeLength = 5;
        /// <summary>
        /// Exact length the result of UserModel.CleanPhone must have for ValidateAddressAsync to
        /// accept the phone entry.
        /// </summary>
        private const int ValidPhoneLength = 10;
        private const string ErrorReadingProfileText = "An error occurred reading your profile data. Please try again later";
        private const string ChangePasswordButtonText = "Change Your Password";
        /// <summary>
        /// Fraction of screen width used for both photo images' width and height; for example, a
        /// 400-unit-wide screen gives a 160 x 160 picture.
        /// </summary>
        private const double ProfilePhotoWidthScreenRatio = 0.4;
        private const string UploadPhotoText = "Upload a photo";
        private const string ChangePhotoText = "Change photo";

        private readonly string _zipErrorText;

        private readonly IAccountService _accountService;
        private readonly ILogger _logger;
        private readonly IAkamaiAuthService _akamaiAuthService;
        private readonly IPersistenceService _persistenceService;
        private readonly IAkamaiAuthUXService _authUXService;
        private readonly ISecondChanceUXService _secondChanceUXService;
        private readonly IConfigService _configService;
        private readonly IExternalBrowser _externalBrowser;

        private readonly SecondaryCustomButton _changePasswordButton;

        private readonly HeaderView _headerView;

        private readonly CustomFontLabel _emailLabel;
        private readonly LegacyEntryWithLabel _nameEntry;

        private readonly CustomFontLabel _zipcodeLabel;

        private readonly CustomFontLabel _nameWarnLabel;

        private readonly CustomFontLabel _birthdateLabel;

        private readonly CustomFontLabel _secondChanceStatusLabel;
        private readonly TappableCustomFontLabel _secondChanceLink;

        private readonly VerticalStackLayout _buttonLayout;
        private readonly Grid _mainLayout;
        private readonly GeneralLotteryButton _saveButton;

        private readonly Image _profilePic;
        private readonly Image _defaultProfilePic;
        private readonly TappableCustomFontLabel _profileRotateLabel;
        private readonly TappableCustomFontLabel _profileLabel;
        private readonly CustomFontLabel _profileSeparatorLabel;

        /// <summary>
        /// Loaded from the account service in PreloadAsync; GetUpdatedUserModel writes the form's
        /// values into this same instance and returns it rather than building a new model.
        /// </summary>
        private UserModel _userModel;
        private readonly StackLayout _zipEntryLayout;
        private readonly LegacyEntryWithLabel _zipcodeEntry;
        private readonly CustomFontLabel _zipWarnLabel;
        private readonly CustomDatePicker _birthDayDatePicker;
        private readonly StackLayout _birthdayLayout;
        private readonly LegacyEntryWithLabel _phoneNumberEntry;
        private readonly VerticalStackLayout _addressViewLayout;
        private readonly AddressFormView _homeAddressFormView;
        private readonly AddressFormView _mailingAddressFormView;
        private readonly MyCheckBox _differentAddressCheckbox;
        private readonly ISecondChanceRegistrationService _secondChanceService;
        /// <summary>
        /// Set once a picked photo is written to the temp file. It drives the unsaved-changes
        /// prompt, temp-file cleanup on cancel and the upload in OnSaveAsync. It is cleared by
        /// PreloadAsync and by a successful upload.
        /// </summary>
        private bool _newProfilePhoto = false;

        /// <summary>
        /// Set by the picker's DateSelected event; once true, IsLiteUserDataValidAsync skips the
        /// default-birthday confirmation.
        /// </summary>
        private bool _birthdateUpdated = false;
        /// <summary>
        /// Re-entrancy guard for ChooseNewPhotoAsync, which can be started by the real photo, the
        /// default photo and the upload label.
        /// </summary>
        private bool _alreadyGettingPhoto = false;

        public ProfilePage(
            IAccountService accountService,
            ILogger logger,
            IAkamaiAuthService akamaiAuthService,
            ISecondChanceRegistrationService secondChanceService,
            IPersistenceService persistenceService,
            IAkamaiAuthUXService akamaiUXService,
            ISecondChanceUXService secondChanceUXService,
            IConfigService configService,
            IExternalBrowser externalBrowser) : base(nameof(ProfilePage))
        {
            // Three sizes keyed to device size class; the cancel label and the form spacing below
            // are sized the same way.
            FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(13, 15, 16);
            _zipErrorText = $"Please enter a {ValidZipCodeLength} digit US ZIP Code";

            Title = "Profile";

            _accountService = accountService;
            _logger = logger;
            _akamaiAuthService = akamaiAuthService;
            _secondChanceService = secondChanceService;
            _secondChanceUXService = secondChanceUXService;
            _authUXService = akamaiUXService;
            _persistenceService = persistenceService;
            _externalBrowser = externalBrowser;
            _configService = configService;
            // Edge length of the square picture, shared by both images so that swapping between
            // them keeps the layout the same size.
            var size = (App.DisplayScreenWidth * ProfilePhotoWidthScreenRatio);

            // Shows the user's photo. It starts with the default image and is hidden by
            // UpdateProfileText when the account has no photo.
            _profilePic = new Image
            {
                Source = AccountService.DefaultProfilePic,
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = size,
                HeightRequest = size,
                Aspect = Aspect.AspectFill
            };

            // One recognizer instance is attached to both images, so tapping either picture opens
            // the photo picker.
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += async (s, e) =>
            {
                await ChooseNewPhotoAsync();
            };
            _profilePic.GestureRecognizers.Add(tapGestureRecognizer);

            // Placeholder shown instead of _profilePic when the account has no photo;
            // UpdateProfileText always sets the two to opposite visibility.
            _defaultProfilePic = new Image
            {
                Source = AccountService.DefaultProfilePic,
                WidthRequest = size,
                HeightRequest = size,
                Aspect = Aspect.AspectFill,
                HorizontalOptions = LayoutOptions.Center,
                IsVisible = false
            };
            _defaultProfilePic.GestureRecognizers.Add(tapGestureRecognizer);

            // UpdateProfileText switches this text between the upload and change wording; the
            // rotate label and the bullet separator are visible only when a photo exists.
            _profileLabel = new TappableCustomFontLabel(16, true, Colors.Black, ChooseNewPhotoAsync) { Text = UploadPhotoText };
            _profileRotateLabel = new TappableCustomFontLabel(16, true, Colors.Black, ProfileRotateLabel_Tapped) { Text = "Rotate" };
            _profileSeparatorLabel = new CustomFontLabel(16) { TextColor = Colors.Red, Text = "•" };

            var profilePhotoStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 5,
                Children = { _profileLabel, _profileSeparatorLabel, _profileRotateLabel },
                HorizontalOptions = LayoutOptions.Center
            };

            var photoStack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Children = { _profilePic, _defaultProfilePic, profilePhotoStack },
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                Spacing = 8,
            };

            // Extra top margin moves the photo below the screen cutout: 45 for a dynamic island,
            // 20 for a notch, zero otherwise.
            if (EvbedexDeviceInfoHelper.HasDynamicIsland)
            {
                photoStack.Margin = new Thickness(0, 45, 0, 0);
            }
            else if (EvbedexDeviceInfoHelper.HasAppleNotch)
            {
                photoStack.Margin = new Thickness(0, 20, 0, 0);
            }

            // A width of screen minus 40 matches the grid's 20-unit margin on each side; a tap
            // opens the change-password page through the auth UX service.
            _changePasswordButton = new SecondaryCustomButton(ChangePasswordButtonText, async () => await _authUXService.ShowChangePasswordPageAsync())
            {
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 5, 0, 0),
                WidthRequest = App.DisplayScreenWidth - 40,
                Padding = 10,
                FontSize = 16
            };

            _emailLabel = new CustomFontLabel(FontSize, false)
            { Text = "Email: ", Margin = new Thickness(0, 0, 0, 0) };

            // Warning font size passed to the phone entry; the name and ZIP warnings use
            // warnFieldsFontSize, which is derived from FontSize instead.
            var warnFontSize = EvbedexDeviceInfoHelper.DeviceSize == DeviceSize.VeryLarge ? 16 : 14;

            var warnFieldsFontSize = FontSize - 4;
            // Every edit runs OnNameChanged, which validates the new text and shows any error in
            // _nameWarnLabel.
            _nameEntry = new LegacyEntryWithLabel(
                "Display Name",
                FontSize, 0,
                "Please enter your preferred display name",
                Keyboard.Text,
                0,
                OnNameChanged);

            _nameWarnLabel = new CustomFontLabel(warnFieldsFontSize, false)
            {
                TextColor = Colors.Red,
                IsVisible = false
            };

            var nameEntryStack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 2,
                Children = { _nameEntry, _nameWarnLabel },
            };

            // Occupies grid row 0 but starts hidden.
            _headerView = new HeaderView { IsVisible = false };
            _birthdateLabel = new CustomFontLabel(FontSize, true) { Text = "Birthdate: " };
            _zipcodeLabel = new CustomFontLabel(FontSize, true) { Text = "Zipcode: " };

            // Uses a numeric keyboard, and each edit runs OnZipTextChanged. This entry and its
            // warning stay visible only for users who are not fully second chance registered.
            _zipcodeEntry = new LegacyEntryWithLabel(
                "Zip Code",
                FontSize, 0,
                "Please enter a valid ZIP Code",
                Keyboard.Numeric,
                0,
                OnZipTextChanged);

            _zipWarnLabel = new CustomFontLabel(warnFieldsFontSize, false)
            {
                Text = _zipErrorText,
                TextColor = Colors.Red,
                IsVisible = false
            };

            _zipEntryLayout = new StackLayout
            {
                Spacing = 5,
                Children = { _zipcodeEntry, _zipWarnLabel }
            };

            _birthdateLabel = new CustomFontLabel(FontSize, true)
            { Text = "Birthdate: " };
            // MaximumDate is now minus 365.25 × 18 days (about 6574 days), so nobody younger than
            // about eighteen years can be picked. The initial Date is the auth service's default
            // birthday, or default when that service is null; PreloadAsync overwrites it for users
            // who are not fully registered.
            _birthDayDatePicker = new CustomDatePicker
            {
                MaximumDate = DateTime.UtcNow.Subtract(TimeSpan.FromDays(365.25 * 18)),
                Date = _akamaiAuthService == null ? default : AkamaiAuthService.DefaultBirthday,
                TextColor = Colors.Black,
                FontSize = FontSize
            };
            // Any selection marks the date as user-chosen; PreloadAsync clears the flag after it
            // assigns Date, so only picks made afterwards count.
            _birthDayDatePicker.DateSelected += (s, e) => _birthdateUpdated = true;

            _birthdayLayout = new StackLayout
            {
                Margin = new Thickness(0, 5, 0, 20),
                Spacing = 4
            };

            var birthdayFieldBorder = new Border
            {
                Content = _birthDayDatePicker,
                Stroke = Colors.Black,
                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle
                {
                    CornerRadius = 4
                },
                Padding = 1
            };
            _birthdayLayout.Children.Add(birthdayFieldBorder);

            // Tapping runs OnSaveAsync, which handles validation, the settings update and the
            // photo upload in that order.
            _saveButton = new GeneralLotteryButton("SAVE", OnSaveAsync)
            {
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = App.DisplayScreenWidth - 40,
                Padding = 15,
                FontSize = 16
            };

            // Text is set by SetSecondChanceStack for users still registering, or by
            // PreloadAsync's registered branch, where the link instead toggles the address editor.
            _secondChanceStatusLabel = new CustomFontLabel(FontSize, false);
            _secondChanceLink = new TappableCustomFontLabel(FontSize - 1, false, Colors.CornflowerBlue)
            { Padding = new Thickness(10, 10) };
            var secondChanceStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Start,
                Children = { _secondChanceStatusLabel, _secondChanceLink },
            };

            // SetStates is called on both forms here, before PreloadAsync applies any cached
            // address to them.
            _homeAddressFormView = new AddressFormView();
            _mailingAddressFormView = new AddressFormView { IsVisible = false };
            _homeAddressFormView.SetStates();
            _mailingAddressFormView.SetStates();
            // Ticking the box calls ToggleMailingAddress to show or hide the mailing form; while
            // it is unticked, GetUpdatedUserModel uses the home address as the mailing address.
            _differentAddressCheckbox = new MyCheckBox("My mailing address is different from my home address.",
                fontSize: 16,
                onClicked: ToggleMailingAddress,
                horizSpacing: 10)
            { IsChecked = false };
            // The placeholder shows the expected phone layout; the text passes through
            // UserModel.CleanPhone before it is validated and before it is saved.
            _phoneNumberEntry = new LegacyEntryWithLabel("Mobile Phone Number", 16, warnFontSize, "(   )   -    ", Keyboard.Telephone, fieldIsGray: true)
            {
                Margin = new Thickness(3, 7)
            };

            // Phone and address editors stay hidden until a registered user taps the second chance
            // link, which ShowAddressEntry toggles.
            _addressViewLayout = new VerticalStackLayout
            {
                Children =
                {
                    _phoneNumberEntry,
                    _homeAddressFormView,
                    _differentAddressCheckbox,
                    _mailingAddressFormView
                },
                IsVisible = false,
                VerticalOptions = LayoutOptions.Start
            };

            // Only the "Contact us " span is tappable; the tap runs OpenContactPage, which goes
            // through the cancel flow first.
            var changeEmailSpan = new Span
            {
                Text = "Contact us ",
                TextColor = ResourceHelper.ActionColor
            };
            var tapGesture = new TapGestureRecognizer();
            tapGesture.Tapped += OpenContactPage;
            changeEmailSpan.GestureRecognizers.Add(tapGesture);
            var formattedString = new FormattedString
            {
                Spans =
                {
                    changeEmailSpan,
                    new Span {
                        Text = "to change your email address."
                    }
                }
            };
            var changeEmailLabel = new Label()
            {
                FormattedText = formattedString,
                FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 13, 14, 11),
                Margin = new Thickness(5, 0)
            };

            // Controls for both user types are added here; PreloadAsync hides the set that does
            // not apply.
            var formLayout = new VerticalStackLayout()
            {
                Spacing = EvbedexDeviceInfoHelper.SizeBasedOnDevice(8, 10, 13),
                Children =
                {
                    nameEntryStack,
                    _zipcodeLabel,
                    _zipEntryLayout,
                    _birthdateLabel,
                    _birthdayLayout,
                    _emailLabel,
                    changeEmailLabel,
                    new HorizontalDivider(true),
                    secondChanceStack,
                    _addressViewLayout
                }
            };

            #region Button layout
            // The password and save buttons sit in grid row 3, below the form.
            _buttonLayout = new VerticalStackLayout
            {
                VerticalOptions = LayoutOptions.End,
                Spacing = 15,
                Children =
                {
                    _changePasswordButton,
                    _saveButton,
                }
            };
            #endregion
            // Rows hold, in order, the header, photo, form, buttons and cancel label; the form's
            // star row takes the remaining height and the others size to their content.
            _mainLayout = new Grid
            {
                Margin = new Thickness(20, 20),
                VerticalOptions = LayoutOptions.Fill,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
                }
            };
            _mainLayout.Add(_headerView, 0, 0);
            _mainLayout.Add(photoStack, 0, 1);
            _mainLayout.Add(formLayout, 0, 2);
            _mainLayout.Add(_buttonLayout, 0, 3);

            // Cancel goes through the same unsaved-changes check as the contact link.
            var cancelBtn = new TappableCustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16), true, Colors.Black, CancelButtonTappedAsync)
            {
                Text = "Cancel",
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.End,
                Margin = new Thickness(0, 10, 0, 15)
            };
            _mainLayout.Add(cancelBtn, 0, 4);

            // The ScrollView keeps the long registered-user form reachable on short screens.
            Content = new ScrollView
            {
                VerticalOptions = LayoutOptions.Fill,
                Content = _mainLayout
            };

            // The page is shown as an animated modal, so the exit paths here pop the modal stack
            // rather than a regular page.
            Shell.SetPresentationMode(this, PresentationMode.ModalAnimated);
        }

        /// <summary>
        /// An async void event handler. It asks CancelButtonTappedAsync to close the page and opens
        /// the contact page only if the modal actually closed.
        /// </summary>
        private async void OpenContactPage(object sender, TappedEventArgs args)
        {
            await CancelButtonTappedAsync();
            // If the user chose to keep editing, the page is still on the modal stack, so
            // navigation stops here.
            if (Shell.Current.Navigation.ModalStack.Contains(this))
            {
                return;
            }
            var contactUsPage = new ContactUsPage(_configService, _externalBrowser);
            // Pushed onto the current shell's navigation once this modal is gone.
            await Shell.Current.Navigation.PushAsync(contactUsPage);
        }

        /// <summary>
        /// Advances the rotation in 90-degree steps and wraps: null becomes 0 and then 90, then
        /// 180, then 270; the next step gives 360, which exceeds 270 and resets to 0. The value is
        /// stored on _userModel, where OnSaveAsync compares it to spot a rotation change.
        /// </summary>
        private async Task ProfileRotateLabel_Tapped()
        {
            _userModel.ProfilePhotoRotation ??= 0;
            _userModel.ProfilePhotoRotation += 90;
            if (_userModel.ProfilePhotoRotation > 270)
            {
                _userModel.ProfilePhotoRotation = 0;
            }

            // RotateTo takes an absolute angle, so after wrapping from 270 to 0 the image animates
            // back through the earlier angles.
            await _profilePic.RotateTo(_userModel.ProfilePhotoRotation.Value);
        }

        /// <summary>
        /// Builds the model from the form through GetUpdatedUserModel and asks the account service
        /// whether it differs; a picked but unsaved photo also counts as a change.
        /// </summary>
        private async Task CancelButtonTappedAsync()
        {
            if (_accountService.DidAccountSettingsChange(GetUpdatedUserModel())
                || _newProfilePhoto)
            {
                var result = await DisplayAlert("Profile changed", "You have unsaved changes to your profile. Do you want to cancel and lose these changes?", "Yes, cancel", "No, return to settings");

                // Choosing "No, return to settings" leaves the page open and keeps the temp photo.
                if (!result)
                {
                    return;
                }
            }

            // Deletes the picked photo on cancel so it is not left in the cache.
            if (_newProfilePhoto && _persistenceService.DoesFileExist(TempProfilePhotoFileName))
            {
                _persistenceService.DeleteFile(TempProfilePhotoFileName);
            }


            await Shell.Current.Navigation.PopModalAsync();
        }

        /// <summary>
        /// Must run before the page is shown. If the account service has no current user model, it
        /// logs, alerts and returns false. Otherwise it fills the form for either a basic or a
        /// fully registered user, loads the stored photo, and clears the change flags last.
        /// </summary>
        public async Task<bool> PreloadAsync()
        {
            _userModel = _accountService.CurrentUserModel;
            if (_userModel == null)
            {
                _logger.LogError("Error reading profile data");
                await DisplayAlert("Error", ErrorReadingProfileText, "OK");
                return false;
            }

            _nameEntry.Text = _accountService.UserName;
            _emailLabel.Text = "Email: " + _accountService.UserEmail;

            // Basic users edit ZIP and birthdate directly and see a second chance status link; the
            // ZIP caption is hidden because the entry is created with its own "Zip Code" label.
            if (!_accountService.IsFullySecondChanceRegistered)
            {
                _zipcodeLabel.IsVisible = false;
                _zipcodeEntry.Text = _userModel.Zipcode;
                _birthDayDatePicker.Date = _userModel.BirthDate;
                SetSecondChanceStack(_secondChanceService.SecondChanceStatus);
            }
            else
            {
                // Escaped slashes make the separator a literal "/" in every culture; for example,
                // 7 March 1995 shows as "Birthday: 03/07/95".
                _birthdateLabel.Text = $"Birthday: {_userModel.BirthDate:MM\\/dd\\/yy}";
                _birthdayLayout.IsVisible = false;

                // When the stored ZIP equals the account service's default ZIP, the caption shows
                // blank instead.
                _zipcodeLabel.Text = "Zipcode: " + (_userModel.Zipcode == AccountService.DefaultZipCode ? string.Empty : _userModel.Zipcode);
                _zipEntryLayout.IsVisible = false;

                _secondChanceStatusLabel.Text = "Registered For Second Chance";
                _secondChanceLink.Text = "Edit address and contact info";

                _homeAddressFormView.SetCachedAddress(_userModel.HomeAddress);
                // The checkbox is set to the inverse of HomeAndMailingAddressMatch, and the
                // mailing form's visibility is then set explicitly to match it.
                _differentAddressCheckbox.IsChecked = !_userModel.HomeAndMailingAddressMatch;
                _mailingAddressFormView.IsVisible = _differentAddressCheckbox.IsChecked;
                _mailingAddressFormView.SetCachedAddress(_userModel.MailingAddress);
                // A null phone leaves the entry empty, so its placeholder shows.
                if (_userModel.MobilePhoneNumber != null)
                {
                    _phoneNumberEntry.Text = _userModel.MobilePhoneNumber;
                }
                // For registered users the link toggles the inline editor instead of navigating to
                // the second chance screens.
                _secondChanceLink.SetTapAction(ShowAddressEntry);
                _addressViewLayout.IsVisible = false;
                UpdateAddressLinkText();
            }

            UpdateProfileText(_accountService.HasProfilePhoto);

            if (_accountService.HasProfilePhoto)
            {
                // Reads the whole stored file into memory; the stream factory then hands out a
                // fresh MemoryStream each time the image asks for one.
                var bytes = await File.ReadAllBytesAsync(_accountService.GetProfilePhoto());
                _profilePic.Source = ImageSource.FromStream(() => new MemoryStream(bytes));
                // Reapplies a saved rotation so the preview matches what was stored.
                if (_userModel.ProfilePhotoRotation.HasValue)
                {
                    _logger.LogInfo($"Rotating to: {_userModel.ProfilePhotoRotation}");
                    await _profilePic.RotateTo(_userModel.ProfilePhotoRotation.Value);
                }
            }

            // Cleared after all control assignments, so values set while loading, including the
            // picker date, do not count as user edits.
            _newProfilePhoto = false;
            _birthdateUpdated = false;
            return true;
        }

        /// <summary>
        /// The onClicked callback of the different-address checkbox.
        /// </summary>
        public void ToggleMailingAddress(bool isChecked)
        {
            _mailingAddressFormView.IsVisible = isChecked;
        }

        /// <summary>
        /// Toggles the phone and address editor and keeps the link text in step with it.
        /// </summary>
        private void ShowAddressEntry()
        {
            _addressViewLayout.IsVisible = !_addressViewLayout.IsVisible;
            UpdateAddressLinkText();
        }

        private void UpdateAddressLinkText()
        {
            _secondChanceLink.Text = _addressViewLayout.IsVisible ? "Hide address and contact info" : "Edit address and contact info";
        }

        /// <summary>
        /// Keeps the two images mutually exclusive. With a photo, the real image and the rotate
        /// control show and the label reads "Change photo"; without one, only the default image
        /// shows and the label reads "Upload a photo".
        /// </summary>
        private void UpdateProfileText(bool hasPhoto)
        {
            _profilePic.IsVisible = hasPhoto;
            _profileRotateLabel.IsVisible = hasPhoto;
            _profileSeparatorLabel.IsVisible = hasPhoto;
            _defaultProfilePic.IsVisible = !hasPhoto;
            _profileLabel.Text = hasPhoto ? ChangePhotoText : UploadPhotoText;
        }

        /// <summary>
        /// Skips the call when a pick is already running. Otherwise it checks photo read permission
        /// and prompts once if it is missing, lets the user pick, then copies the pick to the temp
        /// file and previews it. Cancelling the picker leaves photo null, so nothing changes and
        /// the guard is released at the end.
        /// </summary>
        private async Task ChooseNewPhotoAsync()
        {
            if (_alreadyGettingPhoto)
            {
                return;
            }

            _alreadyGettingPhoto = true;

            var hasPermission = await PermissionsHelper.IsAllPlatformPhotoReadAccessEnabledAsync();

            FileResult photo = null;
            if (hasPermission)
            {
                photo = await MediaPicker.Default.PickPhotoAsync();
            }
            else
            {
                if (!hasPermission)
                {
                    hasPermission = await PermissionsHelper.PromptForAllPlatformPhotoReadPermissionsAsync();
                }

                if (hasPermission)
                {
                    photo = await MediaPicker.Default.PickPhotoAsync();
                }
                else
                {
                    // Without permission, the user is told why and no picker opens.
                    await DisplayAlert("Permission Required", "Storage read permissions required to update profile photo.", "OK");
                    _alreadyGettingPhoto = false;
                }
            }

            if (photo != null)
            {
                // save the file into local storage
                using (var stream = await photo.OpenReadAsync())
                {
                    if (stream != null)
                    {
                        // Removes any earlier temp photo and detaches the image before writing to
                        // the same path.
                        _persistenceService.DeleteFile(TempProfilePhotoFileName);
                        _profilePic.Source = null;
                        var result = await _persistenceService.WriteBinaryStreamToFileAsync(TempProfilePhotoFileName, stream);
                        // Only a successful write sets _newProfilePhoto.
                        if (result == FileStatus.OK)
                        {
                            _newProfilePhoto = true;
                            // The image source and labels are set on the main thread; the rotation
                            // goes back to 0, so the new picture starts with no rotation.
                            MainThread.BeginInvokeOnMainThread(() =>
                            {
                                var fileBytes = File.ReadAllBytes(TempProfilePhotoFileName);
                                _profilePic.Source = ImageSource.FromStream(() => new MemoryStream(fileBytes));
                                _userModel.ProfilePhotoRotation = 0;

                                UpdateProfileText(true);
                            });
                        }
                    }
                }
            }

            // Releases the guard on each path that returns normally, including a cancelled pick.
            _alreadyGettingPhoto = false;
        }

        /// <summary>
        /// Fixed file name in the app cache directory. ChooseNewPhotoAsync writes it;
        /// CancelButtonTappedAsync and a successful UpdateProfilePhotoAsync delete it.
        /// </summary>
        private static string TempProfilePhotoFileName => Path.Combine(FileSystem.CacheDirectory, "TemporaryProfilePhoto");

        /// <summary>
        /// Checks only the display name and shows no alert; saving uses ValidateDataWithAlertsAsync
        /// instead.
        /// </summary>
        protected bool ValidateData()
        {
            var nameResult = _akamaiAuthService.IsDisplayNameValid(_nameEntry.Text);
            return nameResult.isValid;
        }

        /// <summary>
        /// The phone and the addresses are both checked even when the phone fails, so the user may
        /// see a phone alert followed by an address alert. The mailing form is checked only when
        /// the different-address box is ticked, and the method returns true only if every check
        /// passes.
        /// </summary>
        private async Task<bool> ValidateAddressAsync()
        {
            var cleanedPhone = UserModel.CleanPhone(_phoneNumberEntry.Text);
            var isPhoneValid = cleanedPhone != null && cleanedPhone.Length == ValidPhoneLength;
            if (!isPhoneValid)
            {
                await DisplayAlert("Invalid Phone", "Please enter a 10-digit mobile phone number", "OK");
            }

            var isAddressFormValid = await ValidateAddressFormAsync(true, _homeAddressFormView);
            if (isAddressFormValid == true)
            {
                isAddressFormValid = !_differentAddressCheckbox.IsChecked ||
                    await ValidateAddressFormAsync(false, _mailingAddressFormView);
            }

            return isAddressFormValid && isPhoneValid;
        }

        /// <summary>
        /// Checks fields in a fixed order: street 1, PO box (home address only), street 2, city,
        /// ZIP. It alerts and returns false at the first failure, and the street and city rules and
        /// messages come from the auth service.
        /// </summary>
        public async Task<bool> ValidateAddressFormAsync(bool isHomeAddress, AddressFormView formView)
        {
            var street1result = _akamaiAuthService.IsAddressStreet1Valid(formView.Street1);
            bool isValid = street1result.isValid;
            string err = street1result.errorMessage;
            if (!isValid)
            {
                await DisplayAlert("Invalid address", err, "OK");
                return false;
            }

            if (isHomeAddress && AddressHelper.ContainsPOBox(formView.Street1))
            {
                await DisplayAlert("Invalid address", "Home Address may not be a PO Box", "OK");
                return false;
            }

            var street2result = _akamaiAuthService.IsAddressStreet2Valid(formView.Street2);
            isValid = street2result.isValid;
            err = street2result.errorMessage;
            if (!isValid)
            {
                await DisplayAlert("Invalid street address 2", err, "OK");
                return false;
            }

            var cityResult = _akamaiAuthService.IsAddressCityValid(formView.City);
            isValid = cityResult.isValid;
            err = cityResult.errorMessage;
            if (!isValid)
            {
                await DisplayAlert("Invalid city name", err, "OK");
                return false;
            }

            // A null ZIP, or one shorter than AddressHelper.MaxZipLength, fails; longer values
            // pass this check.
            if (formView.ZipCode == null || formView.ZipCode.Length < AddressHelper.MaxZipLength)
            {
                await DisplayAlert("Invalid zip code", "Zip code must be 5 digits", "OK");
                return false;
            }

            formView.ValidateState(); // set error text if needed but still allow continuing
            return true;
        }

        /// <summary>
        /// Ignores calls with a null sender or null args. Otherwise the warning is visible exactly
        /// when the auth service rejects the new text, and it shows that service's message.
        /// </summary>
        protected void OnNameChanged(object sender, TextChangedEventArgs e)
        {
            if (sender == null || e == null)
            {
                return;
            }

            var isInputValid = _akamaiAuthService.IsDisplayNameValid(e.NewTextValue);
            bool isValid = isInputValid.isValid;
            string err = isInputValid.errorMessage;
            _nameWarnLabel.IsVisible = !isValid;
            _nameWarnLabel.Text = err;
        }

        /// <summary>
        /// The warning shows when the text is not five characters long or does not parse as an int,
        /// except that empty text is exempt on iOS. For example, "1234" shows it (length 4), while
        /// "12345" hides it. Empty text hides it on iOS and shows it on other platforms. With null
        /// args both null-conditional lengths compare as unequal, so the warning shows.
        /// </summary>
        protected void OnZipTextChanged(object sender, TextChangedEventArgs e)
        {
            // iOS seems to trigger this event on label instantiation
            _zipWarnLabel.IsVisible = (DeviceInfo.Platform != DevicePlatform.iOS || e?.NewTextValue.Length != 0)
                && (e?.NewTextValue.Length != ValidZipCodeLength
                    || !(e.NewTextValue.Length > 0
                        && int.TryParse(e.NewTextValue, out int _)));
        }

        /// <summary>
        /// Writes the form into _userModel and returns it. Basic users contribute name, ZIP and the
        /// picker date, keeping the old date when the picker has none. Registered users keep their
        /// birthdate and contribute the cleaned phone and both addresses, with the model's ZIP
        /// taken from the home form.
        /// </summary>
        private UserModel GetUpdatedUserModel()
        {
            var model = _userModel;
            model.Name = _nameEntry.Text;

            if (!_accountService.IsFullySecondChanceRegistered)
            {
                model.Zipcode = _zipcodeEntry.Text;
                model.BirthDate = _birthDayDatePicker.Date ?? model.BirthDate;
            }
            else
            {
                model.BirthDate = _userModel.BirthDate;
                model.MobilePhoneNumber = UserModel.CleanPhone(_phoneNumberEntry.Text);
                var state = _homeAddressFormView.State;
                // A non-null result from StatesHelper.StateToAbbrev replaces the form's state
                // text; a null result keeps the text as entered.
                var abbrev = StatesHelper.StateToAbbrev(_homeAddressFormView.State);
                if (abbrev != null) { state = abbrev; }
                var homeAddress = new UserAddressResponse
                {
                    Street1 = _homeAddressFormView.Street1,
                    Street2 = _homeAddressFormView.Street2,
                    City = _homeAddressFormView.City,
                    State = state,
                    Zipcode = _homeAddressFormView.ZipCode
                };
                model.Zipcode = _homeAddressFormView.ZipCode;

                if (_differentAddressCheckbox.IsChecked)
                {
                    state = _mailingAddressFormView.State;
                    abbrev = StatesHelper.StateToAbbrev(_mailingAddressFormView.State);
                    if (abbrev != null) { state = abbrev; }
                    var mailingAddress = new UserAddressResponse
                    {
                        Street1 = _mailingAddressFormView.Street1,
                        Street2 = _mailingAddressFormView.Street2,
                        City = _mailingAddressFormView.City,
                        State = state,
                        Zipcode = _mailingAddressFormView.ZipCode
                    };

                    model.MailingAddress = mailingAddress;
                }
                else
                {
                    // With the box unticked, the mailing address is the same object as the home
                    // address.
                    model.MailingAddress = homeAddress;
                }

                model.HomeAndMailingAddressMatch = !_differentAddressCheckbox.IsChecked;
                model.HomeAddress = homeAddress;
            }

            return model;
        }


        /// <summary>
        /// Sends the update only when the account service reports a difference. A non-null second
        /// item in the returned tuple is passed back as the failure; null there counts as success,
        /// and so does having no change.
        /// </summary>
        private async Task<ApiResponse> UpdateSettingsAsync(UserModel newUserModel)
        {
            if (_accountService.DidAccountSettingsChange(newUserModel))
            {
                var updateResponse = await _accountService.UpdateUserProfileAsync(newUserModel);
                if (updateResponse.Item2 != null)
                {
                    return updateResponse.Item2;
                }
                else
                {
                    return new ApiResponse() { Succeeded = true };
                }
            }
            else
            {
                return new ApiResponse() { Succeeded = true };
            }
        }

        /// <summary>
        /// Validates with alerts, builds the model and notes whether rotation changed. It closes at
        /// once when nothing changed. Otherwise it sends settings under an overlay, then, if the
        /// photo is new or rotated, uploads it and notifies listeners, and finally confirms and
        /// closes. A failure at either network step shows an error and keeps the page open.
        /// </summary>
        protected async Task OnSaveAsync()
        {
            if (!await ValidateDataWithAlertsAsync())
            {
                return;
            }

            UserModel newUserModel = GetUpdatedUserModel();

            var rotationChanged = _accountService.CurrentUserModel.ProfilePhotoRotation != newUserModel.ProfilePhotoRotation;

            // No picked photo and no settings difference, so the modal closes without any network
            // call.
            if (!_newProfilePhoto && !_accountService.DidAccountSettingsChange(newUserModel))
            {
                _logger.LogInfo("No changes");
                await Navigation.PopModalAsync();
                return;
            }

            await ShowLoadingOverlayAsync("Updating user profile...");

            var settingsResponse = await UpdateSettingsAsync(newUserModel);
            await FinishOverlayAsync();

            if (!settingsResponse.Succeeded)
            {
                await ShowErrResponseAsync(settingsResponse);
                return;
            }

            // Reached only after the settings update succeeds, so a failed settings update never
            // uploads the photo.
            if (_newProfilePhoto || rotationChanged)
            {
                var photoResponse = await ShowLoadingOverlayAsync("Updating profile photo...", UpdateProfilePhotoAsync);
                if (!photoResponse.Succeeded)
                {
                    await ShowErrResponseAsync(photoResponse);
                    return;
                }

                // Listeners registered with the default messenger are told the photo changed.
                WeakReferenceMessenger.Default.Send(new ProfilePhotoChangedMessage(true));
            }

            await DisplayAlert("Success", "Settings updated", "OK");

            await Navigation.PopModalAsync();
        }

        /// <summary>
        /// Chooses the error UI by priority. Connectivity comes first, then auth or expired-token
        /// failures (which alert and sign the user out), then server error text, then a generic
        /// message.
        /// </summary>
        private async Task ShowErrResponseAsync(ApiResponse response)
        {
            if (response.FailedOnConnectivity)
            {
                await ErrorUxHelper.ShowNetworkErrorAsync(this);
            }
            else if (response.FailedOnAuth || response.FailedOnExpiredToken)
            {
                await DisplayAlert("Access Error", "There's a problem authenticating your account. Please login again.", "OK");
                await TheApp.SignOutAsync(false, true);
            }
            else if (!response.ErrorText.IsEmpty())
            {
                await ErrorUxHelper.ShowApiFailureMsgAsync(this, response.ErrorText);
            }
            else
            {
                await ErrorUxHelper.ShowGenericApiFailureAsync(this);
            }
        }

        /// <summary>
        /// Uploads the temp file only for a newly picked photo that still exists; otherwise it
        /// reports success, so a rotation-only save carries on. A successful upload clears the flag
        /// and deletes the file; after a failure both remain, so a retry sends the same file.
        /// </summary>
        private async Task<ApiResponse> UpdateProfilePhotoAsync()
        {
            if (_newProfilePhoto && _persistenceService.DoesFileExist(TempProfilePhotoFileName))
            {
                using var photoStream = _persistenceService.ReadBinaryStream(TempProfilePhotoFileName);
                var response = await _accountService.SetProfilePhotoAsync(photoStream);
                if (response.Succeeded)
                {
                    _newProfilePhoto = false;
                    _persistenceService.DeleteFile(TempProfilePhotoFileName);
                }

                return response;
            }

            return new ApiResponse() { Succeeded = true };
        }

        /// <summary>
        /// Used for users who are not fully registered: the link closes this modal, then opens the
        /// second chance screen for their status. The switch picks the label texts.
        /// </summary>
        private void SetSecondChanceStack(SecondChanceStatus secondChanceStatus)
        {
            _secondChanceLink.SetTapFunc(async () =>
            {
                await PageNavigationHelper.SafePopModalAsync(Navigation, this, true);
                await _secondChanceUXService.ShowScreenBasedOnSecondChanceStatusAsync(this);
            });

            // A status not listed leaves both texts unchanged, which means empty, since neither
            // control is created with text.
            switch (secondChanceStatus)
            {
                case SecondChanceStatus.NoData:
                case SecondChanceStatus.DocumentsDeniedMax:
                    _secondChanceStatusLabel.Text = "Not Registered for Second Chance";
                    _secondChanceLink.Text = "Begin Second Chance Registration";
                    break;
                case SecondChanceStatus.SomeData:
                case SecondChanceStatus.ConfirmInfo:
                case SecondChanceStatus.NeedDocuments:
                case SecondChanceStatus.DocumentsMalware:
                case SecondChanceStatus.DocumentsDenied:
                    _secondChanceStatusLabel.Text = "Second Chance Registration In Progress";
                    _secondChanceLink.Text = "Resume registering for Second Chance";
                    break;
                case SecondChanceStatus.Pending:
                    _secondChanceStatusLabel.Text = "Second Chance Registration is Pending";
                    _secondChanceLink.Text = "More Info";
                    break;
            }
        }

        /// <summary>
        /// Checks the name first for everyone; registered users then go through the phone and
        /// address checks, and other users through the ZIP and birthdate checks.
        /// </summary>
        protected async Task<bool> ValidateDataWithAlertsAsync()
        {
            var isNameValid = _akamaiAuthService.IsDisplayNameValid(_nameEntry.Text);
            bool isValid = isNameValid.isValid;
            string err = isNameValid.errorMessage;
            if (!isValid)
            {
                await DisplayAlert("Missing name", err, "OK");
                return false;
            }

            if (_accountService.IsFullySecondChanceRegistered)
            {
                return await ValidateAddressAsync();
            }

            return await IsLiteUserDataValidAsync();
        }

        /// <summary>
        /// The ZIP is judged by the auth service's rule, and its message is shown on failure.
        /// </summary>
        private async Task<bool> IsLiteUserDataValidAsync()
        {
            var zipCodeResult = _akamaiAuthService.IsZipValid(_zipcodeEntry.Text);
            bool isValid = zipCodeResult.isValid;
            string err = zipCodeResult.errorMessage;
            if (!isValid)
            {
                await DisplayAlert("Invalid zip code", err, "OK");
                return false;
            }

            // Asks for confirmation only when the user never picked a date and the picker still
            // holds the default birthday; choosing "Cancel" blocks the save so the date can be
            // corrected.
            if (!_birthdateUpdated && _birthDayDatePicker.Date == AkamaiAuthService.DefaultBirthday)
            {
                if (!await DisplayAlert(
                    "Incorrect birthdate?",
                    "Please confirm that your birthday is " + AkamaiAuthService.DefaultBirthday.ToShortDateString(),
                    "Confirm",
                    "Cancel"))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
