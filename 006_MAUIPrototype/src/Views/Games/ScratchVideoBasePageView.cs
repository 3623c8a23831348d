/*
 * Builds the shared header for a games list: hide and show buttons, a "Sort By" picker in a
 * tappable border, an activity indicator, and a price-filter row that is added only for
 * "Scratch-It". A change in the picker calls the virtual SortByIndex, which does nothing here, so
 * derived views supply the sorting. The constructor fills TopLayout but never assigns it to
 * Content, so derived views must place it themselves. Derived views also use ShowDefaultFavorites
 * and RemoveEmptyFavoritesLabel to swap the list's EmptyView, and SetUpPriceFilters to connect
 * price taps to a sort callback.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.CustomRenderers;
using MAUIPrototype.Enums;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages;

namespace MAUIPrototype.Views.Games
{
    public class ScratchVideoBasePageView<T> : ContentView
        where T : IGameDisplayModel
    {
        /// <summary>
        /// The constructor stores these services and they are not used again in this class, so they
        /// are held for derived views.
        /// </summary>
        protected readonly ILogger Logger;
        protected readonly IExternalBrowser ExternalBrowser;
        protected readonly IFavoritesService FavoritesService;
        protected readonly IPersistenceService PersistenceService;

        protected Label DisplayLabel;
        protected CollectionView GamesListView;
        protected CustomFontLabel NoFavoritesLabel { get; set; }

        protected readonly GamesPage MyParent;
        protected readonly CustomPicker CustomPicker;
        protected readonly Grid TopLayout;
        protected readonly GeneralLotteryButton _hideFilterButton;
        protected readonly GeneralLotteryButton _showFilterButton;
        protected readonly StackLayout FilterStack;
        protected readonly ActivityIndicator ActivityIndicator;
        protected readonly ScratchPriceFilterView _scratchPriceFilterView;

        private readonly Image _dropdownLogo;
        private readonly string _gameTypeName;
        private readonly SortByDisplay<T>[] _sortByOptions;

        public ScratchVideoBasePageView(
            ILogger logger,
            IExternalBrowser externalBrowser,
            IPersistenceService persistenceService,
            IFavoritesService favoritesService,
            GamesPage parent,
            SortByDisplay<T>[] sortOptions,
            string gameTypeName)
        {
            Logger = logger;
            ExternalBrowser = externalBrowser;
            MyParent = parent;
            _sortByOptions = sortOptions;
            _gameTypeName = gameTypeName;
            FavoritesService = favoritesService;
            PersistenceService = persistenceService;

            ActivityIndicator = new ActivityIndicator { IsVisible = false };
            BackgroundColor = ResourceHelper.BackgroundColor;
            GamesListView = new CollectionView();
            // SelectedIndex is set to 0 before the SelectedIndexChanged handler is attached
            // further down, so building the picker does not call SortByIndex.
            CustomPicker = new CustomPicker
            {
                ItemsSource = sortOptions.Select(a => a.Name).ToList(),
                HorizontalOptions = LayoutOptions.Fill,
                SelectedIndex = 0,
                BackgroundColor = Colors.White,
                Margin = new Thickness(5, 2, 0, 2),
                FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16)
            };
            _dropdownLogo = new Image
            {
                HorizontalOptions = LayoutOptions.End,
                Source = "down.png",
                HeightRequest = 18,
                WidthRequest = 18,
                Margin = new Thickness(2, 5, 5, 5)
            };

            var pickerGrid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };

            pickerGrid.Add(CustomPicker, column: 0);
            pickerGrid.Add(_dropdownLogo, column: 1);

            // wrap in a border so we get a decent rectangle
            var border = new Border
            {
                Content = pickerGrid,
                WidthRequest = App.DisplayScreenWidth - 50,
                Stroke = Colors.Black,
                Padding = new Thickness(5),
                Margin = new Thickness(20, 0, 20, 10)
            };

            // trap a single tap on the border
            var borderTap = new TapGestureRecognizer();
            // A tap anywhere in the border, including on the arrow image, focuses the picker so
            // its list opens.
            borderTap.Tapped += (s, e) =>
                // find the internal Picker and open it
                CustomPicker.Focus();
            border.GestureRecognizers.Add(borderTap);

            CustomPicker.SelectedIndexChanged += (s, e) => SortByIndex();

            DisplayLabel = new Label
            {
                Margin = new Thickness(20, 5),
                Text = "Sort By"
            };

            _hideFilterButton = new GeneralLotteryButton("Hide Filters & Sort —", ToggleFilters)
            {
                HorizontalOptions = LayoutOptions.Fill,
                Margin = new Thickness(20),
                FontSize = 13
            };

            _showFilterButton = new GeneralLotteryButton("Show Filters & Sort +", ToggleFilters)
            {
                HorizontalOptions = LayoutOptions.Fill,
                Margin = new Thickness(20),
                FontSize = 13,
                IsVisible = false
            };

            _scratchPriceFilterView = new ScratchPriceFilterView
            {
                IsVisible = false
            };

            // FilterStack starts visible, which matches the hide button being shown and the show
            // button hidden, so ToggleFilters starts from the shown state.
            FilterStack = new StackLayout()
            {
                Spacing = 3,
                Children = { DisplayLabel, border, ActivityIndicator }
            };

            // There are four auto-height rows: hide button, show button, optional price filters,
            // then FilterStack. Row 2 stays empty unless the price filter view is added.
            TopLayout = new Grid
            {
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
                }
            };

            TopLayout.Add(_hideFilterButton, column: 0, row: 0);
            TopLayout.Add(_showFilterButton, column: 0, row: 1);
            TopLayout.Add(FilterStack, column: 0, row: 3);
            // This assigns and then tests in one step: the price view becomes visible and is added
            // only when _gameTypeName is exactly "Scratch-It", a case-sensitive match. For "Video"
            // it stays hidden and is never added.
            if (_scratchPriceFilterView.IsVisible = _gameTypeName == "Scratch-It")
            {
                TopLayout.Add(_scratchPriceFilterView, column: 0, row: 2);
            }
        }

        /// <summary>
        /// Flips FilterStack and moves every other control to match. From the initial state, one
        /// call hides the filters and the price view and shows only "Show Filters &amp; Sort +".
        /// </summary>
        private void ToggleFilters()
        {
            FilterStack.IsVisible = !FilterStack.IsVisible;
            if (FilterStack.IsVisible)
            {
                // The type check is repeated here so that showing the filters again cannot reveal
                // the price view for non-"Scratch-It" games.
                _scratchPriceFilterView.IsVisible = _gameTypeName == "Scratch-It";
                _hideFilterButton.IsVisible = true;
                _showFilterButton.IsVisible = false;
            }
            else
            {
                _scratchPriceFilterView.IsVisible = false;
                _hideFilterButton.IsVisible = false;
                _showFilterButton.IsVisible = true;
            }
        }

        protected void ShowDefaultFavorites(Grid parentLayout)
        {
            if (parentLayout is null)
            {
                return;
            }

            // A new label is built unless the current one is already a child of parentLayout. This
            // method only sets it as the list's EmptyView and never adds it to parentLayout, so a
            // repeated call normally replaces the label.
            if(NoFavoritesLabel is null || !parentLayout.Children.Contains(NoFavoritesLabel))
            {
                NoFavoritesLabel = new CustomFontLabel(18, true)
                {
                    Text = "You don't currently have any favorited " + _gameTypeName + " games. Wherever you see a ♥️ throughout the app, you can tap it to add to your favorites. Then those games will show up here and in My Lottery.",
                    Margin = new Thickness(15, 5),
                    LineBreakMode = LineBreakMode.WordWrap
                };

                GamesListView.EmptyView = NoFavoritesLabel;
            }  
        }

        /// <summary>
        /// The grid is only checked for null. A null argument returns early and leaves the
        /// EmptyView in place.
        /// </summary>
        protected void RemoveEmptyFavoritesLabel(Grid stackLayout)
        {
            if (stackLayout is null)
            {
                return ;
            }

            GamesListView.EmptyView = null;
        }

        protected void SetUpPriceFilters(Action SortByMethod)
        {
            // This makes the price view visible whatever _gameTypeName is. Each call also adds
            // another recognizer to every button, so calling it twice runs SortByMethod twice per
            // tap.
            _scratchPriceFilterView.IsVisible = true;
            foreach (var filter in _scratchPriceFilterView.PriceFilterButtons)
            {
                var tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.Tapped += (s, e) =>
                {
                    // UpdateSelected runs before ToggleSelected, and the sort runs last so it sees
                    // the state both calls leave.
                    _scratchPriceFilterView.UpdateSelected(filter.Price);
                    filter.ToggleSelected();
                    SortByMethod();
                };

                filter.GestureRecognizers.Add(tapGestureRecognizer);
            }
        }

        protected virtual void SortByIndex()
        {
        }
    }
}
