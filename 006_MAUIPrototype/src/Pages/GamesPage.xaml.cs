/*
 * Builds a games screen with a header, a four-column tab toolbar and a lower grid that stacks four
 * content views, only one of which is meant to be visible at a time. Tapping a toolbar label,
 * setting the "starttab" query property and the page appearing all route through OnTabTapped.
 * OnTabTapped sends a screen event and calls one Show method per tab. Each Show method marks its
 * label selected, stores it in _currentHeader and switches view visibility; some also refresh data
 * or check connectivity. OnAppearing replays _currentHeader, so the last tab shown comes back when
 * the page reappears.
 */
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.GamesPages;
using MAUIPrototype.Services;
using MAUIPrototype.Views;
using MAUIPrototype.Views.Games;
using Font = Microsoft.Maui.Font;

namespace MAUIPrototype.Pages
{
    /// <summary>
    /// Shell navigation copies a "starttab" query parameter into the StartTab setter, so a route
    /// carrying starttab=keno opens on the keno tab.
    /// </summary>
    [QueryProperty(nameof(StartTab), "starttab")]
    public class GamesPage : TrackContentPage
    {
        #region Members

        private readonly ILogger _logger;

        private readonly IGameService _gameService;

        private readonly IInternetConnectivity _internetConnectivity;
        private readonly ScratchGameTabView _scratchGamePageView;
        private readonly VideoLotteryTabView _videoLotteryPageView;
        private readonly Grid _mainLayout;
        private readonly KenoView _kenoView;
        private readonly HeaderView _headerView;
        private readonly DrawGamesTabView _drawGamesPageView;
        private readonly Grid _lowerView;
        private readonly LegacyGamesHeaderLabel _jackpotsLabel;
        private readonly LegacyGamesHeaderLabel _kenoLabel;
        private readonly LegacyGamesHeaderLabel _scratchLabel;
        private readonly LegacyGamesHeaderLabel _videoLabel;

        /// <summary>
        /// The tab to restore on the next OnAppearing. It starts as the jackpots label and is
        /// overwritten by every Show method and by SetDisplayTab.
        /// </summary>
        private LegacyGamesHeaderLabel _currentHeader;

        #endregion

        public string StartTab
        {
            set
            {
                // Only "keno" picks the keno tab. "draw", any other text and null all fall through
                // to the default branch and show jackpots. The Task returned by OnTabTapped is not
                // awaited here.
                switch (value)
                {
                    case "keno":
                        OnTabTapped(_kenoLabel);
                        break;
                    case "draw":
                    default:
                        OnTabTapped(_jackpotsLabel);
                        break;
                }
            }
        }

        /// <summary>
        /// A new list is built on every read, in the same order as the toolbar columns.
        /// UpdateHeaderByName searches it by TabName.
        /// </summary>
        private List<LegacyGamesHeaderLabel> GamesToolbar => new List<LegacyGamesHeaderLabel>() { _jackpotsLabel, _kenoLabel, _scratchLabel, _videoLabel };

