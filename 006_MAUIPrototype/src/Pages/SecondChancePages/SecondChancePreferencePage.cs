/*
 * Builds a Second Chance menu page: a header with a logo and promotional text, a "Quick Links"
 * label and seven menu rows, each paired by index with a navigation handler. Before the page
 * shows, PreloadUx sets which rows and which header are visible from the account's registration
 * flag, and stores an optional tab name. OnAppearing opens drawing info once when that stored name
 * is "Draw List". The scan, entries and register handlers show guests a login prompt and send
 * unregistered users into the registration-status flow, while the other handlers push pages with
 * no account check. Rows are found later by comparing each row's Name with a title constant.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Pages.MyLotteryPages;
using MAUIPrototype.Services;

namespace MAUIPrototype.Pages.SecondChancePages
{
    public class SecondChancePreferencePage : TrackContentPage
    {
        const string SecondChanceWinnersUrl = "https://www.lottery.example/second-chance/winners/?hide=navigation";
        const string ScanText = "Scan a Ticket";
        const string EntriesText = "My Entries";
        const string RegisterText = "Register for Second Chance";
        const string ManuallyEnterText = "Manually enter a ticket";
        const string ManualEntryUrl = "https://www.lottery.example/my-lottery/login/?hide=navigation";
        const string SecondChanceText = "Even though not every ticket is a winner, every non-winning Scratch-it can be entered into Second Chance drawings - and that means one more chance at the game's top prize. Register for Second Chance today!";
        /// <summary>
        /// Row captions in display order; position i must line up with position i of the handler
        /// array built in the constructor.
        /// </summary>
        readonly string[] Titles;
        readonly ISecondChanceRegistrationService _secondChanceService;
        readonly ISecondChanceScanService _secondChanceScanService;
        readonly IAccountService _accountService;
        readonly ILogger _logger;
        readonly IApiService _apiService;
        readonly IExternalBrowser _externalBrowser;
        readonly IConfigService _configService;
        readonly IAkamaiAuthUXService _uxService;
        readonly ISecondChanceUXService _scUXService;
        readonly IInternetConnectivity _internetConnectivity;
        readonly StackLayout _mainStack;
        readonly Grid _secondChanceHeader;
        readonly CustomFontLabel _secondChanceHeaderText;
        readonly Image _secondChanceLogo;
        readonly StackLayout _secondChanceLogoHeader;
        string OpenTab { get; set; }
        /// <summary>
        /// Read from the account service on every access, so each check reflects the state at tap
        /// time rather than at construction.
        /// </summary>
        bool SecondChanceRegistered { get { return _accountService.IsFullySecondChanceRegistered; } }

        public SecondChancePreferencePage(
            Page parent,
            IAccountService accountService,
            ILogger logger,
            IApiService apiService,
            IExternalBrowser externalBrowser,
            IConfigService configService,
            ISecondChanceScanService secondChanceScanService,
            ISecondChanceRegistrationService secondChanceService,
            IAkamaiAuthUXService uxService,
            ISecondChanceUXService scUXService,
            IInternetConnectivity internetConnectivity) : base("SecondChancePreferencePage")
        {

            // The Scan, Entries, Register and Manually-enter entries must stay the exact
            // constants, because ToggleMenuOption finds rows by case-sensitive string equality
            // against these same constants.
            Titles = new string[]
            {
                ScanText, EntriesText, RegisterText, "Prizes & Drawing Info", "Second Chance Winners", "Help", ManuallyEnterText
            };

            _secondChanceService = secondChanceService;
            _secondChanceScanService = secondChanceScanService;
            _externalBrowser = externalBrowser;
            _accountService = accountService;
            _apiService = apiService;
            _configService = configService;
            _logger = logger;
            _uxService = uxService;
            _scUXService = scUXService;
            _internetConnectivity = internetConnectivity;
           

            Title = "Second Chance";

            // Seven handlers in the same order as Titles. The loop below indexes this array with
            // the Titles index, so a Titles array longer than this one would throw
            // IndexOutOfRangeException, and extra handlers would never be attached.
            Func<Task>[] NextPage = new Func<Task>[]
            {
                async () => await ShowScanATicket(),
                async () => await ShowMyEntries(),
                async () => await ShowRegister(),
                async () => await ShowDrawingInfo(),
                async () => await ShowWinners(),
                async () => await ShowHelp(),
                async () => await ShowManuallyEnter()
            };

            // MAIN LAYOUT
            _mainStack = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                Margin = new Thickness(10, 20, 10, 20),
                BackgroundColor = Colors.White
            };

            // SecondChanceHeader Controls
            _secondChanceLogo = new Image()
            {
                Source = "secondchance_yellowcircle.png",
                HeightRequest = 65,
                WidthRequest = 65,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(15, 0)
            };

            // SecondChanceHeader Controls
            _secondChanceHeaderText = new CustomFontLabel()
            {
                FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(),
                Text = SecondChanceText,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                Padding = new Thickness(0, 5, 10, 5),
                LineBreakMode = LineBreakMode.WordWrap,                
            };

           

            // The two-column grid gives the logo an Auto column sized to its 65-unit width, and
            // gives the text a Star column that takes the remaining width so it wraps.
            _secondChanceHeader = new Grid()
            {
                Margin = new Thickness(0, 0, 0, 10)
            };
            _secondChanceHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
            _secondChanceHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            _secondChanceHeader.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });

            // A separate Image is created here because _secondChanceLogo already has the logo
            // header as its parent, and a view can sit in only one layout.
            _secondChanceHeader.Add(
            new Image
            {
                Source = "secondchance_yellowcircle.png",
                HeightRequest = 65,
                WidthRequest = 65,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(15, 0)
            }, 0, 0);

            _secondChanceHeader.Add(_secondChanceHeaderText, 1, 0);

            // LOGO HEADER - shows after registration
            _secondChanceLogoHeader = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal,
                Children = { _secondChanceLogo },
                Spacing = 0,
                Padding = new Thickness(0, 10, 0, 10),
                Margin = 0,
                HeightRequest = 65,
                IsVisible = false
            };

            // Both headers are added, with the text header visible and the logo header hidden.
            // SetMenuBasedOnRegistration later shows exactly one of them.
            _mainStack.Children.Add(_secondChanceHeader);
            _mainStack.Children.Add(_secondChanceLogoHeader);

            // QUICK LINKS LABEL
            var quickLinksStack = new StackLayout()
            {
                BackgroundColor = Colors.White,
                Padding = 10,
                Children =
                {
                    new CustomFontLabel
                    {
                         Text = "Quick Links",
                         TextTransform = TextTransform.Uppercase,
                         FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(),
                         TextColor = Microsoft.Maui.Graphics.Color.FromRgb(127,127,127)
                    }
                }
            };

            _mainStack.Children.Add(quickLinksStack);

            // Each row gets caption Titles[i] and handler NextPage[i]. For example, i = 3 pairs
            // "Prizes & Drawing Info" with ShowDrawingInfo.
            for (int i = 0; i < Titles.Length; i++)
            {
                _mainStack.Children.Add(new SingleLineMenuItem(Titles[i], NextPage[i]));
            }

            // END MAIN LAYOUT

            Content = new ScrollView
            {
                Content = _mainStack,
                Margin = 0,
            };

            BackgroundColor = Colors.White;
        }

        /// <summary>
        /// For true, the Register row is hidden, the Entries, Scan and Manual rows are shown, and
        /// the logo header replaces the text header. False does the reverse. The Prizes, Winners
        /// and Help rows are never touched, so they are always visible.
        /// </summary>
        public void SetMenuBasedOnRegistration(bool isSecondChanceRegistered)
        {
            ToggleMenuOption(RegisterText, !isSecondChanceRegistered);
            ToggleMenuOption(EntriesText, isSecondChanceRegistered);
            ToggleMenuOption(ScanText, isSecondChanceRegistered);
            ToggleMenuOption(ManuallyEnterText, isSecondChanceRegistered);

            _secondChanceHeader.IsVisible = !isSecondChanceRegistered;
            _secondChanceLogoHeader.IsVisible = isSecondChanceRegistered;
        }

        /// <summary>
        /// A name that matches no row changes nothing and raises no error.
        /// </summary>
        void ToggleMenuOption(string name, bool isVisible)
        {
            var option = GetPreferenceByName(name);
            
            if (option is not null)
            {
                option.IsVisible = isVisible;
            }

        }


        /// <summary>
        /// The override is async void, so the framework does not wait for the push.
        /// base.OnAppearing runs first, and the drawing page is pushed afterward.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Only the exact value "Draw List" triggers a page. Any other non-null value stays
            // stored and does nothing.
            if (OpenTab is not null && OpenTab == "Draw List")
            {
                await ShowDrawingInfo();
                // Clear the requested tab so it is not opened again on the next appearance
                OpenTab = null;
            }
        }

        /// <summary>
        /// Must run before the page appears for the tab request to take effect, because OnAppearing
        /// reads OpenTab on that appearance.
        /// </summary>
        public void PreloadUx(string? tabToOpen = null)
        {
            SetMenuBasedOnRegistration(_accountService.IsFullySecondChanceRegistered);
            OpenTab = tabToOpen;
        }

        /// <summary>
        /// Registered users get the history page. Everyone else goes to
        /// HandleSecondChanceInProgress, which picks the stay-tuned modal, the promo page or the
        /// resume screen from the current status.
        /// </summary>
        public async Task ShowMyEntries()
        {
                if (TheApp.IsGuestUser)
                {
                    await TheApp.ShowLoginPromptAsync(this, "MyLottery-SecondChancePreferences",false);
                }
                 
                if (SecondChanceRegistered)
                {
                    var lotteryHistoryPage = new SecondChanceHistoryPage(_secondChanceScanService,_externalBrowser,_uxService, false);
                    await PageNavigationHelper.SafePushAsync(this,lotteryHistoryPage);
                }
                else
                {
                    await HandleSecondChanceInProgress();                  
                }            
        }

        /// <summary>
        /// Checks run in order: guest, then not fully registered, then navigation. Only a
        /// signed-in, fully registered user reaches the scan route.
        /// </summary>
        public async Task ShowScanATicket()
        {
            
            if (TheApp.IsGuestUser)
                {
                    await TheApp.ShowLoginPromptAsync(this, "MyLottery-SecondChanceHistory",false);
                }
                else if (!_accountService.IsFullySecondChanceRegistered)
                {
                    await HandleSecondChanceInProgress();
                }
                else
                {
                    // The "///" prefix makes this an absolute Shell route, so it replaces the
                    // current navigation stack instead of pushing onto this page.
                    await Shell.Current.GoToAsync("///scan");
                }   
        }

        /// <summary>
        /// The status is read from TheApp's registration service, not from the injected
        /// _secondChanceService. Pending shows the stay-tuned modal and NoData shows the
        /// promo page. Every other status is passed to the resume screen so registration continues
        /// from that state.
        /// </summary>
        private async Task HandleSecondChanceInProgress()
        {
            if (TheApp.SecondChanceRegistrationService.SecondChanceStatus == SecondChanceStatus.Pending)
            {
                await _scUXService.ShowStayTunedModalAsync(false);
            }
            else if (TheApp.SecondChanceRegistrationService.SecondChanceStatus == SecondChanceStatus.NoData)
            {
                await AkamaiAuthUXService.ShowSecondChancePromoPage();
            }
            else
            {
                await _scUXService.ShowResumeScreenAsync(TheApp.SecondChanceRegistrationService.SecondChanceStatus);
            }
        }

        /// <summary>
        /// A signed-in user who is already fully registered gets no action.
        /// SetMenuBasedOnRegistration hides this row for such users.
        /// </summary>
        public async Task ShowRegister()
            {
                if (TheApp.IsGuestUser)
                {
                    await TheApp.ShowLoginPromptAsync(this, "MyLottery-SecondChanceHistory", false);
                }
                else if (!_accountService.IsFullySecondChanceRegistered)
                {
                await HandleSecondChanceInProgress();
            }
                
            }

        public async Task ShowDrawingInfo()
            {
               // Pushed with no guest or registration check, so drawing info is open to everyone.
               // OnAppearing also calls this method for the "Draw List" tab.
               var page = new SecondChanceDrawListPage(_secondChanceScanService);
               await PageNavigationHelper.SafePushAsync(this,page);
            }

        public async Task ShowWinners()
            {
                // The winners and manual-entry rows both open BasicWebviewPage. They differ only
                // in the URL constant and the name string passed in.
                var widgetPage = new BasicWebviewPage(_externalBrowser,_internetConnectivity,SecondChanceWinnersUrl,"SecondChanceWinners",false);
                await PageNavigationHelper.SafePushAsync(this,widgetPage);
            }
        public async Task ShowManuallyEnter()
        {
              // Only the URL and name string differ from ShowWinners. Any sign-in for manual entry
              // is left to the web page, since no account check runs here.
              var widgetPage = new BasicWebviewPage(_externalBrowser, _internetConnectivity,ManualEntryUrl,"SecondChanceManual",false);
                await PageNavigationHelper.SafePushAsync(this, widgetPage);
        }
        public async Task ShowHelp()
        {
          // The FAQ page gets the browser and config services and needs no account check.
          var helpPage = new FaqPage(_externalBrowser, _configService,false);
               await PageNavigationHelper.SafePushAsync(this,helpPage);
        }

        View GetPreferenceByName(string name)
        {
            // Only SingleLineMenuItem children are considered, and the first match wins, so
            // duplicate captions would let only the first row be toggled. No match gives null,
            // which ToggleMenuOption skips.
            return (View)_mainStack.Children.FirstOrDefault(a => a is SingleLineMenuItem && (a as SingleLineMenuItem).Name.Equals(name));
        }
    }
}
