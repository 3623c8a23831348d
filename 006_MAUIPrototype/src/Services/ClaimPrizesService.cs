/*
 * Holds the claim-prize settings model behind the locations, offices and main-text properties. The
 * model is loaded from persisted properties first, then from a bundled JSON resource, and finally
 * from an empty default model. UpdateContentFromServerAsync replaces the model with the server
 * copy and persists it under the same key, so the next Initialize reads that copy first.
 * GetMainTextHtmlAsync fetches the main text from the model's URL or a CDN default, falling back
 * to a bundled HTML file.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using Newtonsoft.Json;

namespace MAUIPrototype.Services;

public class ClaimPrizesService: IClaimPrizesService
{
    private readonly IApiService _apiService;
    private readonly IPersistenceService _persistenceService;
    private readonly ILogger _logger;
    private readonly IConfigService _configService;
    /// <summary>
    /// Used as the persistence key, as the bundled resource name and as the file name appended to
    /// the CDN base URL.
    /// </summary>
    public const string CachedPropertyName = "ClaimPrizeConfig.json";

    private ClaimPrizeModel _claimPrizeModel;
    private const string _defaultMainTextUrl = "ClaimPrizes.html";
    private const string _defaultMainTextHtml = "DefaultClaimPrize.html";

    public bool ShowLocations => _claimPrizeModel.ShowLocations;
    public int MainTextHeight => _claimPrizeModel.MainTextHeight;
    public List<Office> Offices => _claimPrizeModel.Offices;
    public string ClaimPrizeUrl => _configService.ClaimPrizeUrl;

    public ClaimPrizesService(ILogger logger, IApiService apiService, 
        IPersistenceService persistenceService, IConfigService configService)
    {
        _logger = logger;
        _configService = configService;
        _apiService = apiService;
        _persistenceService = persistenceService;
        // Starts with an empty model so the property getters have something to read before
        // Initialize has finished.
        _claimPrizeModel = new ClaimPrizeModel();
    }

    /// <summary>
    /// Being async void, this method cannot be awaited: it returns at the first await, and the
    /// model is swapped in afterwards. Persisted data takes priority over the resource. Exceptions
    /// are only logged, which leaves the previous model in place.
    /// </summary>
    public async void Initialize()
    {
        try
        {
            _logger.LogInfo($"Reading persisted data from: {CachedPropertyName}");
            var data = _persistenceService.ReadFromProperties(CachedPropertyName);
            if (string.IsNullOrWhiteSpace(data))
            {
                _logger.LogInfo($"No persisted data in : {CachedPropertyName}");
                var retrieve = await ResourceHelper.GetJsonFromFile(CachedPropertyName);
                if (string.IsNullOrWhiteSpace(retrieve))
                {
                    _logger.LogInfo($"No resource data: {CachedPropertyName} - use default data");
                    _claimPrizeModel = new ClaimPrizeModel();
                    return;
                }
                _logger.LogInfo($"Found resource data: {CachedPropertyName}");
                _claimPrizeModel = JsonHelpers.SafeDeserialize<ClaimPrizeModel>(retrieve, _logger);
            }
            else
            {
                _logger.LogInfo($"Found persisted data: {CachedPropertyName}");
                _claimPrizeModel = JsonHelpers.SafeDeserialize<ClaimPrizeModel>(data, _logger);
            }
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
        }
    }

    public async Task<string> GetMainTextHtmlAsync()
    {
        // A null or empty MainTextHtml in the model selects the default page on the CDN.
        var url = (!string.IsNullOrEmpty(_claimPrizeModel?.MainTextHtml)) ? 
            _claimPrizeModel.MainTextHtml : $"{_apiService.CDNBaseUrl}{_defaultMainTextUrl}";
        string data;
        try
        {
            var response = await _apiService.GetFullUrlNoAuthAsync(url);
            data = response.Data;
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
            // A thrown request falls back to the bundled HTML.
            data = await ResourceHelper.GetJsonFromFile(_defaultMainTextHtml);
        }
        // A null body also falls back to the bundled HTML, while an empty string from the server
        // is returned as it is.
        return data ?? await ResourceHelper.GetJsonFromFile(_defaultMainTextHtml);
    }

    public async Task UpdateContentFromServerAsync()
    {
        try
        {
            var url = $"{_apiService.CDNBaseUrl}{CachedPropertyName}";
            _logger.LogInfo($"Updating data from: {url}");
            // A null result means the request or parsing failed; the current model and the
            // persisted copy are both kept in that case.
            var response = await _apiService.GetAndParseFullUriNoAuthNoCompressAsync<ClaimPrizeModel>(url, _logger);
            if (response != null)
            {
                _claimPrizeModel = response;
                // Stores the re-serialized model rather than the raw response text.
                _persistenceService.PersistToProperties(CachedPropertyName, JsonConvert.SerializeObject(response));
            }
            else
            {
                _logger.LogError("Error getting claim prizes config");
            }
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
        }
    }
}
