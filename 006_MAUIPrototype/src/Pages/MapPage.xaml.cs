/*
 * Runs a map screen that lists nearby retailers and shows them as pins, with a search box, a GPS
 * re-centre button, an open-now toggle, a game filter popup, a retailer detail panel and an image
 * carousel. The constructor routes button taps and search completion to async handlers and
 * subscribes to carousel messages. OnAppearing fetches the device position, binds the shared
 * display model, and then either restores a filtered view or lists retailers around the user. A
 * search trims the text, tries it as an address for which IsPositionInOregon returns true, and
 * otherwise falls back to matching retailer names. The display model updates the list and pins,
 * while this page moves the visible map region itself.
 */
using CommunityToolkit.Mvvm.Messaging;
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.ViewModel;
using MAUIPrototype.Views;
using MAUIPrototype.Views.Games;
using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Maps;

namespace MAUIPrototype.Pages;

public partial class MapPage : ContentPage
{
    private readonly IRetailerService _retailerService;
    private readonly IMapService _mapService;
    private readonly IGameService _gameService;
    private readonly IExternalBrowser _externalBrowser;
    private readonly ILogger _logger;
    /// <summary>
    /// Shown by GoToRetailer when matching by retailer name moves the map nowhere.
    /// </summary>
    private const string NoResultsMsg = "No results found. Try using different keywords.";

    /// <summary>
    /// Shown by OnAppearing when a filtered view leaves RetailerListSource empty.
    /// </summary>
    private const string NoResultsFilterMsg =
        "No retailers found with the selected game near your current location. Try a different game or search area.";

    /// <summary>
    /// Image names for the GPS button: ShowGpsIcon picks the filled one when the map follows the
    /// device position and the open one after a text search.
    /// </summary>
    public const string GpsFillImage = "locator_active";
    private const string GpsOpenImage = "locator";

    private MapPageDisplayModel _pageVM { get; set; }
    /// <summary>
    /// True only while OpenFilterPopup is running.
    /// </summary>
    private bool _openingFilter;

    private void ShowGpsIcon(bool isActive)
    {
        gpsButton.Source = isActive ? GpsFillImage : GpsOpenImage;
    }

    /// <summary>
    /// Lower-case place names that AutoConvertSearchName suffixes with ", OR"; matching ignores
    /// case and surrounding spaces.
    /// </summary>
    private readonly string[] _forceAppendOregon = { "salem", "pendleton" };

    public MapPage(IMapService mapService, IGameService gameService, MapPageDisplayModel dispayModel,  IExternalBrowser externalBrowser, ILogger logger)
    {
        InitializeComponent();
        retailerList.ItemTemplate = CreateRetailerItemTemplate();
        // The retailer service is read from the running App instance, so this cast assumes
        // Application.Current is an App.
        _retailerService = ((App)Application.Current).RetailerService;
        _mapService = mapService;
        _gameService = gameService;
        _externalBrowser = externalBrowser;
        _pageVM = dispayModel;
        _logger = logger;

	// The search button tap and the keyboard Completed event both run OnBeginSearch.
	TapGestureRecognizer searchButtonTapGestureRecognizer = new ();
 	searchButtonTapGestureRecognizer.Tapped += async (s, e) =>
	{
		await OnBeginSearch(s);
	};
	searchButton.GestureRecognizers.Add(searchButtonTapGestureRecognizer);

    	searchText.Completed += async (s, e) =>
	{
		await OnBeginSearch(s);
	};

    	TapGestureRecognizer gpsTapGestureRecognizer = new();
        gpsTapGestureRecognizer.Tapped += async (s, e) =>
		{
			await GpsButton_Clicked(s);
		};
        gpsButton.GestureRecognizers.Add(gpsTapGestureRecognizer);

        // Each carousel message carries an image URL list and the index of the tapped image, which
        // are passed straight to ShowRetailerImageCarousel.
        WeakReferenceMessenger.Default.Register<CarouselImageMessage>(this, (sender, args) =>
        {
            var data = args.Value;
            ShowRetailerImageCarousel(data.Item1, data.Item2);

        });
    }

