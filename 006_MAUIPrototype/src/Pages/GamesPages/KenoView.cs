/*
 * Builds the Keno tab content as one scrolling stack: a Keno data view, a loading indicator, an
 * embedded web page, a notifications button, a find-game tile and a link to the game site. The web
 * view may load only the configured KenoToGo address. Navigation to any other URL is cancelled,
 * and the indicator shows while the allowed page loads. Tapping the find-game tile pushes a Keno
 * filter into the map display model and then switches to the map route. The notifications button
 * sends guests to a login prompt and opens a Keno-expanded settings page for everyone else.
 */
using CommunityToolkit.Maui.Core;
using MAUIPrototype.Controls;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.MyLotteryPages;
using MAUIPrototype.Services;
using MAUIPrototype.ViewModel;
using MAUIPrototype.Views.Games;

namespace MAUIPrototype.Pages.GamesPages;

public class KenoView : ContentView
{
    private const string KenoUrl = "https://www.northwindgames.example/jackpot/keno/";
    private readonly KenoDataView _kenoView;
    private readonly ActivityIndicator _activityIndicator;
    private readonly Page _parent;
    private readonly GamesPage _gamesPage;
    private readonly StackLayout _mainLayout;
    private readonly CustomWebView _kenoToGoWebView;

    protected FindGameGrid _findGameView;

    protected FilterViewModel _filterViewModel;
    private const string findRetailerImage = @"website_map_illustration.jpg";
    private App TheApp => Application.Current as App;
    private readonly IGameService _gameService;
    private readonly IUserSettingsService _userSettingsService;
    private readonly ILogger _logger;

    public KenoView(IExternalBrowser externalBrowser, IGameService gameService, ILogger logger, IUserSettingsService userSettingsService, Page parent, GamesPage gamesPage = null)
    {
        _logger = logger;
        _gameService = gameService;
        _gamesPage = gamesPage;
        _parent = parent;
        _userSettingsService = userSettingsService;
        _kenoView = new KenoDataView(true);

        _activityIndicator = new ActivityIndicator();

        _findGameView = new FindGameGrid();
        var findGameTap = new TapGestureRecognizer();
        findGameTap.Tapped += async (s, e) => await GoToFilteredMap();
        _findGameView.GestureRecognizers.Add(findGameTap);

        // Preselects Keno on the Jackpot tab with its game-specific retailer filter;
        // GoToFilteredMap hands this to the map.
        _filterViewModel = new FilterViewModel
        {
            SelectedGame = GameService.KenoGameItem,
            GameTab = TabName.Jackpot,
            RetailerFilter = GamesFilterView.GetGameSpecificFilter(TabName.Jackpot, GameService.KenoGameItem)
        };

        // The fixed height, disabled scrolling and InputTransparent let touches pass through to
        // the outer ScrollView instead of being captured by the web page.
        _kenoToGoWebView = new CustomWebView
        {
            VerticalOptions = LayoutOptions.Fill,
            HeightRequest = 480,
            WidthRequest = App.DisplayScreenWidth,
            Source = ConfigurationHelper.KenoToGoUrl,
            Margin = new Thickness(0),
            BackgroundColor = Colors.LightGray,
            DisableScrolling = true,
            InputTransparent = true
        };

        _kenoToGoWebView.Navigating += (s, e) =>
        {
            // The comparison with the configured URL ignores case. Any other URL, such as a link
            // tapped inside the page, is cancelled before the indicator is shown.
            if (!e.Url.EqualsIgnoreCase(ConfigurationHelper.KenoToGoUrl.ToString()))
            {
                e.Cancel = true;
                return;
            }

            _activityIndicator.IsVisible = true;
        };

        _kenoToGoWebView.Navigated += (s, e) =>
        {
            // Hides the indicator once navigation finishes.
            _activityIndicator.IsVisible = false;
        };

        var link = new Label
        {
            Text = "Visit Northwind Games for game details.",
            TextColor = Colors.CornflowerBlue,
            FontSize = 15,
            VerticalOptions = LayoutOptions.End,
            HorizontalOptions = LayoutOptions.Center
        };
        var linkTap = new TapGestureRecognizer();
        // Opens the Keno page in the external browser, outside the app.
        linkTap.Tapped += async (s, e) => await externalBrowser.OpenPageAsync(KenoUrl, null);
        link.GestureRecognizers.Add(linkTap);

        var kenoButton = new CustomButton("CHANGE YOUR KENO NOTIFICATIONS", Colors.CornflowerBlue,
            EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(9, 11, 12))
        {
            HorizontalOptions = LayoutOptions.Center,
            WidthRequest = App.DisplayScreenWidth- 30
        };
        kenoButton.Clicked += async (s, e) => await ShowKenoNotificationSettingsAsync();

        _mainLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Padding = new Thickness(0, 15, 0, 40),
            Spacing = 25,
            Children =
                {
                    _kenoView,
                    _activityIndicator,
                    _kenoToGoWebView,
                    kenoButton,
                    _findGameView,
                    link
                }
        };

        var scrollView = new ScrollView { Content = _mainLayout};
        Content = scrollView;
    }

    private async Task GoToFilteredMap()
    {
        var mapModel = ServiceHelper.GetService<MapPageDisplayModel>();
        // Awaited before navigating, so the filter is applied to the map model before the map
        // route opens.
        await MainThread.InvokeOnMainThreadAsync(async () => await mapModel.UpdateMapFromDetails(_filterViewModel));
        // The "///" prefix makes this an absolute Shell route to the map.
        await Shell.Current.GoToAsync("///map");
    }

    private async Task ShowKenoNotificationSettingsAsync()
    {
        var app = Application.Current as App;
        // Guests get a login prompt tagged "Keno-Notifications" and never reach the settings page.
        if(app.IsGuestUser)
        {
            await app.ShowLoginPromptAsync(app.MainPage, "Keno-Notifications");
            return;
        }

        var notificationSettings = new NotificationSettingsPage(_userSettingsService, app.PushNotificationService);
        // Opens the settings page with the Keno section expanded.
        notificationSettings.ExpandView(GameService.KenoName);
        // Pushed onto the parent page's navigation through the helper.
        await PageNavigationHelper.SafePushAsync(_parent, notificationSettings);
    }

    /// <summary>
    /// This call the web again, so it picks up what just changed 
    /// </summary>
    public void ReloadKenoToGo()
    {
        _kenoToGoWebView.Reload();
    }

}