        public GamesPage(
            ILogger logger,
            IExternalBrowser externalBrowser,
            IGameService gameService,
            IUserSettingsService userSettingsService,
            IBudgetActivityService budgetActivityService,
            IGamingTimer gamingTimer,
            IPersistenceService persistenceService,
            IFavoritesService favoritesService,
            IInternetConnectivity internetConnectivity) : base(nameof(GamesPage), "Games")
        {
            Title = "Games";

            Shell.SetNavBarIsVisible(this, false);

            _logger = logger;
            _gameService = gameService;
            _internetConnectivity = internetConnectivity;

            // Every label starts unselected. Selection is applied only when a Show method runs,
            // which first happens from OnAppearing using this default header.
            _jackpotsLabel = new LegacyGamesHeaderLabel("Jackpots", TabName.Jackpot, false);//Not selected by default
            _jackpotsLabel.GestureRecognizers.Add(GetGestureRecognizer());
            _currentHeader = _jackpotsLabel;

            _kenoLabel = new LegacyGamesHeaderLabel("Keno", TabName.Keno, false);
            _kenoLabel.GestureRecognizers.Add(GetGestureRecognizer());

            _scratchLabel = new LegacyGamesHeaderLabel("Scratch", TabName.Scratch, false);
            _scratchLabel.GestureRecognizers.Add(GetGestureRecognizer());

            _videoLabel = new LegacyGamesHeaderLabel("Video", TabName.Video, false);
            _videoLabel.GestureRecognizers.Add(GetGestureRecognizer());

            _drawGamesPageView = new DrawGamesTabView(logger, externalBrowser, this, gameService, userSettingsService);

            // Of the four views, only the draw games view is left visible after construction, so
            // it is what shows before any tab is selected.
            _kenoView = new KenoView(externalBrowser, gameService, logger, userSettingsService, this, null)
            {
                IsVisible = false
            };

            _scratchGamePageView = new ScratchGameTabView(gameService, _logger, externalBrowser, persistenceService, favoritesService, this)
            {
                IsVisible = false,
                VerticalOptions = LayoutOptions.Fill  // 👈 This allows the grid to expand.
            };
            _videoLotteryPageView = new VideoLotteryTabView(gameService, _logger, externalBrowser, budgetActivityService, gamingTimer, persistenceService, favoritesService, this)
            {
                IsVisible = false,
                VerticalOptions = LayoutOptions.Fill  // 👈 This allows the grid to expand.
            };

            _headerView = new HeaderView();

            // No rows or columns are defined, so all four views share the single cell and overlap.
            // Their IsVisible flags decide which one the user sees.
            _lowerView = new Grid
            {
                VerticalOptions = LayoutOptions.Fill,  // 👈 This allows the grid to expand.
                Children =
                {
                    _drawGamesPageView,
                    _kenoView,
                    _scratchGamePageView,
                    _videoLotteryPageView
                }
            };


            // Four equal star columns give each tab label a quarter of the width.
            var toolbar = new Grid()
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                },
                BackgroundColor = Colors.Black,
                HorizontalOptions = LayoutOptions.Fill,
                Padding = new Thickness(0, 15, 0, 0)
            };
            toolbar.Add(_jackpotsLabel, 0, 0);
            toolbar.Add(_kenoLabel, 1, 0);
            toolbar.Add(_scratchLabel, 2, 0);
            toolbar.Add(_videoLabel, 3, 0);

            // The header and toolbar rows size to their content, and the star row gives the lower
            // view all the remaining height.
            _mainLayout = new Grid()
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill,

