using MAUIPrototype.Model.RetailerModels;

namespace MAUIPrototype.Model.Interfaces
{
    /// <summary>
    /// Contract for the retailer editing flow. Callers check IsUserAllowedToEditRetailer before
    /// fetching or updating, and re-fetch the list when NeedToLoadRetailerList is true.
    /// </summary>
    public interface IEditRetailerService
    {
        /// <summary>
        /// Is the player logged in and has an allowed role?
        /// </summary>
        bool IsUserAllowedToEditRetailer();

        /// <summary>
        /// Contact the server for the retailers and the push the values to EditRetailerModel
        /// </summary>
        Task<List<EditRetailerModel>> GetDetailedRetailersAsync();

        /// <summary>
        /// Sends one retailer's edits to the server. A successful call is what sets
        /// NeedToLoadRetailerList.
        /// </summary>
        Task<FsrRetailerResponse> UpdateRetailerDataAsync(FsrUpdateRetailerModel fsrUpdateRetailerModel);

        /// <summary>
        /// Mark true on successful UpdateRetailerDataAsync event
        /// </summary>
        bool NeedToLoadRetailerList { get; }
    }
}
