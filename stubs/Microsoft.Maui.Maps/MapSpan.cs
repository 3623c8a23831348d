// Stand-in for Microsoft.Maui.Maps' MapSpan and Distance: a map region as its center and radius.
using System.Globalization;
using Microsoft.Maui.Devices.Sensors;

namespace Microsoft.Maui.Maps
{
    public readonly struct Distance
    {
        const double MetersPerMile = 1609.344;

        Distance (double meters) { Meters = meters; }

        public double Meters { get; }
        public double Miles => Meters / MetersPerMile;

        public static Distance FromMiles (double miles) => new (miles * MetersPerMile);

        public override string ToString () => Miles.ToString ("0.##", CultureInfo.InvariantCulture) + " mi";
    }

    public sealed class MapSpan
    {
        /// <summary>
        /// The .NET MAUI MapSpan is built from a center and latitude and longitude degrees, and it
        /// derives its Radius. This one keeps the radius it is given.
        /// </summary>
        public MapSpan (Location center, Distance radius)
        {
            Center = center;
            Radius = radius;
        }

        public Location Center { get; }
        public Distance Radius { get; }

        public static MapSpan FromCenterAndRadius (Location center, Distance radius) => new (center, radius);

        public override string ToString ()
            => string.Create (CultureInfo.InvariantCulture, $"{Center.Latitude:0.#####},{Center.Longitude:0.#####} r {Radius}");
    }
}
