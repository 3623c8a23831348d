using System.Collections.ObjectModel;

namespace MAUIPrototype.Model.Interfaces
{
    public interface IRetailerService
    {
        /// <summary>
        /// Returns the retailers within distanceInMiles of the given coordinates.
        /// </summary>
        IEnumerable<Retailer> GetNearbyRetailers(double myLat, double myLong, double distanceInMiles);
        /// <summary>
        /// let the MapView object observe changes in this ObservableCollection. A model of changes to any retailers.
        /// </summary>
        ObservableCollection<Retailer> _allRetailers { get; set; }

        /// <summary>
        /// True when the input matches a custom retailer entry instead of a standard one.
        /// </summary>
        bool IsStringACustomRetailer(string input);
        /// <summary>
        /// Refreshes the local retailer cache from the web. GetRetailersAsync then loads it.
        /// </summary>
        Task UpdateCachedRetailersFromWebAsync();
        /// <summary>
        /// Get the bridged retailer file
        /// </summary>
        Task GetRetailersAsync();
    }
}
