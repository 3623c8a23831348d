using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.Devices.Sensors;

namespace MAUIPrototype.Model.DisplayModels
{
    /// <summary>
    /// One retailer as a map pin. Label and Address are the pin's texts; Name, Latitude and
    /// Longitude give the same data to templates that bind them by those names.
    /// </summary>
    public class RetailerPin
    {
        public Location Location { get; set; }

        public string Address { get; set; }

        public string Label { get; set; }

        public PinType Type { get; set; }

        public Retailer Retailer { get; set; }

        public string Name => Label;

        public double Latitude => Location?.Latitude ?? Retailer?.Latitude ?? 0;

        public double Longitude => Location?.Longitude ?? Retailer?.Longitude ?? 0;
    }

    /// <summary>
    /// A circle on the map: its centre and its radius in miles.
    /// </summary>
    public class MyCircle
    {
        public Location Origin { get; set; }

        public double Radius { get; set; }
    }
}