    protected override async void OnAppearing()
    {
        // The position and a one-mile span are stored before the page binds to the display model,
        // so bindings see them on first read.
        _pageVM.CurrentMapLocation = await _mapService.GetCurrentPositionAsync();
        _pageVM.CurrentMapSpan = MapSpan.FromCenterAndRadius(_pageVM.CurrentMapLocation, Distance.FromMiles(1));

        base.OnAppearing();
        BindingContext = _pageVM;

        ShowGpsIcon(true);
        retailerImageCarousel.IsVisible = false;

        searchText.Text = string.Empty;

        if (_pageVM.IsFiltered)
        {
            // A cached location wins over the device position when present.
            var setLocation = _pageVM.CachedLocation ?? _pageVM.CurrentMapLocation;

            // The map move and the pin refresh are queued to the main thread.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                map.MoveToRegion(MapSpan.FromCenterAndRadius(new Location(setLocation.Latitude, setLocation.Longitude),
                    Distance.FromMiles(1.00)));
                _pageVM.UpdateRetailersAndPinsNearPoint(setLocation);
            });

            // An empty filtered list raises an alert and sends a tracking event that names the
            // active game filter.
            if (_pageVM.RetailerListSource.Count() == 0)
            {
                await DisplayAlert("No Results", NoResultsFilterMsg, "OK");
                EventTracker.SendActivityEvent("No Results Game Filter", "NoResult", _pageVM.GameFilterText);
            }
        }
        else
        {
            map.MoveToRegion(_pageVM.CurrentMapSpan);
            // The unfiltered path calls UpdateRetailersNearPoint, not the variant that also
            // updates pins.
            _pageVM.UpdateRetailersNearPoint(_pageVM.CurrentMapLocation);
        }

        // The bottom sheet opens at 0.33 on both paths.
        retailerSheet.Show(0.33);
    }

    private void Pin_MarkerClicked(object? sender, PinClickedEventArgs e)
    {
        var pin = (Pin?)sender;
        // Pins are matched to list items by comparing the label with RetailerName, and the first
        // match wins when names repeat.
        var item = _pageVM.RetailerListSource.FirstOrDefault(r => r.RetailerName == pin.Label);

        // A pin with no matching list item is ignored.
        if (retailerDrawer is null || item is null)
        {
            return;
        }

        SelectIndividualRetailer(item);
    }
    
    public MapSpan GetMapVisibleRegion()
    {
        return map.VisibleRegion;
    }

    public void ShowRetailerDetailsOnMap(Retailer retailer)
    {
        // Zooms to a half-mile radius around the retailer before the display model shows that
        // retailer.
        var mapSpan = MapSpan.FromCenterAndRadius(
            new Location(retailer.Latitude, retailer.Longitude), Distance.FromMiles(0.5));

        map.MoveToRegion(mapSpan);
        _pageVM.ShowIndividualRetailer(retailer);
    }

    private bool TryToMoveToRetailerByName(string searchingFor, Location currentPosition)
    {
        // The `as` cast gives null when the result is not a List<Retailer>; that case returns
        // false without clearing the name filter, whereas an empty list clears it first.
        var resultsAsRetailerList = _pageVM.FindRetailersByName(searchingFor, currentPosition) as List<Retailer>;

        if (resultsAsRetailerList is null)
        {
            return false; // hard fail
        }

        if (!resultsAsRetailerList.Any())
        {
            _pageVM.FlushFilteredByNameList();
            return false;
        }

        // The map zooms to the closest match using the returned radius in miles, and a null radius
        // counts as failure.
        var (resultRetailer, radius) = _pageVM.GetClosestRetailerAndRadius(currentPosition);

        if (radius is null)
        {
            return false;
        }

        map.MoveToRegion(MapSpan.FromCenterAndRadius(new Location(resultRetailer.Latitude, resultRetailer.Longitude),
            Distance.FromMiles(radius.Value)));

        return true;
    }

    private void SearchAreaButton_Clicked(object sender, EventArgs e)
    {
        // Recentres on the visible centre with a one-mile radius and refreshes retailers there;
        // nothing happens when the centre is null.
        var center = map.VisibleRegion.Center;
        if (center != null)
        {
            var mapSpan = MapSpan.FromCenterAndRadius(center, Distance.FromMiles(1.00));
            map.MoveToRegion(mapSpan);
            _pageVM.UpdateRetailersAndPinsNearPoint(
                new Location(mapSpan.Center.Latitude, mapSpan.Center.Longitude));
        }
    }

    private async Task GpsButton_Clicked(object o)
    {
        ShowGpsIcon(true);
        searchText.Text = string.Empty;
        _pageVM.FlushFilteredByNameList();
        // Clearing the text and the name filter comes before the position fetch, so the refresh
        // below is not narrowed by an earlier search.
        var position = await _mapService.GetCurrentPositionAsync(true);

        var mapSpan = MapSpan.FromCenterAndRadius(new Location(position.Latitude, position.Longitude),
            Distance.FromMiles(0.5));
        map.MoveToRegion(mapSpan);
        _pageVM.UpdateRetailersAndPinsNearPoint(position);


    }

    private async Task OnBeginSearch(object o)
    {
        // The open icon is set first, since the map will no longer follow the device.
        ShowGpsIcon(false);
        var searchingFor = searchText.Text;
        var currentPosition = await _mapService.GetCurrentPositionAsync();

        // Empty or whitespace-only text acts as a reset to the current position with a half-mile
        // span.
        if (string.IsNullOrWhiteSpace(searchingFor))
        {
            _pageVM.FlushFilteredByNameList();

            var mapSpan = MapSpan.FromCenterAndRadius(new Location(currentPosition.Latitude, currentPosition.Longitude),
                Distance.FromMiles(0.5));
            map.MoveToRegion(mapSpan);
            _pageVM.UpdateRetailersAndPinsNearPoint(currentPosition);
            return;
        }

        searchingFor = AutoConvertSearchName(searchingFor);

        // The address lookup is skipped when the retailer service reports the text as a custom
        // retailer; otherwise a successful geocode ends the search here.
        if (!_retailerService.IsStringACustomRetailer(searchingFor) && await MoveMapToSpecifiedPlaceAsync(searchingFor))
        {
            return;
        }

        _logger.LogInfo("No address found for " + searchingFor + " -- looking for retailer");
        await GoToRetailer(searchingFor, currentPosition);
    }

    private async Task<bool> MoveMapToSpecifiedPlaceAsync(string searchingFor)
    {
        try
        {
            // Only the first geocoded position is used, and the radius returned by the retailer
            // refresh sizes the map span.
            var placeLocations = await _mapService.GetPositionsForAddressAsync(searchingFor);

            if (placeLocations.Any())
            {
                var firstPositionForAddress = placeLocations.FirstOrDefault();
                if (await _mapService.IsPositionInOregon(firstPositionForAddress))
                {
                    var radius = _pageVM.UpdateRetailersAndPinsNearPoint(firstPositionForAddress);

                    map.MoveToRegion(MapSpan.FromCenterAndRadius(
                        new Location(firstPositionForAddress.Latitude, firstPositionForAddress.Longitude),
                        Distance.FromMiles(radius)));
                    return true;
                }
                else
                {
                    _logger.LogWarning("Location found for: " + searchingFor + " not in Oregon");
                }
            }
            else
            {
                _logger.LogInfo("No location found for: " + searchingFor);
            }
        }
        catch (Exception x)
        {
            // Any exception is logged and treated as no place found, so OnBeginSearch falls back
            // to the retailer name search.
            _logger.LogException(x, nameof(MoveMapToSpecifiedPlaceAsync));
        }

        return false;
    }

    public async Task<bool> GoToRetailer(string retailerName, Location currentPosition)
    {
        _pageVM.FlushFilteredByNameList();

        if (!TryToMoveToRetailerByName(retailerName, currentPosition))
        {
            await DisplayAlert("Invalid location", NoResultsMsg, "OK");
            return false;
        }

        return true;
    }

    string AutoConvertSearchName(string input)
    {
        // Trim(' ') strips spaces only. For example, "  pendleton " becomes "pendleton" and then
        // "pendleton, OR", while "Portland" is returned unchanged.
        string result = input.Trim(' ');
        if (_forceAppendOregon.Contains(result.ToLower(ConfigurationHelper.CultureInfo)))
        {
            return result += ", OR";
        }

        return result;
    }

    public void OnOpenPressed(object sender, EventArgs args)
    {
        // Flips the open-now flag, then reapplies every filter to the list and the pins.
        _pageVM.OpenNowFilterOn = !_pageVM.OpenNowFilterOn;
        _pageVM.UpdateRetailersAndPinsFromFilter();
    }

    public void SelectIndividualRetailer(RetailerListDisplayModel retailer)
    {
        // Swaps the list for the detail panel and binds a fresh detail model built from the
        // retailer, its list item and the page model, before the map moves to the retailer.
        _pageVM.IsRetailerListVisible = false;
        _pageVM.IsRetailerDetailVisible = true;
        
        var detailViewModel = new RetailerDetailDisplayModel(retailer.Retailer,retailer,_pageVM);
        
        retailerDetails.BindingContext = detailViewModel;
        ShowRetailerDetailsOnMap(retailer.Retailer);
        retailerDetails.IsVisible = true;
    }

    public async void FilterButton_Clicked(object sender, EventArgs e)
    {
        try
        {
            await OpenFilterPopup();
        }
        catch (Exception x)
        {
            _logger.LogException(x, nameof(FilterButton_Clicked));
        }
    }

    private void CollectionView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Deselection and items of other types are ignored.
        if (e.CurrentSelection.FirstOrDefault() is not RetailerListDisplayModel retailer)
        {
            return;
        }

        SelectIndividualRetailer(retailer);
    }

    
    private async void DirectionsLogoTappedAsync(object o, EventArgs e)
    {
        // The sender is cast to a VerticalStackLayout bound to a list item, so any other sender
        // would throw here.
        var retailer = (RetailerListDisplayModel)((VerticalStackLayout)o).BindingContext;
        await _mapService.GoMapLocationAsync(retailer.Retailer.Latitude, retailer.Retailer.Longitude, retailer.Retailer.RetailerName);
    }

    private async void CallLogoTappedAsync(object o, EventArgs e)
    {
        var retailer = (RetailerListDisplayModel)((VerticalStackLayout)o).BindingContext;

        // Only the list item is null-checked here, whereas the website handler checks its Retailer
        // instead.
        if (retailer is null)
        {
            return;
        }

        await _externalBrowser.CallPhoneNumberAsync(retailer.Retailer.Phone);
    }

    private async void WebsiteLogoTappedAsync(object o, EventArgs e)
    {
        var retailer = (RetailerListDisplayModel)((VerticalStackLayout)o).BindingContext;

        if (retailer.Retailer is null)
        {
            return;
        }

        await _externalBrowser.OpenPageAsync(retailer.Retailer.Website);
    }

    public async Task OpenFilterPopup()
    {
        // Guards against a second tap stacking another modal while the first is still being built.
        // The flag is cleared in the finally block, even when an await below throws.
        if (_openingFilter)
        {
            return;
        }
        _openingFilter = true;
        try
        {
            // The default position is used when there is no visible region, and the region's
            // centre otherwise. That location is reverse-geocoded to text for the filter model.
            Location location = _mapService.GetDefaultPosition();
            MapSpan? currentMapSpan = GetMapVisibleRegion();

            if (currentMapSpan != null)
            {
                location = new Location(currentMapSpan.Center.Latitude, currentMapSpan.Center.Longitude);
            }

            string positionText = await _mapService.GetAddressFromPositions(location);
            var retailers = _pageVM.RetailerListSource;
            // The filter view model is created once and then reused on later openings.
            if (_pageVM.FilterViewModel == null)
            {
                _pageVM.FilterViewModel = new FilterViewModel();
            }

            _pageVM.SetFilterModel(retailers, positionText, location);

            // The view receives this page's Navigation and the page itself, but it is pushed
            // through Shell.Current.Navigation.
            var filterView = new Views.Games.GamesFilterView(Navigation, _pageVM.FilterViewModel, _gameService, this);
            await Shell.Current.Navigation.PushModalAsync(filterView);
        }
        finally
        {
            _openingFilter = false;
        }
    }

    public void ShowRetailerImageCarousel(List<string> imageUrls, int clickedImageIndex)
    {
        // As Images Height and Width are necessary for applying Animation to show images so set it
        var retailerImageViewModel = new RetailerImageViewDisplayModel(imageUrls, clickedImageIndex);
        
        // For a 800×400 screen the image is 800/2+50 = 450 high and 400-65 = 335 wide.
        retailerImageViewModel.ImageHeight = App.DisplayScreenHeight / 2 + 50;
        retailerImageViewModel.ImageWidth = App.DisplayScreenWidth - 65;

        retailerImageCarousel.BindingContext = retailerImageViewModel;
        retailerImageCarousel.IsVisible = true;
    }

    // change screens
    private void TapGestureRecognizer_Tapped(object sender,
        EventArgs e)
    {
        // Only a Grid whose BindingContext is a retailer list item opens the detail panel.
        if (sender is not Grid {BindingContext: RetailerListDisplayModel retailer})
        {
            return;
        }

        SelectIndividualRetailer(retailer);
    }
}
