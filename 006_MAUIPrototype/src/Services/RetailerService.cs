/*
 * Holds the full retailer list in memory and answers distance queries against it.
 * GetRetailersAsync fills an empty list once, from the cached JSON file in app data or, failing
 * that, from a JSON file bundled in the app package. UpdateCachedRetailersFromWebAsync separately
 * downloads a gzip copy from the CDN base URL when the cache tracker reports the data stale. Only
 * JSON that parses is written to the cache file and swapped in. Web and cache loads replace the
 * collection under a lock, while the bundled-resource load refills the current collection in
 * place.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Devices;
using Newtonsoft.Json;

namespace MAUIPrototype.Services;

public class RetailerService : ObservableObject, IRetailerService
{
    /// <summary>
    /// 24 * 60 = 1440 minutes, passed to IsDataStillFresh as a one-day freshness window.
    /// </summary>
    private const int NumMinutesToCacheRetailers = 24 * 60;
    private readonly IPersistenceService _persistenceService;
    private readonly ICacheDataTracker _persistUpdateTimeService;
    private readonly IApiService _apiService;
    private readonly ILogger _logger;
    /// <summary>
    /// Replaced wholesale by ThreadSafeUpdateRetailersWithData, so code holding an earlier
    /// reference keeps the old list.
    /// </summary>
    public ObservableCollection<Retailer> _allRetailers { get; set; }
    public static readonly string RetailersListResourceName = "AllRetailersV3.json";
    public ObservableCollection<RetailerListDisplayModel> RetailerDisplayList { get; set; } = new ObservableCollection<RetailerListDisplayModel>();
    /// <summary>
    /// Legacy cache file that RemoveOldData deletes before each download.
    /// </summary>
    private string OldRetailerCacheFileName => _persistenceService.GetFullPathForFile("retailers.json");
    private string RetailerCacheFileName => _persistenceService.GetFullPathForFile("retailersV3.json");
    private readonly object _lockRetailerList = new();
    public RetailerService(IPersistenceService persistenceService, ILogger logger, IApiService apiService, ICacheDataTracker cacheDataTracker)
    {
        _allRetailers = new ObservableCollection<Retailer>();
        _apiService = apiService;
        _persistenceService = persistenceService;
        _persistUpdateTimeService = cacheDataTracker;
        _logger = logger;
    }
    public async Task GetRetailersFromResource()
    {
        // Reads the package file with the same name as RetailersListResourceName; a null text or
        // parse result leaves the list unchanged.
        var json = await GetJsonFromFile("AllRetailersV3.json");
        if (json == null)
        {
            return;
        }
        var retailersConfig = JsonConvert.DeserializeObject<RetailerConfig>(json);
        if (retailersConfig == null)
        {
            return;
        }
        // Refills the existing collection in place and without the lock, so its observers see the
        // clear and each add.
        _allRetailers.Clear();
        foreach (var retailer in retailersConfig.Retailers)
        {
            _allRetailers.Add(retailer);
        }
    }

    public async Task GetRetailersAsync()
    {
        // Loads only once per process; the disk cache wins over the bundled resource, which is
        // used when no cache file exists or the cache file can't be read.
        if (!_allRetailers.Any())
        {
            if (_persistenceService.DoesFileExist(RetailerCacheFileName))
            {
                await ReadRetailersFromPersistentStorage();
            }
            else
            {
                await GetRetailersFromResource();
            }
        }
    }

    private async Task ReadRetailersFromPersistentStorage()
    {
        _logger.LogInfo($"Reading file: {RetailerCacheFileName}");
        var retailerDataAsString = await _persistenceService.ReadTextFromFileAsync(RetailerCacheFileName);
        RetailerConfig retailersConfig = DeserializeRetailerDataWithChecks(retailerDataAsString);
        if (retailersConfig == null)
        {
            // Fall back to the bundled resource.
            _logger.LogWarning($"Couldn't read local cache file - use resources");
            await GetRetailersFromResource();
        }
        else
        {
            _logger.LogInfo($"OK on reading retailers from storage");
            ThreadSafeUpdateRetailersWithData(retailersConfig.Retailers);
        }
    }

    public async Task UpdateCachedRetailersFromWebAsync()
    {
        try
        {
            if(_persistUpdateTimeService.IsDataStillFresh(NumMinutesToCacheRetailers))
            {
                _logger.LogInfo("Retailer data still fresh");
                return;
            }
            RemoveOldData();
            // The download name is the resource name with .gz appended, fetched without
            // authentication from the CDN base URL.
            string fileUriPath = _apiService.CDNBaseUrl + RetailersListResourceName + ".gz";
            var retailerData = await _apiService.GetFullUrlNoAuthAsync(fileUriPath);
            // On Android the bytes are treated as gzip and decompressed; other platforms decode
            // them directly as UTF-8 text.
            var retailerDataAsString = DeviceInfo.Current.Platform == DevicePlatform.Android ?
                CompressionHelper.DecompressBytes(retailerData.DataBytes) : System.Text.Encoding.UTF8.GetString(retailerData.DataBytes);
            // If Android decompression yields null, the raw bytes are decoded as UTF-8 instead.
            if (retailerDataAsString == null && DeviceInfo.Current.Platform == DevicePlatform.Android)
            {
                retailerDataAsString = System.Text.Encoding.UTF8.GetString(retailerData.DataBytes);
            }
            // The text is cached only after it parses, so an unparseable download leaves the
            // cache file untouched.
            RetailerConfig retailersConfig = DeserializeRetailerDataWithChecks(retailerDataAsString);
            if (retailersConfig == null)
            {
                _logger.LogWarning("Couldn't parse new retailer data");
                
            }
            else
            {
                await _persistenceService.WriteTextToFileAsync(RetailerCacheFileName, retailerDataAsString);
                ThreadSafeUpdateRetailersWithData(retailersConfig.Retailers);
            }
            // The update time is also set after a parse failure, so the next download waits for
            // the freshness window. An exception skips this line and leaves the old time.
            _persistUpdateTimeService.ClientLastUpdateTime = DateTime.UtcNow;
        }
        catch (Exception ex)
        {
            // Every failure, network or disk, is logged and swallowed, and the in-memory list
            // keeps its previous contents.
            _logger.LogException(ex);
        }
    }

    /// <summary>
    /// A new collection replaces the old one rather than refilling it, so a reader still
    /// enumerating the old one is not disturbed.
    /// </summary>
    private void ThreadSafeUpdateRetailersWithData(IEnumerable<Retailer> retailers)
    {
        lock (_lockRetailerList)
        {
            var tempList = new ObservableCollection<Retailer>();
            foreach (var retailer in retailers)
            {
                tempList.Add(retailer);
            }
            _allRetailers = tempList;
        }
    }

    private RetailerConfig DeserializeRetailerDataWithChecks(string readData)
    {
        try
        {
            // Blank input and any deserialization exception both give null, which callers treat as
            // unusable data.
            return string.IsNullOrWhiteSpace(readData) ? null : JsonConvert.DeserializeObject<RetailerConfig>(readData);
        }
        catch (Exception exc)
        {
            _logger.LogException(exc);
            return null;
        }
    }

    public void RemoveOldData()
    {
        if (_persistenceService.DoesFileExist(OldRetailerCacheFileName))
        {
            _persistenceService.DeleteFile(OldRetailerCacheFileName);
        }
    }

    private async Task<string> GetJsonFromFile(string fileName)
    {
        // The stream and the reader are both disposed once the whole text is read.
        using (var stream = await Microsoft.Maui.Storage.FileSystem.Current.OpenAppPackageFileAsync(fileName))
        {
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
    public bool IsStringACustomRetailer(string input)
    {
        // Compares the input with one fixed retailer name through EqualsIgnoreCase.
        return input.EqualsIgnoreCase("renberex lottery");
    }
    /// <summary>
    /// Distances are in miles.
    /// </summary>
    public IEnumerable<Retailer> GetNearbyRetailers(double myLat, double myLong, double distanceInMiles)
    {
        // Scans every retailer, with no index or lock, and keeps those whose distance is at most
        // distanceInMiles. For example, with 5, a retailer exactly 5.0 miles away is included.
        var retVal = new List<Retailer>();
        foreach (var retailer in _allRetailers)
        {
            var retailerIsWithinDistance = MapService.CalcIntraPointDistanceInMiles(myLat, myLong,
                retailer.Latitude, retailer.Longitude) <= distanceInMiles;
            if (retailerIsWithinDistance)
            {
                retVal.Add(retailer);
            }
        }
        return retVal;
    }

}
