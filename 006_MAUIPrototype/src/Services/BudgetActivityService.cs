/*
 * Keeps a monthly budget amount and a list of budget activities, storing each in app preferences
 * as JSON and mirroring changes to the server. Writes update the preference first and then pass
 * the same JSON to the API service: a queued post for new data and an awaited delete for removals.
 * Reads look in memory and preferences before asking the server. GetBudgetActivityAsync loads the
 * shared in-memory list lazily. If AddBudgetActivity runs before any read, the list starts from
 * empty and its persist overwrites the stored list.
 */
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using System.Globalization;
using System.Net;

namespace MAUIPrototype.Services;

public class BudgetActivityService : IBudgetActivityService
{
    /// <summary>
    /// Legacy cache file in app data; RemoveOldCacheFile deletes it on every GetBudgetActivityAsync
    /// call.
    /// </summary>
    private const string DeprecatedBudgetCacheFileName = "budgetActivity.json";
    /// <summary>
    /// Preference key under which PersistBudgetActivity stores the whole activity list as one JSON
    /// array.
    /// </summary>
    private const string BudgetCacheProperty = "BudgetActivityCache";
    private readonly IApiService _apiService;
    private readonly ILogger _logger;
    private readonly IPersistenceService _persistenceService;
    private const string BudgetActivityUrl = "api/v2/BudgetActivity";
    private const string MonthlyBudgetUrl = "api/v2/BudgetActivity/MonthlyBudget";
    private string DeprecatedBudgetActivityCacheFileName => _persistenceService.GetFullPathForFile(DeprecatedBudgetCacheFileName);
    private static string MonthlyBudgetPersistenceKey => "monthlyBudget";
    /// <summary>
    /// Shared working copy of all activities, kept newest-added first because AddBudgetActivity
    /// inserts at index 0. It is filled from preferences or the server only when empty.
    /// </summary>
    private List<BudgetActivity> _localBudgetActivity = new();
    public BudgetActivityService(IApiService apiService, ILogger logger, IPersistenceService persistenceService)
    {
        _logger = logger;
        _apiService = apiService;
        _persistenceService = persistenceService;
    }
    public void UpdateMonthlyBudgetAmount(decimal amount)
    {
        var storedMonthlyBudget = _persistenceService.ReadFromProperties(MonthlyBudgetPersistenceKey);
        if (!string.IsNullOrWhiteSpace(storedMonthlyBudget))
        {
            var monthlyBudgetViewModel = JsonConvert.DeserializeObject<MonthlyBudgetViewModel>(storedMonthlyBudget);
            // An unchanged amount saved in the current month is left alone. For example, a stored
            // 200 with this month's TimePeriod and an amount of 200 returns here. An amount of
            // 250, or a stored month other than this one, falls through and rewrites the budget.
            if (monthlyBudgetViewModel.BudgetAmount == amount && monthlyBudgetViewModel.TimePeriod.Month == DateTime.Now.Month)
            {
                return;
            }
        }
        // TimePeriod takes the local current time, which the month check above compares against on
        // the next call.
        var monthlyBudget = new MonthlyBudgetViewModel() { TimePeriod = DateTime.Now, BudgetAmount = amount };
        var jsonValue = JsonConvert.SerializeObject(monthlyBudget);
        // The preference is written before the post is queued, so a later
        // GetMonthlyBudgetAmountAsync returns the new amount without a server call.
        _persistenceService.PersistToProperties(MonthlyBudgetPersistenceKey, jsonValue);
        _apiService.PostUriWithAuthToQueue(MonthlyBudgetUrl, jsonValue);
    }
    public async Task<decimal> GetMonthlyBudgetAmountAsync()
    {
        // Any stored budget is returned as is, so the server is asked only while the preference is
        // empty.
        var storedMonthlyBudget = _persistenceService.ReadFromProperties(MonthlyBudgetPersistenceKey);
        if (!string.IsNullOrWhiteSpace(storedMonthlyBudget))
        {
            var monthlyBudgetViewModel = JsonConvert.DeserializeObject<MonthlyBudgetViewModel>(storedMonthlyBudget);
            return monthlyBudgetViewModel.BudgetAmount;
        }
        
        // Starting from a new model means that on failure the amount returned is whatever a new
        // MonthlyBudgetViewModel holds.
        var monthlyBudget = new MonthlyBudgetViewModel();
        // The invariant short date pattern (month/day/year) keeps the query string independent of
        // the device culture.
        var url = $"{MonthlyBudgetUrl}?monthlyBudgetDate={DateTime.Now.ToString("d", CultureInfo.InvariantCulture)}";
        var result = await _apiService.GetPartialUriWithAkamaiAuthAsync(url);
        if (result.Succeeded && !string.IsNullOrWhiteSpace(result.Data))
        {
            monthlyBudget = JsonConvert.DeserializeObject<MonthlyBudgetViewModel>(result.Data);
        }
        else if (result.StatusCode == HttpStatusCode.NotFound)
        {
            _logger.LogWarning("Can't find monthly budget amount");
        }
        else
        {
            _logger.LogError("Error getting monthly budget amount");
        }
        // Only a successful response is cached; on a failed or not-found request the default
        // amount is returned and the server is asked again on the next call.
        if (result.Succeeded && !string.IsNullOrWhiteSpace(result.Data))
        {
            var serializedModel = JsonConvert.SerializeObject(monthlyBudget);
            _persistenceService.PersistToProperties(MonthlyBudgetPersistenceKey, serializedModel);
        }
        return monthlyBudget.BudgetAmount;
    }
    
