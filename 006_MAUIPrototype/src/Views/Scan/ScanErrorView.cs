/*
 * Shows the result of a failed or refused ticket scan and lets the player rescan, log in, update
 * the app or reach Contact Us. The constructor builds three labels and three buttons. Callers then
 * choose the message through UpdateText, UpdateToNetworkText or ShowAuthError, and choose between
 * the rescan button and the store button through UpdateInterfaceButtons. A single button serves
 * both rescanning and login. Its text is the state that ScanLoginButtonClicked reads, so each
 * Update method sets that text. UpdateResultText is the one place that writes the labels and
 * accessibility help text and, in accessibility mode, speaks the message.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.MyLotteryPages;
using MAUIPrototype.Pages.ScanPages;
using MAUIPrototype.Resources;
using MAUIPrototype.Services;

namespace MAUIPrototype.Views.Scan
{
    public class ScanErrorView : ContentView
    {
        /// <summary>
        /// Shared width for all three buttons.
        /// </summary>
        const int ButtonWidth = 220;

        /// <summary>
        /// UpdateText falls back to one of these two headers when its first argument is blank;
        /// _isErrorView decides which one.
        /// </summary>
        readonly string ErrorHeaderText = "Sorry, an error occurred.";
        readonly string WarnHeaderText = "Sorry, this ticket can't be processed right now";
        readonly string NetworkErrorHeaderText = "Please check your internet connection";
        readonly string ErrorButtonText = "TRY TO SCAN AGAIN";
        readonly string AppStoreText = "UPDATE YOUR APP";
        readonly string WarnButtonText = "SCAN ANOTHER TICKET";
        /// <summary>
        /// ScanLoginButtonClicked compares the button text to this exact value to decide whether to
        /// open the login page.
        /// </summary>
        readonly string LoginText = "LOG IN";
        readonly CustomFontLabel _resultLabel1;
        readonly CustomFontLabel _resultLabel2;
        readonly CustomFontLabel _resultLabel3;
        readonly CustomButton _scanAgainLoginButton;
        readonly CustomButton _goToAppStoreButton;

        readonly IScanDisplayUserInterface _scanDisplayUserInterface;
        readonly IExternalBrowser _externalBrowser;
        readonly IMapService _mapService;
        readonly IApiService _apiService;
        readonly ILogger _logger;
        readonly IClaimPrizesService _claimPrizesService;
        readonly IConfigService _configService;
        readonly IInternetConnectivity _internetConnectivity;

        /// <summary>
        /// Stored as the inverse of isWarn. It picks the header and the button text in UpdateText.
        /// </summary>
        readonly bool _isErrorView;
        
        

        public ScanErrorView(ILogger logger, ScanDisplayInfoPage scanDisplayUserInterface,
                                   IExternalBrowser externalBrowser,
                                   IMapService mapService,
                                   IApiService apiService,
                                   bool isWarn,
                                   IClaimPrizesService claimPrizesService,
                                   IConfigService configService,
                                   IInternetConnectivity internetConnectivity,
                                   bool showScanAgain = true)
        {
            _logger = logger;
            _externalBrowser = externalBrowser;
            _mapService = mapService;
            _apiService = apiService;
            _scanDisplayUserInterface = scanDisplayUserInterface;
            _claimPrizesService = claimPrizesService;
            _isErrorView = !isWarn;
            _configService = configService;
            _internetConnectivity = internetConnectivity;

            _resultLabel1 = new CustomFontLabel(EvbedexDeviceInfoHelper.IsSmall ? 26 : 28, true)
            {
                Text = ErrorHeaderText,
                HorizontalOptions = LayoutOptions.Center,
                CenterAligned = true
            };
            // Placeholder text that the Update methods replace.
            _resultLabel2 = CreateGenericLabel("Something happened");
            _resultLabel3 = CreateGenericLabel("Something happened");

            // This one button does both jobs, rescanning and logging in; its text tells
            // ScanLoginButtonClicked which.
            _scanAgainLoginButton = new CustomButton(ErrorButtonText, ResourceHelper.ActionColor,
                EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(seven: 12),
                borderRadius: 4, borderThickness: 1.5f)
            {
                BorderWidth = 0,
                WidthRequest = ButtonWidth,
                IsVisible = showScanAgain
            };
            _scanAgainLoginButton.Clicked += async (s, e) => await ScanLoginButtonClicked();
            AutomationProperties.SetIsInAccessibleTree(_scanAgainLoginButton, true);
            // The accessible name stays ErrorButtonText even after the visible text changes to LOG
            // IN or SCAN ANOTHER TICKET.
            AutomationProperties.SetName(_scanAgainLoginButton, ErrorButtonText);

            // Hidden until UpdateInterfaceButtons(true) is called.
            _goToAppStoreButton = new CustomButton(AppStoreText, ResourceHelper.ActionColor,
                EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(seven: 12),
                borderRadius: 4, borderThickness: 1.5f)
            {
                BorderWidth = 0,
                WidthRequest = ButtonWidth,
                IsVisible = false
            };
            _goToAppStoreButton.Clicked += async (s, e) => await GoToAppStore();
            
            var app = Application.Current as App;
            // A new HelpPage is built on each tap and pushed after the switch to the mylottery
            // tab.
            var goToContactUsButton = new SecondaryCustomButton("CONTACT US", async () =>
            {
                await Shell.Current.GoToAsync("///mylottery"); // switch the the "mylottery" tab
                
                var helpPage = new HelpPage(_externalBrowser, _mapService, _claimPrizesService, _configService, _internetConnectivity);
                await Shell.Current.Navigation.PushAsync(helpPage);
            })
            {
                WidthRequest = ButtonWidth,
                FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(seven: 12)
            };
            AutomationProperties.SetIsInAccessibleTree(goToContactUsButton, true);
            AutomationProperties.SetName(goToContactUsButton, "Contact Us");

            var buttonMenuStackLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Vertical,
                Margin = new Thickness(10, 5),
                Spacing = 25,
                Children = {_scanAgainLoginButton, _goToAppStoreButton, goToContactUsButton}
            };

            var stackLayout = new StackLayout
            {
                Margin = new Thickness(15, 50, 15, 50),
                Orientation = StackOrientation.Vertical,
                Spacing = 10,
                Children = {_resultLabel1, _resultLabel2, _resultLabel3, buttonMenuStackLayout }
            };

            VerticalOptions = LayoutOptions.Center;
            Content = stackLayout;

            // Needed for UI Testing
            AutomationProperties.SetName(this, ErrorHeaderText);
        }
        
        /// <summary>
        /// Picks the store listing by platform: Android gets its own store link, and every other
        /// platform gets the second link.
        /// </summary>
        private static async Task GoToAppStore()
        {
            var appStoreUrl = "";
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                appStoreUrl = "https://play.google.com/store/apps/details?id=com.example.lottery.mobile.android";
            }
            else
            {
                appStoreUrl = "https://apps.apple.com/us/app/example-lottery/id0000000000";
            }

            // TryOpenAsync returns false instead of throwing when no app can open the link.
            await Launcher.Default.TryOpenAsync(appStoreUrl);
        }

        /// <summary>
        /// Show where the Try Again and Go to App Store button((Android has no app store but for demonstration purposes)
        /// </summary>
        /// <param name="isUpdateMessage">True if the view should be the go to app store view </param>
        public void UpdateInterfaceButtons(bool isUpdateMessage)
        {
            // Exactly one of the two buttons is shown, and Contact Us stays visible. This also
            // overrides the showScanAgain value given to the constructor.
            _scanAgainLoginButton.IsVisible = !isUpdateMessage;
            _goToAppStoreButton.IsVisible = isUpdateMessage;
        }

        /// <summary>
        /// Unlike the header, these labels get no accessible name of their own; the combined
        /// message reaches screen readers through the view's help text in UpdateResultText.
        /// </summary>
        private CustomFontLabel CreateGenericLabel(string text)
        {
            var label = new CustomFontLabel {Text = text};
            label.FontSize = EvbedexDeviceInfoHelper.IsSmall ? 20 : 22;
            label.HorizontalOptions = LayoutOptions.Center;
            label.Margin = new Thickness(5);
            label.LineBreakMode = LineBreakMode.WordWrap;
            label.CenterAligned = true;

            AutomationProperties.SetIsInAccessibleTree(label, true);

            return label;
        }

        private async Task ScanLoginButtonClicked()
        {
            // Does nothing if Application.Current is not an App.
            var app = Application.Current as App;
            if (app == null)
            {
                return;
            }

            // The scan page is shown first in both cases, whether the button is rescanning or
            // logging in.
            await _scanDisplayUserInterface.ShowScanPageAsync();

            // After ShowAuthError the button reads LOG IN: the login page follows, and the scan
            // tab is back to scanning when the player returns.
            if (_scanAgainLoginButton.Text == LoginText)
            {
                await app.AkamaiAuthUXService.ShowLoginPageAsync();
            }
        }

        private void UpdateResultText(string result1, string result2, string result3 = "")
        {
            _resultLabel1.Text = result1;
            _resultLabel2.Text = result2;
            _resultLabel3.Text = result3;

            // For example, UpdateText("", "Code expired", "Try later") on a warning view sets the
            // help text to "Sorry, this ticket can't be processed right now. Code expired. Try
            // later." An empty third line still leaves a trailing " .".
            AutomationProperties.SetHelpText(this, $"{result1}. {result2}. {result3}.");
            if (MobileDeviceInfoService.IsAccessibilityModeOn)
            {
                // Speech is started without being awaited, so this method returns while the
                // message is still being spoken.
                TextToSpeech.SpeakAsync($"{result1}. {result2}. {result3}.");
            }
        }
        
        public void ShowAuthError()
        {
            // The header is blanked and the button text changes to LOG IN; ScanLoginButtonClicked
            // then shows the scan page and the login page.
            UpdateResultText(string.Empty, "Sorry - it looks like we experienced a problem. Please login again to scan your ticket.");
            // The text stays LOG IN until UpdateText or UpdateToNetworkText sets it again.
            _scanAgainLoginButton.Text = LoginText;
        }

        public void UpdateText(string result1, string result2, string result3)
        {
            // Setting the text here means a view reused after ShowAuthError goes back to
            // rescanning instead of logging in.
            _scanAgainLoginButton.Text = _isErrorView ? ErrorButtonText : WarnButtonText;
            // A null, empty or whitespace result1 falls back to the default header. On an error
            // view "  " becomes "Sorry, an error occurred.", and on a warning view it becomes the
            // warning header. Any other result1 is used as given.
            var header = string.IsNullOrWhiteSpace(result1)
                ? _isErrorView
                    ? ErrorHeaderText
                    : WarnHeaderText
                : result1;

            UpdateResultText(header, result2, result3);
        }

        public void UpdateToNetworkText(string result)
        {
            // Uses the error button text even on a warning view, because a network failure is
            // always worth a retry.
            _scanAgainLoginButton.Text = ErrorButtonText;
            UpdateResultText(NetworkErrorHeaderText, result, string.Empty);
        }
    }
}