                RowDefinitions =
                {
                    new RowDefinition() { Height = GridLength.Auto },
                    new RowDefinition() { Height = GridLength.Auto },
                    new RowDefinition() { Height = GridLength.Star }
                }
            };
            _mainLayout.Add(_headerView, 0, 0);
            _mainLayout.Add(toolbar, 0, 1);
            _mainLayout.Add(_lowerView, 0, 2);

            // The Selected state sets a GhostWhite background and Normal sets nothing, so leaving
            // Selected returns the template to its own background. One setter object is shared by
            // all three styles below.
            var selectedColor = new Setter() { Property = VisualElement.BackgroundColorProperty, Value = Colors.GhostWhite };
            var selectedState = new VisualState() { Name = nameof(SystemConstants.Selected), Setters = { selectedColor } };
            var normalState = new VisualState() { Name = nameof(SystemConstants.Normal) };
            var commonStates = new VisualStateGroup() { Name = nameof(SystemConstants.CommonStates), States = { selectedState, normalState } };
            var stateGroup = new VisualStateGroupList { commonStates };
            var visualStateSetter = new Setter { Property = VisualStateManager.VisualStateGroupsProperty, Value = stateGroup };

            var gamesStyleListTemplate = new Style(typeof(ScratchGameListTemplate))
            {
                Setters = { visualStateSetter }
            };

            var videoStyleListTemplate = new Style(typeof(VideoListTemplate))
            {
                Setters = { visualStateSetter }
            };

            var drawGamesStyleListTemplate = new Style(typeof(DrawGamesListTemplate))
            {
                Setters = { visualStateSetter }
            };

            // These styles are added without a key, which makes them implicit styles for every
            // instance of those template types inside this page.
            Resources.Add(gamesStyleListTemplate);
            Resources.Add(videoStyleListTemplate);
            Resources.Add(drawGamesStyleListTemplate);

            Content = _mainLayout;
        }

        /// <summary>
        /// The scratch list is requested only when it is null or empty, so later appearances skip
        /// the reload. The stored tab is then shown again before the base handler runs.
        /// </summary>
        protected override async void OnAppearing()
        {
            if (_gameService.FilteredScratchGamesList == null || _gameService.FilteredScratchGamesList.Count == 0)
            {
                _gameService.GetFilteredScratchGamesLists();
            }

            await OnTabTapped(_currentHeader);
            base.OnAppearing();
        }

        /// <summary>
        /// Only changes which tab the next OnAppearing will show; nothing is redrawn now. Any value
        /// other than "keno" is ignored and keeps the previous tab.
        /// </summary>
        public void SetDisplayTab(string tabName)
        {
            if (tabName == "keno")
            {
                _currentHeader = _kenoLabel;
            }
        }

        private TapGestureRecognizer GetGestureRecognizer()
        {
            var tapGestureRecognizer = new TapGestureRecognizer();
            // The sender is the label this recognizer is attached to, which is the object
            // OnTabTapped needs.
            tapGestureRecognizer.Tapped += async (s, e) => await OnTabTapped(s);

            return tapGestureRecognizer;
        }

        /// <summary>
        /// Other labels are deselected synchronously, and the selected one is switched on the main
        /// thread without awaiting. For example, Keno deselects Jackpots, Scratch and Video, then
        /// selects Keno. First() throws if no label carries the name; each TabName used here has
        /// exactly one label.
        /// </summary>
        private void UpdateHeaderByName(TabName name)
        {
            foreach (var tab in GamesToolbar.Where(x => x.Name != name))
            {
                tab.ToggleSelected(false);
            }

            var selTab = GamesToolbar.Where(x => x.Name == name).First();

            MainThread.InvokeOnMainThreadAsync(() =>
            {
                selTab.ToggleSelected(true);
            });
        }

        /// <summary>
        /// Callers must pass one of the four toolbar labels. Any other object makes the cast return
        /// null, and reading Name then throws.
        /// </summary>
        public async Task OnTabTapped(object sender)
        {
            var tab = sender as LegacyGamesHeaderLabel;

            // The analytics screen name comes from the tab, not the label text; for example,
            // Jackpot is reported as DrawGames.
            EventTracker.SendScreenAppearingEvent(MapTabNameToName(tab!.Name), null);

            switch (tab.Name)
            {
                case TabName.Jackpot:
                    await ShowJackpotAsync();
                    break;
                case TabName.Keno:
                    await ShowKenoAsync();
                    break;
                case TabName.Scratch:
                    ShowScratch();
                    break;
                case TabName.Video:
                    ShowVideo();
                    break;
            }
        }

        /// <summary>
        /// Converts the tab enum into the matching GamesButtonSelection name; for example, Video
        /// becomes "VideoLottery". Values with no case return "Unknown".
        /// </summary>
        private string MapTabNameToName(TabName name)
        {
            switch (name)
            {
                case TabName.Scratch:
                    return GamesButtonSelection.ScratchGames.ToString();
                case TabName.Jackpot:
                    return GamesButtonSelection.DrawGames.ToString();
                case TabName.Keno:
                    return GamesButtonSelection.Keno.ToString();
                case TabName.Video:
                    return GamesButtonSelection.VideoLottery.ToString();
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// This is the only Show method that awaits a refresh of its view after making it visible,
        /// passing false to the update.
        /// </summary>
        public async Task ShowJackpotAsync()
        {
            UpdateHeaderByName(TabName.Jackpot);
            _currentHeader = _jackpotsLabel;

            _drawGamesPageView.IsVisible = true;
            _kenoView.IsVisible = false;
            _scratchGamePageView.IsVisible = false;
            _videoLotteryPageView.IsVisible = false;

            await _drawGamesPageView.UpdateDrawGamesViewAsync(false);
        }

        /// <summary>
        /// Only visibility changes here; the video lottery view is not asked to refresh.
        /// </summary>
        public void ShowVideo()
        {
            UpdateHeaderByName(TabName.Video);
            _currentHeader = _videoLabel;

            _drawGamesPageView.IsVisible = false;
            _kenoView.IsVisible = false;
            _scratchGamePageView.IsVisible = false;
            _videoLotteryPageView.IsVisible = true;
        }

        public void ShowScratch()
        {
            UpdateHeaderByName(TabName.Scratch);
            _currentHeader = _scratchLabel;

            _drawGamesPageView.IsVisible = false;
            _kenoView.IsVisible = false;
            _scratchGamePageView.IsVisible = true;
            _videoLotteryPageView.IsVisible = false;

            // The scratch view is refreshed on every switch to this tab, after it becomes visible.
            _scratchGamePageView.UpdateViews();
        }

        public async Task ShowKenoAsync()
        {
            UpdateHeaderByName(TabName.Keno);
            _currentHeader = _kenoLabel;

            _drawGamesPageView.IsVisible = false;
            _kenoView.IsVisible = true;
            _scratchGamePageView.IsVisible = false;
            _videoLotteryPageView.IsVisible = false;

            // The connectivity check runs after the keno view is already visible, so the view
            // stays shown whether or not the warning appears.
            if (!_internetConnectivity.DoIHaveInternet)
            {
                await ShowInternetWarning();
            }
        }
    }
}
