using System.Collections.ObjectModel;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.RetailerModels;
using MAUIPrototype.Services;
using Microsoft.Maui.Devices.Sensors;

namespace MAUIPrototype.Model.DisplayModels
{
    /// <summary>
    /// The retailer list of the edit-retailer pages: the retailers nearest the player, or those
    /// matching a search, narrowed by how far their editing has got.
    /// </summary>
    public class EditRetailerListDisplayModel : BaseDisplayModel
    {
        /// <summary>
        /// Complete: every check done; InProgress: some done; Unedited: none.
        /// </summary>
        public enum RetailerListFilter
        {
            Complete,
            InProgress,
            Unedited
        }

        // How many of the nearest retailers the near-me list shows.
        private const int NearMeCount = 50;

        private readonly IEditRetailerService _editRetailerService;
        private readonly IMapService _mapService;
        private readonly HashSet<RetailerListFilter> _filters = new();

        private List<EditRetailerModel> _allRetailers = new();

        // The list before the status filters: the near-me or search result, nearest first.
        private List<EditRetailerDisplayModel> _unfilteredList = new();

        // One collection for the page's life: the page sets it as the list's items itself.
        public ObservableCollection<EditRetailerDisplayModel> RetailerList { get; } = new();

        public EditRetailerListDisplayModel(IEditRetailerService editRetailerService, IMapService mapService)
        {
            _editRetailerService = editRetailerService;
            _mapService = mapService;
        }

        public async Task PopulateRetailers()
        {
            _allRetailers = await _editRetailerService.GetDetailedRetailersAsync() ?? new List<EditRetailerModel>();
        }

        public async Task GetRetailersNearMe()
        {
            var listed = await ByDistanceAsync(_allRetailers);
            _unfilteredList = listed.Take(NearMeCount).ToList();
            FilterList();
        }

        /// <summary>
        /// Digits are matched against the retailer number exactly, other text against the name
        /// (any part, any case).
        /// </summary>
        public async Task FilterListByRetailerNumberOrName(string text)
        {
            var search = text?.Trim() ?? string.Empty;
            var matches = int.TryParse(search, out var number)
                ? _allRetailers.Where(r => r.RetailerNumber == number)
                : _allRetailers.Where(r => Data(r)?.Name?.Contains(search, StringComparison.OrdinalIgnoreCase) == true);

            _unfilteredList = await ByDistanceAsync(matches);
            FilterList();
        }

        public void AddFilter(RetailerListFilter filter) => _filters.Add(filter);

        public void ClearFilter() => _filters.Clear();

        /// <summary>
        /// With no filter every retailer of the current list shows; otherwise those in any of the
        /// chosen states.
        /// </summary>
        public void FilterList()
        {
            var shown = _filters.Count == 0
                ? _unfilteredList
                : _unfilteredList.Where(r => _filters.Contains(StateOf(r.Retailer))).ToList();
            RetailerList.Clear();
            foreach (var retailer in shown)
                RetailerList.Add(retailer);
        }

        private static RetailerListFilter StateOf(EditRetailerModel retailer)
        {
            var status = retailer.CurrentUpdatedStatus;
            if ((status & CompletedStatuses.All) == CompletedStatuses.All)
                return RetailerListFilter.Complete;
            return (status & CompletedStatuses.All) == CompletedStatuses.None ? RetailerListFilter.Unedited : RetailerListFilter.InProgress;
        }

        private static EditRetailerData Data(EditRetailerModel retailer) => retailer.NewRetailerData ?? retailer.CurrentRetailerData;

        /// <summary>
        /// Retailers with a position, nearest the player first (from the map's default position
        /// when the player's is unknown).
        /// </summary>
        private async Task<List<EditRetailerDisplayModel>> ByDistanceAsync(IEnumerable<EditRetailerModel> retailers)
        {
            var here = await _mapService.GetCurrentPositionAsync() ?? _mapService.GetDefaultPosition();
            return retailers
                .Where(r => Data(r)?.Latitude != null && Data(r)?.Longitude != null)
                .Select(r => EditRetailerDisplayModel.CreateFromRetailer(r, MapService.CalcIntraPointDistanceInMiles(here, r.CurrentLatitude, r.CurrentLongitude)))
                .OrderBy(r => r.DistanceInMiles)
                .ToList();
        }
    }
}
