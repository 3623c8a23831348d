/*
 * Lets the user choose a game type tab (video, jackpot or scratch), search that tab's games by
 * name, and pick one game whose retailer filter is handed to the map. The constructor builds the
 * layout and fills three cached lists, each with its "any" item at the top. A tab tap goes through
 * ToggleListByGameType, which updates the view model's tab, the header buttons and the list via
 * SetTabData. Selecting a list item makes AddSelectedGames build a filter with
 * GetGameSpecificFilter and add it to the view model. The bottom button and Remove Filters then
 * update the shared MapPageDisplayModel and close the page.
 */
using m = MAUIPrototype.Model;
using cc = MAUIPrototype.Controls.LegacyControls;
using vm = MAUIPrototype.ViewModel;
using mm = MAUIPrototype.Model.GamesModels;
using CommunityToolkit.Maui.Core.Platform;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics.Text;
using MAUIPrototype.Controls;
using MAUIPrototype.Pages;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.GamesModels;
using CommunityToolkit.Maui.Extensions;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Helpers;
namespace MAUIPrototype.Views.Games;

public class GamesFilterView : TrackContentPage
{
#pragma warning disable CA1416
	SearchBar _searchBar;
	cc.FilterSelectButton _videoButton, _jackpotButton, _scratchButton;
	/// <summary>
	/// Full list of the current tab, kept so each search filters the whole tab rather than an
	/// already searched ItemsSource; while it is null, typing changes nothing.
	/// </summary>
	IEnumerable<IGameConfigItem> UnSearchedList;
	/// <summary>
	/// Builds a new list on every access, in the order video, jackpot, scratch; used to look up
	/// buttons and the selected tab by TabName.
	/// </summary>
	List<cc.FilterSelectButton> _filterToolbar => [_videoButton, _jackpotButton, _scratchButton];
	Button _filterTotal;
	/// <summary>
	/// Shared view model holding the selected game, tab and added filters; it is also the binding
	/// context of the search bar and the total button.
	/// </summary>
	vm.FilterViewModel vm;
	INavigation _navigation;
	CollectionView _gamesList;

	IGameService _gameService;

	/// <summary>
	/// Filled once by CreateGameLists and given to the CollectionView as is, so the "any" item
	/// inserted there is what appears first in each tab.
	/// </summary>
	List<DrawGameConfigItem> _jackpotCache;
	List<ScratchGameConfigItem> _scratchCache;
	List<VideoLotteryGameConfigItem> _videoCache;

	//All
	public static DrawGameConfigItem _anyDrawGameItem => MAUIPrototype.Services.GameService.AnyDrawGameItem;
	public static ScratchGameConfigItem _anyScratchGameItem => MAUIPrototype.Services.GameService.AnyScratchGameItem;
	public static VideoLotteryGameConfigItem _anyVideoGameItem => MAUIPrototype.Services.GameService.AnyVideoGameItem;
	public static DrawGameConfigItem _kenoGameItem => MAUIPrototype.Services.GameService.KenoGameItem;


	public GamesFilterView(INavigation navigation, MAUIPrototype.ViewModel.FilterViewModel viewModel, IGameService gameService, MapPage retailerMap) : base("GamesFilterView")
	{
		_navigation = navigation;
		_gameService = gameService;

		if (viewModel is not null)
		{
			vm = viewModel;
		}

		// hide the soft keyboard if the page is tapped
		this.HideSoftInputOnTapped = true;

		// Only used as the top margin of the back row.
		int defaultHeight = 15;

		// Back button
		Grid backgrind = new Grid()
		{
			ColumnDefinitions = new ColumnDefinitionCollection
			{
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Star)
			},
			HorizontalOptions = LayoutOptions.Fill,
			Margin = new Thickness(15, defaultHeight, 15, 15),
			RowDefinitions = new RowDefinitionCollection
			{
				new RowDefinition
				{
					Height = GridLength.Auto
				}
			}
		};

        Image chevronImage = new Image
        {
            Source = "chevron_left_blue.png",
            HeightRequest = 10,
            WidthRequest = 10,
        };

        CustomFontLabel backLabel = new CustomFontLabel
        {
            Text = "Back",
            FontSize = 18,
            TextColor = Colors.CornflowerBlue,
        };

