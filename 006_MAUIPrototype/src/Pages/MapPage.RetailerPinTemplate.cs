/*
 * Builds the data template that turns each bound RetailerPin item into a map Pin, binding its
 * location, address, label and type and wiring its marker click to the page's handler.
 */
using CommunityToolkit.Maui;
using Microsoft.Maui.Controls.Maps;
using MAUIPrototype.Model.DisplayModels;
using Command = Microsoft.Maui.Controls.Command;

namespace MAUIPrototype.Pages;

public partial class MapPage : ContentPage
{
    private DataTemplate CreateRetailerPinTemplate()
    {
        // The factory runs once per item, so every item gets its own Pin.
        return new DataTemplate(() =>
        {
            var pin = new Pin();
            // The bindings take property names through nameof, so they resolve against each pin's
            // binding context, which is the RetailerPin item.
            pin.SetBinding(Pin.LocationProperty, nameof(RetailerPin.Location));
            pin.SetBinding(Pin.AddressProperty, nameof(RetailerPin.Address));
            pin.SetBinding(Pin.LabelProperty, nameof(RetailerPin.Label));
            pin.SetBinding(Pin.TypeProperty, nameof(RetailerPin.Type));
            pin.MarkerClicked += Pin_MarkerClicked;
            return pin;
        });
    }
}
