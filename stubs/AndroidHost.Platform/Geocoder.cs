// Stand-in for the phone's geocoder (what MAUI Essentials' Geocoding asks of Android): a small gazetteer read from
// places.csv beside it. Forward geocoding finds the places an address names, by locality or postal code (only those
// of a state the address names after a comma); reverse geocoding gives the nearest place within reach, else none.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Maui.Devices.Sensors;

namespace AndroidHost;

sealed class Geocoder : IGeocoding
{
    /// <summary>How far from a place a position still counts as in it.</summary>
    const double ReachKm = 40;

    sealed record Place (string Locality, string State, string PostalCode, string Country, Location Location);

    static readonly List<Place> places = File.ReadLines (Path.Combine (AppContext.BaseDirectory, "places.csv"))
        .Where (line => line.Length > 0 && !line.StartsWith ('#'))
        .Select (line => line.Split (','))
        .Select (f => new Place (f [0], f [1], f [2], f [3],
            new Location (double.Parse (f [4], CultureInfo.InvariantCulture), double.Parse (f [5], CultureInfo.InvariantCulture))))
        .ToList ();

    static bool Names (string address, string word) => Regex.IsMatch (address, $@"\b{Regex.Escape (word)}\b", RegexOptions.IgnoreCase);

    public Task<IEnumerable<Location>> GetLocationsAsync (string address)
    {
        var state = address.Split (',', StringSplitOptions.TrimEntries).Skip (1)
            .FirstOrDefault (part => places.Any (p => p.State.Equals (part, StringComparison.OrdinalIgnoreCase)));
        return Task.FromResult (places
            .Where (p => (Names (address, p.Locality) || Names (address, p.PostalCode)) && (state == null || p.State.Equals (state, StringComparison.OrdinalIgnoreCase)))
            .Select (p => p.Location));
    }

    public Task<IEnumerable<Placemark>> GetPlacemarksAsync (double latitude, double longitude)
    {
        var here = new Location (latitude, longitude);
        var nearest = places.MinBy (p => p.Location.CalculateDistance (here, DistanceUnits.Kilometers));
        if (nearest == null || nearest.Location.CalculateDistance (here, DistanceUnits.Kilometers) > ReachKm)
            return Task.FromResult (Enumerable.Empty<Placemark> ());
        return Task.FromResult<IEnumerable<Placemark>> (new [] { new Placemark {
            Location = nearest.Location, Locality = nearest.Locality, AdminArea = nearest.State, PostalCode = nearest.PostalCode,
            CountryCode = nearest.Country, CountryName = new RegionInfo (nearest.Country).EnglishName } });
    }
}
