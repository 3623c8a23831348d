using Microsoft.Maui.Devices.Sensors;


namespace MAUIPrototype.Model.Interfaces
{
    /// <summary>
    /// Map and geocoding helpers built on MAUI Location, with coordinates in degrees.
    /// </summary>
    public interface IMapService
    {
        /// <summary>
        /// Get the Default position for the map. Server may update this.
        /// </summary>
        Microsoft.Maui.Devices.Sensors.Location GetDefaultPosition();

        Task GoToAddressOnMapAsync(string address, string name);

        Task GoMapLocationAsync(double latitude, double longitude, string name);

        /// <summary>
        /// Async because the check may need to geocode the position.
        /// </summary>
        Task<bool> IsPositionInOregon(Microsoft.Maui.Devices.Sensors.Location position);

        /// <summary>
        /// Geocode and get the Locations
        /// Can be the same but is not guaranteed the same positions for address.
        /// </summary>
        /// <param name="address">a fully fledged address "123 any street, anytown, OR 97306"</param>
        Task<IEnumerable<Microsoft.Maui.Devices.Sensors.Location>> GetPositionsForAddressAsync(string address);
        /// <summary>
        /// noCaching forces a fresh fix instead of the last known location. When no position is
        /// available the result is the default position, or null when orDefault is false.
        /// </summary>
        Task<Microsoft.Maui.Devices.Sensors.Location?> GetCurrentPositionAsync(bool noCaching = false, bool orDefault = true);
        /// <summary>
        /// Reverse-geocodes a position into a display address.
        /// </summary>
        Task<string> GetAddressFromPositions(Location position);
    }
}
