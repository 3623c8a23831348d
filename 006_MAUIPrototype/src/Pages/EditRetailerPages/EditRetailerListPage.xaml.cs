/*
 * Runs a retailer list screen. When the page appears it checks location permission, may show a
 * loading popup while the display model fills its retailer list, and then shows the nearest
 * retailers. Searching and the three status filters ask the display model to narrow its list, then
 * point the collection view's ItemsSource at the model's RetailerList again. Choosing a retailer
 * opens the detail page inside a new modal navigation stack. When a page is popped from that
 * stack, its OnLeavingPageAsync is awaited.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using RGPopup.Maui.Pages;
using RGPopup.Maui.Services;

namespace MAUIPrototype.Pages.EditRetailerPages;

public partial class EditRetailerListPage : BaseEditRetailerPage
{
    readonly EditRetailerListDisplayModel _displayModel;
    readonly IEditRetailerService _editRetailerService;
    private readonly ILogger _logger;
    /// <summary>
    /// Title shown whenever the list goes back to nearest-retailer mode, both on first load and
    /// after the reset button.
    /// </summary>
    const string locationsNearText = "LOCATIONS NEAR YOU";

    public EditRetailerListPage(EditRetailerListDisplayModel displayModel, IEditRetailerService retailerService, ILogger logger, IMapService mapService) : base(nameof(EditRetailerListPage))
    {
        InitializeComponent();

        _logger = logger;
        _displayModel = displayModel;
        _editRetailerService = retailerService;

        // Pressing Enter in the search box and tapping the search button both run the same search.
        searchText.Completed += async (o, s) => await OnBeginSearch();
        searchButton.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new Command(async () => await OnBeginSearch()) });
        // Any filter toggle rebuilds the filter set from the state of all three checkboxes, not
        // only the one that was clicked.
        completeFilter.onClicked += (s) => FilterCurrentList();
        inProgressFilter.onClicked += (s) => FilterCurrentList();
        uneditedFilter.onClicked += (s) => FilterCurrentList();
        resetButton.Clicked += async (s, e) => await ShowNearestRetailersAsync();

        BindingContext = displayModel;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        bool locationPermissionsEnabled = await PermissionsHelper.IsLocationEnabledAsync();
        if(!locationPermissionsEnabled)
        {
            // If permission is still off after the prompt, an alert is shown and the method
            // returns before any loading, so the list is never populated.
            await PermissionsHelper.PromptEnableLocationPermissionsAsync();
            locationPermissionsEnabled = await PermissionsHelper.IsLocationEnabledAsync();
            if (!locationPermissionsEnabled)
            {
                await DisplayAlert("Location services disabled", "Location services permission MUST be enabled", "OK");
                return;
            }
        }

        // Show loading overlay...
        bool didShowRetailerLoadingPage = false;
        if (_editRetailerService.NeedToLoadRetailerList)
        {
            // The flag records whether this method pushed the overlay, so the pop at the end runs
            // only when it did.
            didShowRetailerLoadingPage = true;
            await ShowLoadingListOverlayAsync();
        }

        // Populate retailer list async
        await _displayModel.PopulateRetailers();

        // When retailer list is full. Get nearest retailers..
        await ShowNearestRetailersAsync();

        if (didShowRetailerLoadingPage)
            await PopupNavigation.Instance.PopAsync();
    }

    async Task ShowNearestRetailersAsync()
    {
        // Returns the screen to its unsearched state: the reset button is hidden, the search text
        // is cleared and the title is restored before the nearby list loads.
        resetButton.IsVisible = false;
        searchText.Text = String.Empty;
        listTitleLabel.Text = locationsNearText;
        await _displayModel.GetRetailersNearMe();
    }

    async void ShowEditRetailerPageAsync(object sender, SelectionChangedEventArgs e)
    {
        // FirstOrDefault() runs on every selection change and yields null if the current selection is empty.
        if (e.CurrentSelection.FirstOrDefault() is EditRetailerDisplayModel model)
        {
            // Each selection builds a new NavigationPage and subscribes HandlePagePopped to its
            // Popped event.
            var editRetailerNav = new NavigationPage(new EditRetailerDetailPage(model.Retailer, _editRetailerService));
            editRetailerNav.Popped += HandlePagePopped;
            await Navigation.PushModalAsync(editRetailerNav);
        }
    }

    async void HandlePagePopped(object sender, NavigationEventArgs e)
    {
        _logger.LogInfo($"Popped: {e.Page.Title}");
        // A popped page that does not derive from BaseEditRetailerPage is only logged.
        if (e.Page is BaseEditRetailerPage)
        {
            await (e.Page as BaseEditRetailerPage).OnLeavingPageAsync();
        }
    }

    async Task OnBeginSearch()
    {
        // Empty or whitespace-only input is ignored, and the current list and title stay as they
        // are. Other input is trimmed first, so "  12 " searches for "12".
        if (String.IsNullOrWhiteSpace(searchText.Text))
            return;

        var trimmedSearchText = searchText.Text.Trim();
        await _displayModel.FilterListByRetailerNumberOrName(trimmedSearchText);
        retailerList.ItemsSource = _displayModel.RetailerList;
        if (_displayModel.RetailerList.Any())
        {
            listTitleLabel.Text = "RESULTS";
        }
        else
        {
            listTitleLabel.Text = "NO RESULTS FOUND";
        }
        // Reset stays visible after both a hit and a miss, so the user can always return to the
        // nearby list.
        resetButton.IsVisible = true;
    }

    void FilterCurrentList()
    {
        // Clearing first means that with every box unchecked, FilterList runs with no filters
        // added.
        _displayModel.ClearFilter();
        if (completeFilter.IsChecked)
            _displayModel.AddFilter(EditRetailerListDisplayModel.RetailerListFilter.Complete);
        if (inProgressFilter.IsChecked)
            _displayModel.AddFilter(EditRetailerListDisplayModel.RetailerListFilter.InProgress);
        if (uneditedFilter.IsChecked)
            _displayModel.AddFilter(EditRetailerListDisplayModel.RetailerListFilter.Unedited);

        _displayModel.FilterList();
        retailerList.ItemsSource = _displayModel.RetailerList;
    }

    static async Task ShowLoadingListOverlayAsync()
    {
        var fontLabel = new CustomFontLabel(18) { Text = "Loading retailer list..." };
        var activityIndicator = new ActivityIndicator() { IsRunning = true };
        var sl = new StackLayout()
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Children =
            {
                fontLabel,
                activityIndicator
            }
        };


        // The user cannot dismiss this overlay by tapping the background. It is removed only by
        // PopAsync at the end of OnAppearing.
        var popup = new PopupPage()
        {
            CloseWhenBackgroundIsClicked = false,
            IsAnimationEnabled = false,
            HasSystemPadding = true,
            Padding = 100,
            Content = sl
        };
        await PopupNavigation.Instance.PushAsync(popup);
    }

    /// <summary>
    /// The list page has nothing to finish when it is left, so it returns an already completed
    /// task.
    /// </summary>
    public override Task OnLeavingPageAsync()
    {
        return Task.CompletedTask;
    }
}
