using System.Text;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Storage;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Helpers;
using MAUIPrototype.Extensions;

namespace MAUIPrototype.Services
{
    /// <summary>
    /// Resolves user positions from GPS, the home zip code or a fixed default, and wraps geocoding
    /// and map launching.
    /// </summary>
    public class MapService : IMapService
    {
        private IExternalBrowser _externalBrowser;
        private IAccountService _accountService;
        private ILogger _logger;

        public class ZipCodePosition
        {
            public ZipCodePosition(string zip, double? lat, double? longitude)
            {
                ZipCode = zip;
                Latitude = lat;
                Longitude = longitude;
            }

            public string ZipCode { get; set; }

            public double? Latitude { get; set; }
            public double? Longitude { get; set; }
        }


        /// <summary>
        /// This is the final fallback whenever neither GPS nor a known zip code gives a position.
        /// </summary>
        public Location DefaultLocation { get; private set; }

        private static double ParseDouble(string s)
        {
            // Parsing with en-US keeps the decimal point as the separator. On a device whose
            // culture uses commas, "45.52" would otherwise fail to parse or parse to the wrong
            // value.
            return double.Parse(s, System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
        }

        private readonly List<ZipCodePosition> _zipCodesToLatLong = new List<ZipCodePosition>();

        private const double PORTLAND_LATITUDE = 45.5231;
        private const double PORTLAND_LONGITUDE = -122.6765;

        public static double CalcIntraPointDistanceInMiles(double lat1, double long1, double lat2, double long2)
        {
            return CalcIntraPointDistanceInMiles(new Location(lat1, long1), new Location(lat2, long2));
        }

        public static double CalcIntraPointDistanceInMiles(Location pointA, Location pointB)
        {
            return pointA.CalculateDistance(pointB, DistanceUnits.Miles);
        }

        public static double CalcIntraPointDistanceInMiles(Location pointA, double lat2, double long2)
        {
            return CalcIntraPointDistanceInMiles(pointA, new Location(lat2, long2));
        }

        public MapService(IExternalBrowser externalBrowser, IAccountService accountService, ILogger logger)
        {
            DefaultLocation = new Location(PORTLAND_LATITUDE, PORTLAND_LONGITUDE);
            _externalBrowser = externalBrowser;
            _accountService = accountService;
            _logger = logger;
        }

        /// <summary>
        /// This is probably our only way to generate a position from an address that we have
        /// Useful for KIOSK search
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public async Task<IEnumerable<Location>> GetPositionsForAddressAsync(string address)
        {
            try
            {
                return await Geocoding.GetLocationsAsync(address);
            }
            catch (Exception e)
            {
                _logger.LogException(e);
            }

            return new List<Location>();
        }

        /// <summary>
        /// When computing the distance to the nearest casino - we should be relative to the zip code of the user
        /// filling it out. I've added the zip code to IGT.
        /// </summary>
        /// <returns></returns>
        public Location GetDefaultPosition()
        {
            // Only a zip code from 97001 to 97999 that is present in the table yields its
            // coordinates. Anything else falls back to DefaultLocation.
            var defaultLocationZipCode = _accountService.CurrentUserModel?.Zipcode;

            if (!string.IsNullOrWhiteSpace(defaultLocationZipCode))
            {
                if (IsValidOregonZipCode(defaultLocationZipCode))
                {
                    // If we don't have zip codes loaded yet, load them now
                    lock (_zipCodesToLatLong)
                    {
                        if (!_zipCodesToLatLong.Any())
                        {
                            // The zip table is loaded lazily on the first lookup, and this happens
                            // only while the list is still empty.
                            LoadZipCodes();
                        }
                    }

                    // Try to find the zip code in the list
                    var zipCodePosition = _zipCodesToLatLong.FirstOrDefault(a => a.ZipCode.EqualsIgnoreCase(defaultLocationZipCode));

                    // If we find the zip code, return a new Location with the latitude and longitude
                    if (zipCodePosition != null)
                    {
                        // Table rows always carry a latitude, because rows without one are skipped
                        // when loading.
                        return new Location(zipCodePosition.Latitude.Value, zipCodePosition.Longitude.Value);
                    }
                }
            }

            // If we don't have a valid zip code or we can't find the zip code in the list, return the default location
            return DefaultLocation;
        }

        public async Task<string> GetAddressFromPositions(Location position)
        {
            var address = string.Empty;
            var builder = new StringBuilder();

            // With a placemark of 123, Main St and Salem, the result is "123 Main St, Salem".
            // Missing parts are dropped along with their separators, and no placemark gives an
            // empty string.
            var placemark = (await Geocoding.GetPlacemarksAsync(position.Latitude, position.Longitude))?.FirstOrDefault();
            if (placemark != null)
            {
                if (!string.IsNullOrEmpty(placemark.SubThoroughfare))
                {
                    builder.Append(placemark.SubThoroughfare);
                    builder.Append(" ");
                }

                if (!string.IsNullOrEmpty(placemark.Thoroughfare))
                {
                    builder.Append(placemark.Thoroughfare);
                    builder.Append(", ");
                }

                builder.Append(placemark.Locality);
                address = builder.ToString();
            }

            return address;
        }

        public async Task<bool> IsPositionInOregon(Location position)
        {
            if (position == null)
                return false;

            // If someone's geolocation is in an Oregon box, return true. 
            // We've seen that the geocoding tool works inconsistently and can mark someone in Vancouver.
            if (position.Latitude > 41.9 && position.Latitude < 46.4 && position.Longitude > -125 && position.Longitude < -116)
            {
                return true;
            }

            // If not, look up their location from Geocoding.
            var placemark = (await Geocoding.GetPlacemarksAsync(position.Latitude, position.Longitude))?.FirstOrDefault();
            if (placemark == null)
                return false;

            var adminArea = placemark.AdminArea;
            // Geocoders return either the abbreviation or the full state name, so both are
            // accepted in any case.
            return adminArea?.ToUpper() == "OR" || adminArea?.ToUpper() == "OREGON";
        }

        /// <summary>
        /// Gets the last known position of the user.
        /// </summary>
        /// <param name="noCaching"></param>
        /// <returns></returns>
        public async Task<Location> GetCurrentPositionAsync(bool noCaching = false, bool orDefault = true)
        {
            try
            {
                var locationEnabled = await PermissionsHelper.IsLocationEnabledAsync();

                if (!locationEnabled)
                {
                    _logger.LogWarning("Location services off - using default position");
                    return GetDefaultPosition();
                }

                // A cached fix is preferred because it is immediate. A fresh fix is only requested
                // when none exists, and it is capped at 3 seconds so the caller is not kept
                // waiting.
                var position = await Geolocation.GetLastKnownLocationAsync();

                if (position == null)
                {
                    position = await Geolocation.GetLocationAsync(new GeolocationRequest { Timeout = TimeSpan.FromSeconds(3) });

                    if (position == null)
                    {
                        _logger.LogError("Timeout on current location");
                    }
                }
                else
                {
                    _logger.LogInfo("Last known position returned");
                }

                return position ?? (orDefault ? GetDefaultPosition() : null);
            }
            catch (FeatureNotEnabledException fneEx)
            {
                // Handle not enabled on device exception
                _logger.LogInfo(fneEx.Message);
            }
            catch (Exception ex)
            {
                _logger.LogException(ex, "GetCurrentPositionAsync");
            }

            return orDefault ? GetDefaultPosition() : null;
        }

        /// <summary>
        /// Checks if the given zip code is a valid Oregon zip code.
        /// </summary>
        /// <param name="zipcode">The zip code to check.</param>
        /// <returns>True if the zip code is a valid Oregon zip code, false otherwise.</returns>
        private bool IsValidOregonZipCode(string zipcode)
        {
            // The bounds are exclusive: 97000 and 98000 themselves are rejected, and so is any
            // text that does not parse as an integer.
            return int.TryParse(zipcode, out var validZip) ? (validZip > 97000 && validZip < 98000) : false;
        }

        /// <summary>
        /// Load the zipcode data from the embedded resource file.
        /// </summary>
        private void LoadZipCodes()
        {
            try
            {
                using (var stream = Task.Run(() => FileSystem.OpenAppPackageFileAsync("ziplatlong.txt")).GetAwaiter().GetResult())
                using (var reader = new StreamReader(stream))
                {
                    var mileageTable = reader.ReadToEnd();
                    if (string.IsNullOrWhiteSpace(mileageTable))
                        return;

                    // Each row is expected to read zip,latitude,longitude. Rows whose second field
                    // is blank are skipped.
                    var allRows = mileageTable.Split('\n');
                    foreach (var aRow in allRows)
                    {
                        var aRowArray = aRow.Split(',');
                        if (aRowArray.Length >= 2 && !string.IsNullOrWhiteSpace(aRowArray[1]))
                        {
                            _zipCodesToLatLong.Add(new ZipCodePosition(aRowArray[0], ParseDouble(aRowArray[1]), ParseDouble(aRowArray[2])));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _logger.LogException(e, "LoadZipCodes");
            }
        }


        public async Task GoToAddressOnMapAsync(string address, string name)
        {
            var locations = await GetPositionsForAddressAsync(address);

            // Only the first geocoded match is opened, and nothing happens when there are no
            // matches.
            if (locations != null)
            {
                if (locations.Any())
                {
                    await _externalBrowser.GoMapLocationAsync(locations.First().Latitude, locations.First().Longitude, name);
                }
            }
        }

        public async Task GoMapLocationAsync(double latitude, double longitude, string name)
        {
            await _externalBrowser.GoMapLocationAsync(latitude, longitude, name);
        }
    }
}