        TapGestureRecognizer backTapGestureRecognizer = new TapGestureRecognizer();
		// Pops the page without animation behind a loading overlay; it does not touch the map's
		// filter state.
		backTapGestureRecognizer.Tapped += async (s, e) =>
		{
            await TrackContentPage.ShowLoadingOverlayAsync("Loading...", async () =>
            {
                return await Shell.Current.Navigation.PopAsync(false);
            });
		};

		StackLayout backbutton = new StackLayout
		{
			Children = { chevronImage, backLabel },
			Orientation = StackOrientation.Horizontal,
			Margin = 0,
			HorizontalOptions = LayoutOptions.Start
		};

		backbutton.GestureRecognizers.Add(backTapGestureRecognizer);



		TappableCustomFontLabel removeFilters = new TappableCustomFontLabel(
            fontSize: 12,
			textColor: null,
            onTapped: () => ClearFilters())
        {
            Text = "Remove Filters",
            TextColor = Colors.IndianRed,
            FontSize = 18,
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.End
        };

		backgrind.Add(backbutton, 0, 0);
		backgrind.Add(removeFilters, 1, 0);

		_searchBar = new SearchBar
		{
			FontSize = 14,
			Margin = new Thickness(0, 0, 20, 0),
			IsVisible = false,
			HorizontalOptions = LayoutOptions.Start,
			VerticalTextAlignment = TextAlignment.Center
		};
		// Every keystroke reruns the name search against UnSearchedList.
		_searchBar.TextChanged += OnTextChanged;
		_searchBar.SearchButtonPressed += async (s, e) =>
		{
			await _searchBar.HideKeyboardAsync();
		};
		_searchBar.SetBinding(SearchBar.PlaceholderProperty, "SearchPlaceHolder", BindingMode.Default);

		// VL_Button
		_videoButton = new cc.FilterSelectButton("Video", TabName.Video, false);
		TapGestureRecognizer tap = new TapGestureRecognizer();
		// All three tab buttons route here with the tapped button as sender, so the tab's "any"
		// item is selected and its filter added.
		tap.Tapped += (s, e) =>
		{
                ToggleListByGameType(s, true);
		};
		_videoButton.GestureRecognizers.Add(tap);

		// J_Button
		_jackpotButton = new cc.FilterSelectButton("Jackpot", TabName.Jackpot, false);
		TapGestureRecognizer tap2 = new TapGestureRecognizer();
		tap2.Tapped += (s, e) =>
		{
			ToggleListByGameType(s, true);
		};
		_jackpotButton.GestureRecognizers.Add(tap2);

		// TSI_Button
		_scratchButton = new cc.FilterSelectButton("Scratch-its", TabName.Scratch, false);
		TapGestureRecognizer tap3 = new TapGestureRecognizer();
		tap3.Tapped += (s, e) =>
		{
			ToggleListByGameType(s, true);
		};
		_scratchButton.GestureRecognizers.Add(tap3);

		// Game filter toolbar stack layout
		StackLayout filterToolbar = new StackLayout
		{
			Children = { _videoButton, _jackpotButton, _scratchButton },
			Orientation = StackOrientation.Horizontal,
			HorizontalOptions = LayoutOptions.Center,
		};

		Grid labelStack = new Grid()
		{
			Margin = new Thickness(20, 5),
			HorizontalOptions = LayoutOptions.Center,
			RowDefinitions =
			{
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            },
		};

		labelStack.Add(new CustomFontLabel(30, false) { Text = "GAMES", HorizontalTextAlignment = TextAlignment.Center }, 0, 0);
		labelStack.Add(new CustomFontLabel(14) { Text = "near " + vm.LocationString, HorizontalTextAlignment = TextAlignment.Center }, 0, 1);
		labelStack.Add(filterToolbar, 0, 2);
		labelStack.Add(_searchBar, 0, 3);

		_gamesList = new CollectionView
		{
			SelectionMode = SelectionMode.Single,
			VerticalScrollBarVisibility = ScrollBarVisibility.Always,
			Margin = new Thickness(30, 0, 30, 0),
		};
		// Also fires when SetTabData or OnAppearing set SelectedItem in code, so a default or
		// restored selection adds its filter too; setting it to null is ignored by
		// AddSelectedGames.
		_gamesList.SelectionChanged += (a, s) =>
		{
			AddSelectedGames();
		};

