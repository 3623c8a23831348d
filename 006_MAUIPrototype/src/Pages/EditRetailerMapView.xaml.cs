/*
 * Presents a map in a modal page so the user can pick a retailer's location. The constructor seeds
 * Latitude and Longitude from the model, and OnAppearing centres the map on the model's stored
 * position. The current-location button moves the map to the device position. Confirming takes the
 * visible map centre as the location, sets WasDataConfirmed and closes the modal. Leaving the page
 * any other way asks whether to save pending coordinates that differ from Latitude and Longitude,
 * and a save refreshes the parent page's save button and menu icons.
 */
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.EditRetailerPages;
using MAUIPrototype.Services;
using Microsoft.Maui.Controls.Maps;
using MAUIPrototype.Model.RetailerModels;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices.Sensors;
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Maps;

namespace MAUIPrototype.Pages;

public partial class EditRetailerMapView : BaseEditRetailerPage
{
    private readonly EditRetailerModel _editRetailerModel;
    private readonly IMapService _mapService;
    private readonly EditRetailerDetailPage _parent;
    /// <summary>
    /// The pending coordinates hold the last position taken from the device or from the map centre.
    /// Zero means nothing is pending, and LeavePageAsync compares them with Latitude and Longitude
    /// to decide whether to prompt.
    /// </summary>
    private double _pendingLatitude = 0;
    private double _pendingLongitude = 0;
    public double Latitude {get; set;}
    public double Longitude {get; set;}


public EditRetailerMapView(
    EditRetailerModel editRetailerModel, 
    IMapService mapService, 
    EditRetailerDetailPage parent) : 
    base("EditRetailerMapView")
{
    _editRetailerModel = editRetailerModel;
    _mapService = mapService;
    _parent = parent;

    // With a null model, Latitude and Longitude keep their default of 0.
    if (_editRetailerModel != null)
    {
        Latitude = _editRetailerModel.CurrentLatitude;
        Longitude = _editRetailerModel.CurrentLongitude;
    }

    InitializeComponent(); // This initializes the map
}

private void UpdateRetailerPin(double latitude, double longitude)
{
    // This only recentres the view on a 0.05-mile radius around the point and adds no pin, so the
    // map centre stands for the chosen location.
    map.MoveToRegion(MapSpan.FromCenterAndRadius(
        new Location(latitude, longitude),
        Distance.FromMiles(.05)));
}

private async void SetCurrentLocationButton_Clicked(object sender, EventArgs e)
{
    var newLocation = await _mapService.GetCurrentPositionAsync(false);
    // When no position comes back, the map and the pending values stay unchanged.
    if (newLocation is null)
    {
        return;
    }
    _pendingLatitude = newLocation.Latitude;
    _pendingLongitude = newLocation.Longitude;
    
    UpdateRetailerPin(_pendingLatitude, _pendingLongitude);
}
    
private async void ConfirmLocationUpdate(object sender, EventArgs e)
{
    // The confirmed location is whatever sits at the centre of the view. It differs from the
    // device position if the user panned after pressing the button.
    _pendingLatitude = map.VisibleRegion.Center.Latitude;
    _pendingLongitude = map.VisibleRegion.Center.Longitude;
    
    // Zero latitude is treated as no value, so a centre exactly on the equator is not stored.
    if (_pendingLatitude != 0)
    {
        Latitude = _pendingLatitude;
        Longitude = _pendingLongitude;
    }
    
    // Latitude now equals the pending values, so the leave check that runs during PopModalAsync
    // finds no difference and does not prompt.
    WasDataConfirmed = true;
    await Navigation.PopModalAsync();
}

protected override async void OnNavigatingFrom(NavigatingFromEventArgs args)
{
    await OnLeavingPageAsync();
    base.OnNavigatingFrom(args);
}

public override Task OnLeavingPageAsync() => LeaveOnceAsync(LeavePageAsync);

private async Task LeavePageAsync()
{
    // Only prompt if there are unsaved changes
    bool wasLatUpdated = _pendingLatitude != 0 && 
                    !EditRetailerService.AreDoublesEqual(Latitude, _pendingLatitude);
    bool wasLonUpdated = _pendingLongitude != 0 &&
                    !EditRetailerService.AreDoublesEqual(Longitude, _pendingLongitude);
    
    // Prompt to save or not
    if (wasLatUpdated || wasLonUpdated)
    {
        // Choosing "Don't Save" leaves Latitude and Longitude as they were, and navigation
        // continues either way.
        if (await DisplayAlert("Save Changes", "Do you want to save your location changes?", "Save", "Don't Save"))
        {
            // Saves the data; the navigation already under way takes the page back
            if (_pendingLatitude != 0)
            {
                Latitude = _pendingLatitude;
                Longitude = _pendingLongitude;
            }
            WasDataConfirmed = true;
            _parent.UpdateSaveButton();
            _parent.UpdateMenuItemIcons();
        }
    }
}

protected override void OnAppearing()
{
    // The page centres on the model's stored position each time it appears, not on any pending
    // values.
    UpdateRetailerPin(_editRetailerModel.CurrentLatitude,
                  _editRetailerModel.CurrentLongitude);
    base.OnAppearing();
}
}
