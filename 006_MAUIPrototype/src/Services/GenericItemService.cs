/*
 * Loads a list of card models of type T and exposes each one as a ToutDisplayModel in an
 * observable collection for binding. Initialize tries persisted properties first, then a bundled
 * resource file of the same name, then an empty list. UpdateMissingServerContent fetches from the
 * server only when no cards are loaded, persists the result, then reruns Initialize so Touts is
 * rebuilt from that persisted copy. PopulateTouts only fills an empty collection, so callers clear
 * Touts first.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.ViewModel;
using System.Collections.ObjectModel;
using Newtonsoft.Json;

namespace MAUIPrototype.Services
{
    public class GenericItemService<T> : IGenericItemsService<T> where T : AppCardModel
    {
        private readonly IApiService _apiService;
        private readonly IPersistenceService _persistenceService;

        protected readonly ILogger Logger;
        protected readonly IConfigService ConfigService;

        /// <summary>
        /// One name serves as the persisted property key, the bundled resource file name and the
        /// argument to ConfigFileUrl.
        /// </summary>
        private readonly string _cachedPropertyName;
        /// <summary>
        /// Checked and set under UpdateLock, so while one UpdateMissingServerContent run is
        /// fetching, a second caller returns at once.
        /// </summary>
        private bool _updatingInProcess = false;

        /// <summary>
        /// Null until Initialize or a non-empty server result assigns it.
        /// </summary>
        public List<T> PageDataModel { get; private set; }

        // What gets bound to at the end of the day
        public ObservableCollection<ToutDisplayModel> Touts { get; set; } = new();

        private readonly object UpdateLock = new object();

        public GenericItemService(ILogger logger, IApiService apiService, IPersistenceService persistenceService, IConfigService configService, string cacheFileName)
        {
            Logger = logger;
            ConfigService = configService;
            _apiService = apiService;
            _persistenceService = persistenceService;
            _cachedPropertyName = cacheFileName;
        }

        public async Task Initialize()
        {
            // don't allow a crash if we haven't set up our viewmodels collection
            Touts ??= new ObservableCollection<ToutDisplayModel>();

            // Any exception here is logged and leaves PageDataModel as it was, which may still be
            // null.
            try
            {
                Logger.LogInfo("Reading persisted data from: " + _cachedPropertyName);
                var cachedData = _persistenceService.ReadFromProperties(_cachedPropertyName);

                if (string.IsNullOrWhiteSpace(cachedData))
                {
                    Logger.LogInfo("No persisted data in : " + _cachedPropertyName);

                    var resourceData = await ResourceHelper.GetJsonFromFile(_cachedPropertyName);
                    if (string.IsNullOrWhiteSpace(resourceData))
                    {
                        Logger.LogInfo("No resource data: " + _cachedPropertyName + " - use default data");
                        PageDataModel = new List<T>();
                    }
                    else
                    {
                        Logger.LogInfo("Found resource data: " + _cachedPropertyName);
                        PageDataModel = JsonHelpers.SafeDeserialize<List<T>>(resourceData, Logger);
                    }
                }
                else
                {
                    Logger.LogInfo("Found persisted data: " + _cachedPropertyName);
                    PageDataModel = JsonHelpers.SafeDeserialize<List<T>>(cachedData, Logger);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            // Touts is rebuilt only when cards were loaded, so an empty or null result leaves the
            // existing items in place.
            if (PageDataModel?.Count > 0)
            {
                // Just dump them and repopulate
                Touts.Clear();
                PopulateTouts();
            }
        }

        public async virtual Task UpdateMissingServerContent()
        {

            // An await cannot sit inside a lock, so the lock guards only the check and the flag,
            // and the fetch runs after it is released.
            lock (UpdateLock)
            {
                if (PageDataModel?.Count > 0 || _updatingInProcess)
                {
                    return;
                }

                _updatingInProcess = true;
            }

            await UpdateContentFromServerAsync();
            // Initialize reads back the copy the fetch just persisted and rebuilds Touts from it.
            await Initialize();

            _updatingInProcess = false;
        }

        public void UpdateUx()
        {
            if (Touts != null && Touts.Count > 0)
            {
                // Just dump them and repopulate
                Touts.Clear();
            }

            PopulateTouts();
        }

        public async Task UpdateContentFromServerAsync()
        {
            // It's possible that the content was just updated, but if not grab from the server and refresh
            try
            {
                var configFileUrl = ConfigService.ConfigFileUrl(_cachedPropertyName);
                Logger.LogInfo("Updating data from: " + configFileUrl);
                var cardsData = new List<T>();

                // A URL ending in .gz goes through the compressed fetch, and any other URL uses
                // the call without compression.
                if (configFileUrl.EndsWith(".gz"))
                {
                    cardsData = await _apiService.GetAndParseFullUriNoAuthAsync<List<T>>(configFileUrl, Logger);
                }
                else
                {
                    cardsData = await _apiService.GetAndParseFullUriNoAuthNoCompressAsync<List<T>>(configFileUrl, Logger);
                }

                // Null or empty server results are ignored, so existing data and its persisted
                // copy survive an empty download. Touts is not rebuilt here; callers do that
                // through UpdateUx or Initialize.
                if (cardsData != null && cardsData.Count > 0)
                {
                    PageDataModel = cardsData;
                    _persistenceService.PersistToProperties(_cachedPropertyName, JsonConvert.SerializeObject(cardsData));
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        public void PopulateTouts()
        {
            Touts ??= new ObservableCollection<ToutDisplayModel>();
            // Returning when Touts already has items keeps repeated calls from duplicating cards,
            // which is why UpdateUx and Initialize clear it first.
            if (Touts.Count > 0 || PageDataModel == null)
            {
                return;
            }

            // We really only know to populate the touts - this gives us the widest range of reuse
            for (var i = 0; i < PageDataModel.Count; i++)
            {
                var cardModel = PageDataModel[i];

                var toVm = new ToutDisplayModel(cardModel);

                Touts.Add(toVm);
            }
        }
    }
}
