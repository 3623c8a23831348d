/*
 * Drives a retailer map page. It ranks retailers by distance from a point and caches the nearest
 * 30, then runs that list through the open-now switch and an optional game filter delegate. The
 * result is published both as RetailerListSource and as RetailerPins. Name searches store their
 * matches, so GetClosestRetailerAndRadius can later rank those instead of every retailer. Both
 * list properties are plain auto-properties, so each updating method raises their change
 * notifications itself after replacing them. A flag plus a lock makes refresh requests that arrive
 * while a guarded refresh is running return at once instead of waiting.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Services;
using MAUIPrototype.ViewModel;
using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Maps;

namespace MAUIPrototype.Model.DisplayModels;

public partial class MapPageDisplayModel : BaseDisplayModel, INotifyPropertyChanged
{
    #region properties

    public ObservableCollection<RetailerListDisplayModel> RetailerListSource { get; set; }
    public ObservableCollection<RetailerPin> RetailerPins { get; set; }
    /// <summary>
    /// Set by each refresh. After a location or name refresh it is the nearest retailer before
    /// filters; after a filter refresh it is the first one that passed them.
    /// </summary>
    public RetailerListDisplayModel _topElementInList { get; set; } //holds the top element in the list

    //filter options
    public Style OpenButtonStyle => OpenNowFilterOn == false ? ResourceHelper.FilterButtonStyle : ResourceHelper.ActiveFilterButtonStyle;

    /// <summary>
    /// TogggleOpenNowFilter reads this on every refresh, but changing it does not rebuild the list
    /// by itself; the effect shows at the next refresh, such as UpdateRetailersAndPinsFromFilter.
    /// </summary>
    [ObservableProperty]
    bool openNowFilterOn;
    bool isGameFilterOn;
    /// <summary>
    /// Changing it also announces FilterButtonStyle, so the game filter button switches between the
    /// normal and active styles.
    /// </summary>
    public bool GameFilterOn
    {
        get => isGameFilterOn;
        set
        {
            isGameFilterOn = value;
            OnPropertyChanged("isGameFilterOn");
            OnPropertyChanged("FilterButtonStyle");
        }
    }
    public string GameFilterText { get; set; } = "Filter By Game";
    public Style FilterButtonStyle => GameFilterOn == false ? ResourceHelper.FilterButtonStyle : ResourceHelper.ActiveFilterButtonStyle;

    /// <summary>
    /// When its RetailerFilter delegate is set, ApplyRetailerFilters passes every refreshed list
    /// through it after the open-now step. Null means no game filter is applied.
    /// </summary>
    public FilterViewModel FilterViewModel { get; set; } //RetailerFilter Overrider

    public bool IsFiltered { get; set; }
    /// <summary>
    /// When a refresh point equals this, UpdateRetailersNearPoint returns CachedRadius without
    /// rebuilding anything. UpdateMapFromDetails sets it to null so that a new filter forces a
    /// rebuild.
    /// </summary>
    public Location CachedLocation { get; set; }
    public double CachedRadius { get; set; }
    public Retailer CurrentRetailerInDetailView { get; set; }
    /// <summary>
    /// Matches from the last FindRetailersByName, which GetClosestRetailerAndRadius ranks.
    /// FlushFilteredByNameList sets it to null.
    /// </summary>
    List<Retailer> _retailersWithSpecifiedName = new();
    /// <summary>
    /// It holds the unfiltered nearest list, so filters can be reapplied or switched off without
    /// recomputing distances.
    /// </summary>
    List<RetailerListDisplayModel> _cachedListSource = new(); //caches the most recent list of retailers to be used when filters are applied

    private readonly string[] _forceAppendOregon = ["salem", "pendleton"];

    [ObservableProperty]
    private Location currentMapLocation;

    [ObservableProperty]
    private MapSpan currentMapSpan;

    /// <summary>
    /// Half a mile. It is the fallback search radius when there are no retailers or no point, and
    /// half the radius of the starting map span.
    /// </summary>
    const double DefaultMapRadiusInMiles = 0.5;
    const string NoResultsMsg = "No results found. Try using different keywords.";
    const string NoResultsFilterMsg = "No retailers found with the selected game near your current location. Try a different game or search area.";

    private readonly IRetailerService _retailerService;
    private readonly IMapService _mapService;
    /// <summary>
    /// True for the duration of a guarded refresh. While it is set, UpdateRetailersAndPinsNearPoint
    /// and UpdateRetailersAndPinsFromFilter return without doing anything.
    /// </summary>
    private bool _retailerUpdateInProcess = false;

    bool isRetailerListVisible;
    public bool IsRetailerListVisible
    {
        get => isRetailerListVisible;
        set { isRetailerListVisible = value; OnPropertyChanged(nameof(IsRetailerListVisible)); }
    }

    bool isRetailerDetailVisible;
    public bool IsRetailerDetailVisible
    {
        get => isRetailerDetailVisible;
        set { isRetailerDetailVisible = value; OnPropertyChanged(nameof(IsRetailerDetailVisible)); }
    }

    private readonly object updateRetailersLock = new object();
    #endregion

    #region constructor
    public MapPageDisplayModel(IMapService mapService)
    {
        _mapService = mapService;
        _retailerService = TheApp.RetailerService;
        RetailerPins = [];

        //initialize position to be reset when the app starts
        currentMapLocation = mapService.GetDefaultPosition();
        // The radius is twice the default, so the first view covers a one-mile radius around the
        // default position.
        currentMapSpan = MapSpan.FromCenterAndRadius(currentMapLocation, Distance.FromMiles(DefaultMapRadiusInMiles * 2));

        IsRetailerListVisible = true;
    }
    #endregion

    #region helpers
    /// <summary>
    /// Updates the retailer pins and the retailer list based on the current position
    /// returns radius search
    /// </summary>
    /// <param name="point"></param>
    public double UpdateRetailersNearPoint(Location point)
    {
        // Same point as last time, so the stored radius is reused and the list and pins are left
        // untouched.
        if (CachedLocation == point)
        {
            return CachedRadius;
        }

        // Ranks every retailer the service holds and keeps the 30 nearest. The helper below
        // describes how the radius is derived.
        var (radius, orderedRetailerList, retailerListDisplayModels) = UpdateRetailersNearPoint(point, [.. _retailerService._allRetailers], 30);
        // Visibility follows the unfiltered result, so the list stays visible even when the
        // filters remove every entry.
        if (retailerListDisplayModels.Any())
        {
            IsRetailerListVisible = true;
        }
        else
        {
            IsRetailerListVisible = false;
        }

        var displayList = retailerListDisplayModels.Take(30).ToList();
        // The unfiltered list is cached before filtering so UpdateRetailersAndPinsFromFilter can
        // reapply changed filters later.
        _cachedListSource = displayList;
        var filteredDisplayList = ApplyRetailerFilters(displayList);
        RetailerListSource = new ObservableCollection<RetailerListDisplayModel>(filteredDisplayList);

        var filteredRetailerList = new List<Retailer>();
        filteredDisplayList.ForEach(a => filteredRetailerList.Add(a.Retailer));

        _topElementInList = retailerListDisplayModels.FirstOrDefault();

        // Pins show only the retailers that passed the filters, matching the list.
        UpdatePinsFromRetailerCollection(filteredRetailerList);

        // Both properties are plain, so without these calls bound views would keep showing the old
        // collections.
        OnPropertyChanged("RetailerListSource");
        OnPropertyChanged("RetailerPins");

        return radius;
    }

    /// <summary>
    /// Return a list of retailers in a reasonable radius
    /// </summary>
    /// <param name="point"></param>
    /// <param name="retailerList"></param>
    private (double radius, List<Retailer> orderedRetailerList, List<RetailerListDisplayModel> retailerListDisplayModels) UpdateRetailersNearPoint(Location point, List<Retailer> retailerList, int takeNearest = 30)
    {
        // A null list or a null point yields the half-mile default radius and two empty lists.
        if (retailerList == null || point == null)
        {
            return (DefaultMapRadiusInMiles, new List<Retailer>(), new List<RetailerListDisplayModel>());
        }

        var retailerDisplayList = new List<RetailerListDisplayModel>();
        retailerList.ForEach(a => retailerDisplayList.Add(new RetailerListDisplayModel(a, point)));
        // Each display model works out its own DistanceInMiles from point, and the list is then
        // sorted nearest first.
        var orderedDisplayList = retailerDisplayList.OrderBy(a => a.DistanceInMiles).ToList();

        // Radius is the distance to the tenth nearest retailer, or to the farthest one when there
        // are fewer. With four retailers at 0.2, 0.7, 1.1 and 3.0 miles it is 3.0. It does not
        // depend on takeNearest, so a map fitted to it frames about ten retailers while the list
        // may hold up to takeNearest.
        var radius = orderedDisplayList.Any() ? orderedDisplayList.Take(10).Last().DistanceInMiles : DefaultMapRadiusInMiles;
        var takeNearestDisplayList = orderedDisplayList.Take(takeNearest).ToList();

        // Same retailers as takeNearestDisplayList, in the same order, without the display
        // wrapper.
        var orderedRetailerList = new List<Retailer>();
        takeNearestDisplayList.ForEach(a => orderedRetailerList.Add(a.Retailer));

        return (radius, orderedRetailerList, takeNearestDisplayList);
    }

    /// <summary>
    /// Returns a list of retailers where the specified query string is contained in the retailer name.
    /// </summary>
    /// <param name="searchingFor"></param>
    /// <param name="currentPosition"></param>
    public IEnumerable<Retailer> FindRetailersByName(string searchingFor, Location currentPosition)
    {
        // Both query and names are lowercased, so matching ignores case. Retailer names are
        // compared with the quote-converted query, while alternate names are compared with the
        // unconverted one.
        searchingFor = searchingFor.ToLower();
        var cleanSearch = searchingFor.ConvertUtf8SingleQuoteToAscii();
        var listToReturn = new List<Retailer>();

        // The custom phrase skips name matching and yields at most one retailer: the first whose
        // name contains the fixed text below.
        if (IsStringACustomRetailer(searchingFor))
        {
            var winningCircle = _retailerService._allRetailers.FirstOrDefault(a => a.RetailerName.Contains("EVBEDEX The Winning Circle"));
            if (winningCircle is not null)
            {
                listToReturn.Add(winningCircle);
            }
        }
        else
        {
            foreach (var retailer in _retailerService._allRetailers)
            {
                if (retailer.RetailerName.ToLower().Contains(cleanSearch) || (retailer.AlternateNames is not null && retailer.AlternateNames.ToLower().Contains(searchingFor)))
                {
                    listToReturn.Add(retailer);
                }
            }
        }

        // Stored for GetClosestRetailerAndRadius; currentPosition plays no part in the matching.
        _retailersWithSpecifiedName = listToReturn;
        return listToReturn;
    }

    /// <summary>
    /// Returns the retailer in the list that is closest to the passed in position
    /// </summary>
    /// <param name="currentPosition"></param>
    public (Retailer closestRetailer, double? radius) GetClosestRetailerAndRadius(Location currentPosition)
    {
        //find the closest retailer
        Retailer closestRetailer = null;
        // With a start value of 10000 miles, a retailer at that distance or farther is never
        // picked, and an empty match list returns a null retailer.
        double closestDistance = 10000;
        // Requires FindRetailersByName to have run since the last FlushFilteredByNameList, which
        // leaves this list null.
        foreach (var retailer in _retailersWithSpecifiedName)
        {
            var distance = MapService.CalcIntraPointDistanceInMiles(currentPosition, retailer.Latitude, retailer.Longitude);
            if (distance < closestDistance)
            {
                closestDistance = distance;
                closestRetailer = retailer;
            }
        }

        //find the correct radius to display a reasonable set of retailers and sets pins
        var (radius, _, retailerListDisplayModels) = UpdateRetailersNearPoint(currentPosition, _retailersWithSpecifiedName, 30);

        if (retailerListDisplayModels.Any())
        {
            IsRetailerListVisible = true;
        }
        else
        {
            IsRetailerListVisible = false;
        }

        //update retailer list source
        var displayList = retailerListDisplayModels.Take(30).ToList();
        // From here the steps mirror the public UpdateRetailersNearPoint, but over the name
        // matches only. The cache, list and pins therefore hold just those matches, and later
        // filter refreshes work on them.
        _cachedListSource = displayList;
        var filteredDisplayList = ApplyRetailerFilters(displayList);
        var observableList = new ObservableCollection<RetailerListDisplayModel>();
        foreach (var a in filteredDisplayList)
        {
            observableList.Add(a);
        }
        RetailerListSource = observableList;

        var filteredRetailerList = new List<Retailer>();
        filteredDisplayList.ForEach(a => filteredRetailerList.Add(a.Retailer));

        _topElementInList = retailerListDisplayModels.FirstOrDefault();

        UpdatePinsFromRetailerCollection(filteredRetailerList);

        OnPropertyChanged("RetailerListSource");
        OnPropertyChanged("RetailerPins");

        // The radius comes from ranking the matches, covering up to the ten nearest of them rather
        // than only the closest one.
        return (closestRetailer, radius);
    }

    /// <summary>
    /// Determines if the provided string is a custom retailer
    /// </summary>
    /// <param name="input"></param>
    public bool IsStringACustomRetailer(string input)
    {
        return input.EqualsIgnoreCase("oregon lottery");
    }

    /// <summary>
    /// Applies the open now filter to a list of RetailerListDisplayModel.
    /// </summary>
    /// <param name="nearestRetailers"></param>
    public List<RetailerListDisplayModel> TogggleOpenNowFilter(List<RetailerListDisplayModel> nearestRetailers)
    {
        // With the switch off, the caller's own list instance is returned, not the copy made here.
        // With it on, a new list holds only the IsOpen entries.
        var listOfRetailers = new List<RetailerListDisplayModel>(nearestRetailers);

        if (OpenNowFilterOn)
        {
            listOfRetailers = listOfRetailers.Where(x => x.IsOpen).ToList();
        }
        else
        {
            listOfRetailers = nearestRetailers;
        }

        // Announced on every call, even when nothing changed, so the open-now button style is
        // re-evaluated on each refresh.
        OnPropertyChanged(nameof(OpenNowFilterOn));
        OnPropertyChanged(nameof(OpenButtonStyle));
        return listOfRetailers;
    }

    /// <summary>
    /// Triggers an update of the filter state
    /// </summary>
    public void MarkFiltersChanged()
    {
        OnPropertyChanged(nameof(FilterButtonStyle));
        OnPropertyChanged(nameof(GameFilterText));
    }
    #endregion

    #region private helpers
    private List<RetailerListDisplayModel> ApplyRetailerFilters(List<RetailerListDisplayModel> nearestRetailers)
    {
        // This copy is replaced at once by the open-now result, and the open-now step always runs
        // before the game filter.
        var listOfRetailers = new List<RetailerListDisplayModel>(nearestRetailers);

        //apply open now filter
        listOfRetailers = TogggleOpenNowFilter(nearestRetailers);

        //apply external filters from filter page
        if (FilterViewModel?.RetailerFilter is not null)
        {
            listOfRetailers = FilterViewModel.RetailerFilter(listOfRetailers).ToList();
        }

        return listOfRetailers;
    }

    /// <summary>
    /// Reapplies the current filters to the cached nearest list without recomputing distances. The
    /// whole refresh is skipped while the flag shows another guarded refresh is running.
    /// </summary>
    public void UpdateRetailersAndPinsFromFilter()
    {
        if (_retailerUpdateInProcess == false)
        {
            lock (updateRetailersLock)
            {
                _retailerUpdateInProcess = true;

                var filteredDisplayList = ApplyRetailerFilters(_cachedListSource.ToList());
                RetailerListSource = new ObservableCollection<RetailerListDisplayModel>(filteredDisplayList);

                // Unlike the location refresh, the top element here is taken after filtering, so
                // it is null when nothing passes.
                _topElementInList = filteredDisplayList.FirstOrDefault();

                UpdatePinsFromRetailerCollection(filteredDisplayList.Select(a => a.Retailer).ToList());

                // The flag is cleared before the notifications are raised. A handler that starts
                // another refresh from them is therefore not stopped by the flag, and the lock is
                // re-entrant on the same thread.
                _retailerUpdateInProcess = false;
                OnPropertyChanged("RetailerListSource");
                OnPropertyChanged("RetailerPins");
            }
        }
    }

    /// <summary>
    /// Sets the RetailerPins
    /// </summary>
    /// <param name="retailers"></param>
    private void UpdatePinsFromRetailerCollection(List<Retailer> retailers)
    {
        // The old collection is emptied and then replaced by a new instance. The setter raises no
        // notification, so callers announce RetailerPins.
        RetailerPins.Clear();
        var pins = new List<RetailerPin>();
        foreach (var retailer in retailers)
        {
            var pin = new RetailerPin
            {
                Location = new Location(retailer.Latitude, retailer.Longitude),
                Type = PinType.Place,
                Label = retailer.RetailerName,
                Address = retailer.StreetAddress,
                Retailer = retailer
            };
            pins.Add(pin);
        }
        RetailerPins = new ObservableCollection<RetailerPin>(pins);
    }

    /// <summary>
    /// Finds the euclidean center and radius of a list of points
    /// </summary>
    /// <param name="setOfLatLongs"></param>
    private MyCircle FindSmallestEnclosingCircle(List<Location> setOfLatLongs)
    {
        // leftBound ends as the smaller of 46.4 and the lowest latitude, and rightBound as the
        // larger of 41.9 and the highest; the longitudes work the same way with -116.0 and -125.0.
        // With no points the center is (44.15, -120.5). With a single point at latitude 40 the
        // center latitude is 40.95.
        var leftBound = 46.4; //out of the loop checks for salem
        var rightBound = 41.9;
        var topBound = -116.0;
        var bottomBound = -125.0;

        foreach (var pin in setOfLatLongs)
        {
            if (pin.Latitude < leftBound)
            {
                leftBound = pin.Latitude;
            }
            if (pin.Latitude > rightBound)
            {
                rightBound = pin.Latitude;
            }
            if (pin.Longitude < topBound)
            {
                topBound = pin.Longitude;
            }
            if (pin.Longitude > bottomBound)
            {
                bottomBound = pin.Longitude;
            }
        }

        // Midpoint of each pair of bounds: the larger-named bound minus half their difference.
        var centerLat = rightBound - (rightBound - leftBound) / 2;
        var centerLon = bottomBound - (bottomBound - topBound) / 2;

        return new MyCircle
        {
            Origin = new Location(centerLat, centerLon),
            Radius = MapService.CalcIntraPointDistanceInMiles(centerLat, centerLon, rightBound, bottomBound)
        };
    }
    #endregion

    #region public methods
    public async Task UpdateMapFromDetails(FilterViewModel viewModel)
    {
        IsFiltered = true;
        // Clearing the cached point stops the early return in UpdateRetailersNearPoint, so the new
        // filter is applied even at the same position.
        CachedLocation = null;

        FilterViewModel = viewModel;
        GameFilterText = $"Game Filters - {viewModel.FilterName}";
        GameFilterOn = true;
        MarkFiltersChanged();

        // Goes through the guarded path. If another refresh holds the flag, the new filter is
        // stored but the list is not rebuilt now.
        UpdateRetailersAndPinsNearPoint(await _mapService.GetCurrentPositionAsync(false));
    }

    public async Task ClearFilters()
    {
        FilterViewModel = null;
        // Calls the unguarded refresh directly. GameFilterText and GameFilterOn keep their current
        // values.
        UpdateRetailersNearPoint(await _mapService.GetCurrentPositionAsync(false));
    }

    public double UpdateRetailersAndPinsNearPoint(Location point)
    {
        // Returned unchanged when a refresh is already running, so callers get the half-mile
        // default instead of a computed radius.
        double tryagain = DefaultMapRadiusInMiles;
        if (_retailerUpdateInProcess == false)
        {
            lock (updateRetailersLock)
            {
                _retailerUpdateInProcess = true;
                tryagain = UpdateRetailersNearPoint(point);
                _retailerUpdateInProcess = false;
                return tryagain;
            }
        }
        else
        {
            return tryagain;
        }
    }

    public void ShowIndividualRetailer(Retailer retailer)
    {
        //load the individual pin display
        CurrentRetailerInDetailView = retailer;

        // Only the selected retailer's pin remains on the map, while the list source is left as it
        // was.
        var retailerAsList = new List<Retailer>();
        retailerAsList.Add(retailer);

        //display one pin for the retailer location
        UpdatePinsFromRetailerCollection(retailerAsList);
        // CurrentMapLocation is announced next without being changed here, which makes bound views
        // re-read the current map position.
        OnPropertyChanged(nameof(RetailerPins));

        //set map view position
        OnPropertyChanged(nameof(CurrentMapLocation));
    }

    public void SetFilterModel(IEnumerable<RetailerListDisplayModel>? retailers, string locationString, Location location)
    {
        //set model with included locations and game overrides
        FilterViewModel ??= new FilterViewModel();
        // An existing FilterViewModel is reused and only these fields are overwritten. A null
        // retailer sequence becomes an empty list, and previous filtered results are cleared.
        FilterViewModel.AllRetailers = retailers?.ToList() ?? [];
        FilterViewModel.LocationString = locationString;
        FilterViewModel.FilterLocation = location;

        FilterViewModel.FilteredRetailers = [];
    }

    /// <summary>
    /// The _retailersWithSpecifiedName list holds a list of retailers found based on what the user typed.
    /// Reseting the list returns all retailers to the list view when a search is reset.
    /// </summary>
    public void FlushFilteredByNameList()
    {
        // After this, GetClosestRetailerAndRadius needs a new FindRetailersByName call before it
        // can run.
        _retailersWithSpecifiedName = null;
    }
    #endregion

    public event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
