/*
 * Records each use of the responsible-gambling tool with a UTC timestamp and the current
 * coordinates, and returns the usage history newest first. An in-memory list is the working copy.
 * Every change to it is serialized as JSON under one persistence key, and for non-guest users each
 * new entry is also posted to the server. Reading fills the list lazily: first from the persisted
 * JSON, then from the server only if it is still empty.
 */
using System.Threading.Tasks;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Devices.Sensors;
using Newtonsoft.Json;

namespace MAUIPrototype.Services.RGServices
{
    public class ResponsibleGamblingToolUsageService : IResponsibleGamblingToolUsage
    {
        readonly IApiService _apiService;
        readonly ILogger _logger;
        readonly IPersistenceService _persistenceService;
        readonly IMapService _mapService;

        const string ToolUsageUrl = "api/v2/GamblingTool";
        static string GamingToolUsagePersistKey => "gamingUsageHistory";

        /// <summary>
        /// Newest entries sit at index 0. The list is both the in-memory cache and the exact
        /// content that gets persisted.
        /// </summary>
        List<GamblingToolUsage> _localUsageOnly = new List<GamblingToolUsage>();

        public ResponsibleGamblingToolUsageService(IApiService apiService, ILogger logger, IPersistenceService persistenceService, IMapService mapService)
        {
            _mapService = mapService;
            _persistenceService = persistenceService;
            _logger = logger;
            _apiService = apiService;
        }

        async public Task AddUsageAsync()
        {
            GamblingToolUsage usage = new GamblingToolUsage()
            {
                UsedOn = DateTime.UtcNow
            };

            // The position is fetched before the entry is stored, so a failing location lookup
            // leaves nothing recorded.
            var location = await _mapService.GetCurrentPositionAsync(false);

            usage.Latitude = location.Latitude;
            usage.Longitude = location.Longitude;

            _localUsageOnly.Insert(0, usage);
            // The whole list, not only the new entry, is written back under the key.
            _persistenceService.PersistToProperties(GamingToolUsagePersistKey, JsonConvert.SerializeObject(_localUsageOnly));

            if (!(Application.Current as App).IsGuestUser)
            {
                _apiService.PostUriWithAuthToQueue(ToolUsageUrl, JsonConvert.SerializeObject(usage));
            }
        }

        async public Task<IList<GamblingToolUsage>> GetUsageAsync()
        {
            // Loading happens only while the in-memory list is empty. Once it holds entries, later
            // calls just sort and return it.
            if (_localUsageOnly.Count == 0)
            {
                string usageString = _persistenceService.ReadFromProperties(GamingToolUsagePersistKey);
                if (!string.IsNullOrWhiteSpace(usageString))
                {
                    _logger.LogInfo("Reading cached gaming tool usage history");
                    _localUsageOnly = JsonConvert.DeserializeObject<List<GamblingToolUsage>>(usageString);
                }

                // The server is asked only when nothing came from storage, and never for guest
                // users.
                if (_localUsageOnly?.Count == 0 && !(Application.Current as App).IsGuestUser)
                {
                    _logger.LogInfo("Reading history from network");
                    MAUIPrototype.Model.ApiService.ApiResponse response = await _apiService.GetPartialUriWithAkamaiAuthAsync(ToolUsageUrl, false, null);
                    if (response.Succeeded && !string.IsNullOrWhiteSpace(response.Data))
                    {
                        List<GamblingToolUsage> historyFromServer = JsonConvert.DeserializeObject<List<GamblingToolUsage>>(response.Data);
                        // Server entries are appended and the combined list is persisted, so later
                        // loads read from storage instead of the network.
                        _localUsageOnly.AddRange(historyFromServer);

                        _persistenceService.PersistToProperties(GamingToolUsagePersistKey, JsonConvert.SerializeObject(_localUsageOnly));
                    }
                }
            }

            return _localUsageOnly.OrderByDescending(a => a.UsedOn).ToList();
        }
    }
}