		_gamesList.ItemTemplate = new DataTemplate(() =>
		{
			GameFilterGameView GameSelection = new GameFilterGameView();
			return GameSelection;
		});
		_gamesList.EmptyView = new StackLayout
		{
			Children = { new CustomFontLabel() { Text = "No games found", FontSize = 16 } },
			Padding = 10,
			HorizontalOptions = LayoutOptions.Center
		};

		// Must run before OnAppearing toggles a tab, because SetTabData reads the caches it fills.
		CreateGameLists();

		_filterTotal = new Button()
		{
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.End,
			CornerRadius = 0
		};
		_filterTotal.Clicked += async (s, e) =>
		{
			//Filter game results from existing search results
			await SendFilterToMap();
		};

		// These bindings resolve against vm, assigned as binding context just below.
		_filterTotal.SetBinding(Button.TextProperty, "ButtonText", BindingMode.Default);
		_filterTotal.SetBinding(VisualElement.IsEnabledProperty, "HasResults", BindingMode.Default);
		_filterTotal.SetBinding(VisualElement.BackgroundColorProperty, "BackgroundColor", BindingMode.Default);
		_filterTotal.SetBinding(Button.TextColorProperty, "TextColor", BindingMode.Default);

		_filterTotal.BindingContext = vm;
		_searchBar.BindingContext = vm;

		int topMargin = 0;

		// Rows are back row, header, game list and total button; the star row lets the list take
		// the remaining height.
		Grid ContentGrid = new Grid()
		{
			RowDefinitions =
				{
					new RowDefinition(){ Height = GridLength.Auto },
					new RowDefinition(){ Height = GridLength.Auto },
					new RowDefinition(){ Height = GridLength.Star },
					new RowDefinition(){ Height = GridLength.Auto },
				},
			Padding = new Thickness(0, topMargin, 0, 0),
			Margin = new Thickness(0)
		};


		ContentGrid.Add(backgrind, 0, 0);
		ContentGrid.Add(labelStack, 0, 1);
		ContentGrid.Add(_gamesList, 0, 2);
		ContentGrid.Add(_filterTotal, 0, 3);

