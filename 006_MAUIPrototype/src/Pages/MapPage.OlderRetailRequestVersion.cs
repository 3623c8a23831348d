/*
 * Fills the map page's Retailer collection from a retail lookup around the device's current
 * location, and expands or collapses retailer list entries on tap. The constructor starts Init
 * without awaiting it, so BindingContext is set before Retailer has a value. If no location comes
 * back, Retailer stays null.
 */
using MAUIPrototype.Model.DisplayModels;
using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.Graphics;
using System.Collections.ObjectModel;
using Location = Microsoft.Maui.Devices.Sensors.Location;
using MAUIPrototype.Api.RetailRequests;

namespace MAUIPrototype.Pages;

public partial class MapPage
{
    public ObservableCollection<RetailerListDisplayModel> Retailer { get; set; }
    public ObservableCollection<RetailerListDisplayModel> Pin { get; set; }
    public MapPage()
    {
        InitializeComponent();
        Init();

        BindingContext = this;
    }

    private async void Retailers_Tapped(object sender, TappedEventArgs e)
    {
        // Only taps whose command parameter is a RetailerListDisplayModel are handled; any other
        // parameter leaves every entry as it was.
        if (e.Parameter is RetailerListDisplayModel pin)
        {
            pin.IsExpanded = !pin.IsExpanded;
            if (pin.IsExpanded)
            {
                // Extent is parsed as a hex colour string, so a value such as "#FF336699" becomes
                // the background of the expanded entry.
                pin.BackgroundColor = Color.FromArgb(pin.Extent);
            }
            else
            {
                pin.BackgroundColor = Colors.Transparent;
            }
            // The null check covers taps that arrive before Init has filled Retailer.
            if (Retailer != null)
            {
                // Collapsing every other entry keeps at most one expanded at a time.
                var otherpins = Retailer.Where(p => p != pin);
                foreach (var item in otherpins)
                {
                    item.IsExpanded = false;
                    item.BackgroundColor = Colors.Transparent;
                }
            }
        }
    }
    public async void Init()
    {

        var userLocation = await Geolocation.GetLocationAsync();
        if (userLocation == null)
            return;

        RetailRequest rr = new RetailRequest();
        // The lookup takes the coordinates as doubles, and its result replaces Retailer as a whole
        // rather than being merged into it.
        var result = await rr.RetailerLocationRequest(Convert.ToDouble(userLocation.Latitude), Convert.ToDouble(userLocation.Longitude));
        Retailer = result;

        foreach (var store in Retailer)
        {
            Location retailerLocation = new Location(Convert.ToDouble(store.Latitude), Convert.ToDouble(store.Longitude));
        }
    }
}