    public void AddBudgetActivity(BudgetActivity activity)
    {
        // Inserting at index 0 keeps the newest addition first, and the local save comes before
        // the post is queued.
        _localBudgetActivity.Insert(0, activity);
        PersistBudgetActivity();
        _apiService.PostUriWithAuthToQueue(BudgetActivityUrl, JsonConvert.SerializeObject(activity));
    }
    public async Task RemoveItemAsync(BudgetActivity activity)
    {
        // Remove matches by BudgetActivity's Equals; when nothing matches, neither the preference
        // nor the server is touched.
        if (_localBudgetActivity.Remove(activity))
        {
            PersistBudgetActivity();
            // The local removal is already saved by the time the server delete is awaited.
            await _apiService.DeleteUriWithAuthAsync(BudgetActivityUrl, JsonConvert.SerializeObject(activity));
        }
    }
    public async Task<IList<BudgetActivity>> GetBudgetActivityAsync(DateTime start, DateTime end)
    {
        try
        {
            RemoveOldCacheFile();
            if (_localBudgetActivity == null)
            {
                _logger.LogError("LocalBudgetActivity null for some reason");
                _localBudgetActivity = new List<BudgetActivity>();
            }
            // The lookup order is memory, then preferences, then the network. The server is
            // queried only when both local sources are empty, so afterwards any range is answered
            // from the held list.
            if (_localBudgetActivity.Count == 0)
            {
                var persistString = _persistenceService.ReadFromProperties(BudgetCacheProperty);
                // A null result from SafeDeserialize is replaced by an empty list, so the network
                // branch below still runs.
                _localBudgetActivity = JsonHelpers.SafeDeserialize<List<BudgetActivity>>(persistString, _logger) ?? new List<BudgetActivity>();
                if (_localBudgetActivity.Count == 0)
                {
                    _logger.LogInfo("Reading budget activity from network");
                    // Both ends are sent as invariant short dates, so only the date part reaches
                    // the server.
                    var url = $"{BudgetActivityUrl}?start={start.ToString("d", CultureInfo.InvariantCulture)}&end={end.ToString("d", CultureInfo.InvariantCulture)}";
                    var result = await _apiService.GetPartialUriWithAkamaiAuthAsync(url);
                    if (result.Succeeded && !string.IsNullOrWhiteSpace(result.Data))
                    {
                        var networkActivity = JsonHelpers.SafeDeserializeDefaultReturn<List<BudgetActivity>>(result.Data, _logger);
                        if (networkActivity != null)
                        {
                            // Network items are added to the empty list and saved, so later loads
                            // come from preferences rather than the server.
                            _localBudgetActivity.AddRange(networkActivity);
                            PersistBudgetActivity();
                        }
                    }
                }
            }
        }
        catch (JsonException exc)
        {
            // A JSON failure anywhere in loading clears the list, so this call returns an empty
            // result.
            _logger.LogException(exc);
            _localBudgetActivity = new List<BudgetActivity>();
        }
        // The end date counts as a whole day: items before end plus one day are kept. For example,
        // start and end both at midnight of the same day keep that day's 24 hours. Results are
        // sorted oldest first, the reverse of the stored order.
        return _localBudgetActivity
            .Where(a => a.ActivityTime >= start && a.ActivityTime < end.AddDays(1))
            .OrderBy(a => a.ActivityTime).ToList();
    }
    private void PersistBudgetActivity()
    {
        // The full list is rewritten on every change, replacing the previous value.
        _persistenceService.PersistToProperties(BudgetCacheProperty, JsonConvert.SerializeObject(_localBudgetActivity));
    }
    public void RemoveOldCacheFile()
    {
        if (_persistenceService.DoesFileExist(DeprecatedBudgetActivityCacheFileName))
        {
            _persistenceService.DeleteFile(DeprecatedBudgetActivityCacheFileName);
        }
    }
}