		Content = ContentGrid;
	}

	public async Task ClearFilters()
	{
        // If no MapPageDisplayModel can be resolved, the method returns and the page stays open.
        MapPageDisplayModel viewModel = ServiceHelper.GetService<MapPageDisplayModel>();
		if (viewModel == null)
			return;

        // Unset game filter state
        viewModel.GameFilterOn = false;
        viewModel.GameFilterText = "Filter By Game";

		// Clear filters and notify changes
        await viewModel.ClearFilters();
        // Marking the change after the awaited clear lets the map see the cleared state when it
        // reapplies filters.
        viewModel.MarkFiltersChanged();


        await TrackContentPage.ShowLoadingOverlayAsync("Loading...", async () =>
        {
            // Unlike the back button and SendFilterToMap, this closes the page through the
            // helper's modal pop on the injected navigation.
            await PageNavigationHelper.SafePopModalAsync(_navigation, this, animated: false);
        });
    }

	void CreateGameLists()
	{
		// The scratch lists are requested from the service only when the active list is null or
		// empty, before it is read below.
		if (_gameService.ActiveScratchGamesList == null || _gameService.ActiveScratchGamesList.Count == 0)
		{
			_gameService.GetFilteredScratchGamesLists();
		}
		// Draw games keep the service order, while scratch and video games are sorted by name.
		_jackpotCache = _gameService.DrawGameConfigs
			.ToList();
		_scratchCache = _gameService.ActiveScratchGamesList
			.Select(x => x._gameConfig)
			.OrderBy(x => x.Name) // Sort scratch games in list alphabetically
			.ToList();
		_videoCache = _gameService.VideoGameConfigs
			.OrderBy(x => x.Name) // Sort video games in list alphabetically
			.ToList();

		foreach (var jGame in _jackpotCache)
		{
			// Draw game images are always replaced with a name-derived file, whereas video and
			// scratch games keep their own image and only get a default when it is empty.
			jGame.BurstImage = GetDrawImages(jGame);
		}

		foreach (var video in _videoCache)
		{
			if (string.IsNullOrEmpty(video.BurstImage))
			{
				video.BurstImage = "vllogo_square.jpg";
			}
		}

		foreach (var scratch in _scratchCache)
		{
			if (string.IsNullOrEmpty(scratch.BurstImage))
			{
                scratch.BurstImage = "silogo_square.jpg";
            }
		}

		//Insert "All" at the beginning of the list
		_jackpotCache.Insert(0, _anyDrawGameItem);
		_jackpotCache.Insert(1, _kenoGameItem);
		_scratchCache.Insert(0, _anyScratchGameItem);
		_videoCache.Insert(0, _anyVideoGameItem);
	}

	private void OnTextChanged(object sender, TextChangedEventArgs e)
	{
		GetSearchResults(e.NewTextValue);
	}

	public void GetSearchResults(string queryString)
	{
		// A null query becomes "", which every name contains, so clearing the box restores the
		// full tab; "KENO" becomes "keno" and matches a game named "Keno".
		var lowerCaseQuery = queryString?.ToLower() ?? "";
		if (UnSearchedList is not null)
		{
			_gamesList.ItemsSource = UnSearchedList
				.Where(x => x.Name.ToLowerInvariant().Contains(lowerCaseQuery))
				.ToList();
		}
	}

	/// <summary>
	/// Returns a function that narrows a retailer sequence for the chosen tab and game; a game
	/// whose type does not match the tab, or an unknown tab, yields the identity function.
	/// Game-specific scratch and video filters call ToList, so they run when the function is
	/// invoked, while the "any" filters stay lazy.
	/// </summary>
	public static Func<IEnumerable<m.DisplayModels.RetailerListDisplayModel>, IEnumerable<m.DisplayModels.RetailerListDisplayModel>> GetGameSpecificFilter(m.TabName name, IGameConfigItem game)
	{
		switch (name)
		{
			case TabName.Scratch:
				// Check game type
				if (game is not ScratchGameConfigItem gca)
				{
					return x => x;
				}
				// Example: a retailer instant game with Number 1234 matches a scratch config whose
				// GameId is "1234", as the number is compared as text.
				if (game.Name == _anyScratchGameItem.Name)
				{
					// any scratch game
					return x => x.Where(
						x1 => x1.Retailer.InstantGames != null &&
						x1.Retailer.InstantGames.Count() > 0
					);
				}

				// Common scratch filter
				return x => x.Where(
					x1 => x1.Retailer.InstantGames != null &&
					x1.Retailer.InstantGames.Any(x3 => x3.Number.ToString() == gca.GameId)
                ).ToList();


            case TabName.Video:
				// Check game type
				if (game is not VideoLotteryGameConfigItem vlc)
				{
                    return x => x;
				}
				// Specific video matches strip apostrophes from the retailer's game name and then
				// compare it with the config name exactly, including case.
				if (game.Name == _anyVideoGameItem.Name)
				{
					// any video game
					return x => x.Where(
						x1 => x1.Retailer.VideoGames != null &&
						x1.Retailer.VideoGames.Count() > 0
					);
				}

				// Common video filter
				return x => x.Where(
					x1 => x1.Retailer.VideoGames != null &&
					x1.Retailer.VideoGames.Any(x2 => x2.Name.Replace("'", "") == vlc.Name)
                ).ToList();


            case TabName.Jackpot:
				// Check game type
				if (game is not DrawGameConfigItem gc)
				{
					return x => x;
				}

				// "Any" keeps retailers selling draw games or Keno, "Keno" keeps Keno sellers
				// only, and any other draw game keeps every retailer that sells draw games, not
				// just that game.
				if (game.Name == _anyDrawGameItem.Name)
				{
					// any draw game
					return x => x.Where(
						x1 => x1.Retailer.SellsDrawGames ||
						x1.Retailer.SellsKeno
					);
				}
				else if (game.Name == "Keno") // Filter for stores selling Keno
				{
					return x => x.Where(x1 => x1.Retailer.SellsKeno);
				}

				// Common draw filter
				return x => x.Where(
					x1 => x1.Retailer.SellsDrawGames
                );


			default:
				return x => x;
		}
	}

	/// <summary>
	/// Does not pass the filter itself; the filter was already added to vm on selection, and this
	/// only flags the map model and closes the page.
	/// </summary>
	async Task SendFilterToMap()
	{
		// Prepare map for incoming selection
		MapPageDisplayModel viewModel = ServiceHelper.GetService<MapPageDisplayModel>();
		if (viewModel == null)
			return;

		viewModel.IsFiltered = true;
			
		viewModel.GameFilterOn = true;
		// The label text comes from vm.FilterName, so it reflects whatever the view model derived
		// from the last selection.
		viewModel.GameFilterText = "Game Filters - " + vm.FilterName;
		viewModel.MarkFiltersChanged();
            
		await TrackContentPage.ShowLoadingOverlayAsync("Loading...", async () =>
		{
			return await Shell.Current.Navigation.PopAsync(false);
		});
	}

	private void AddSelectedGames()
	{
        if (_gamesList.SelectedItem is not IGameConfigItem game)
            return;

        // The tab is read from the button marked selected, which ToggleListByGameType updates
        // before it sets any selection, so the filter matches the tab shown.
        vm.SelectedGame = game;
        // Get current tab
        TabName name = _filterToolbar.Where(x => x.IsSelected).FirstOrDefault().Name;
        // Get config-based filter
        vm.AddFilter(GetGameSpecificFilter(name, game));
	}

	void UpdateHeaderByName(TabName name)
	{
		// Deselects every other button, then selects the first button carrying the given name.
		foreach (cc.FilterSelectButton button in _filterToolbar.Where(x => x.Name != name))
		{
			button.ToggleSelected(false);
		}
		_filterToolbar.Where(x => x.Name == name).First().ToggleSelected(true);
	}

	public string GetDrawImages(DrawGameConfigItem game)
	{
		// Example: a game named "Daily Draw" gives "dailydraw_burst.jpg"; only spaces are removed
		// and case is lowered with the current culture.
		return $"{game.Name.ToLower().Replace(" ", "")}_burst.jpg";

	}

	public void ToggleListByGameType(object sender, bool selectDefaultItem = true)
	{
		var button = sender as cc.FilterSelectButton;
		vm.SetTab(button.Name);
		// The header is updated before SetTabData, because selecting the default item calls
		// AddSelectedGames, which reads the selected button.
		UpdateHeaderByName(button.Name);
		switch (button.Name)
		{

			case TabName.Jackpot:
				SetTabData(_jackpotCache, _anyDrawGameItem, selectDefaultItem);
				break;

			case TabName.Scratch:
				SetTabData(_scratchCache, _anyScratchGameItem, selectDefaultItem);
                break;

			case TabName.Video:
				SetTabData(_videoCache, _anyVideoGameItem, selectDefaultItem);
                break;

			// Keno has no tab button; it appears inside the jackpot list instead, so nothing
			// changes here.
			case TabName.Keno:
				break;

			default:
				break;
		}
	}

	protected void SetTabData(IEnumerable<IGameConfigItem> listCache, IGameConfigItem selectedItem, bool selectDefaultItem)
	{
		// Clearing the selection first makes the later SelectedItem assignment a real change, so
		// it fires SelectionChanged again even when the same "any" item was already selected.
		_gamesList.SelectedItem = null;
		_gamesList.ItemsSource = listCache;
		UnSearchedList = listCache;
		// The search bar stays hidden until the first tab is set; its text is not cleared, so an
		// old query is only applied to the new list on the next text change.
		_searchBar.IsVisible = true;
		if (selectDefaultItem)
			_gamesList.SelectedItem = selectedItem;

	}

	protected override void OnAppearing()
	{
		// When a game was chosen earlier, the saved tab is restored without a default item, then
		// the saved game is scrolled to and reselected, which fires SelectionChanged and re-adds
		// its filter.
		if (vm.SelectedGame is not null)
		{
            cc.FilterSelectButton button = _filterToolbar
                .Where(x => x.Name == vm.GameTab)
                .FirstOrDefault();
			if (button is not null)
			{
                ToggleListByGameType(button, false);
                _gamesList.ScrollTo(vm.SelectedGame, position: ScrollToPosition.MakeVisible, animate: false);
                _gamesList.SelectedItem = vm.SelectedGame;
			}
		}
		else
            ToggleListByGameType(_videoButton, true);
        base.OnAppearing();
	}
}
#pragma warning restore CA1416
