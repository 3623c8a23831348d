/*
 * Keeps the home page carousel data and the card collections built from it. Initialize loads the
 * model last persisted under CachedPropertyName, then on the main thread rebuilds each card
 * collection whose carousel has entries. UpdateContentFromServerAsync fetches the same file name
 * from the config URL, replaces the model and persists its JSON, so a later Initialize reads that
 * copy back. UpdateMissingServerContent chains the two, and runs only when a collection is empty
 * and no update is already under way. Each populate method appends one ToutDisplayModel per
 * carousel item, so callers clear the collection first to avoid duplicates.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.ViewModel;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Newtonsoft.Json;

namespace MAUIPrototype.Services;

class HomePageService : IHomePageService, INotifyPropertyChanged
{
    
    protected readonly IConfigService ConfigService;
    private readonly IApiService _apiService;
    private readonly IPersistenceService _persistenceService;
    protected readonly ILogger Logger;
    
    /// <summary>
    /// Null until Initialize runs; UpdateContentFromServerAsync can also replace it with a fetched
    /// payload.
    /// </summary>
    private HomePageModel? _source;
    /// <summary>
    /// Checked and set under UpdateLock, so only one UpdateMissingServerContent call at a time goes
    /// on to the fetch.
    /// </summary>
    private bool _updatingInProcess;
    public HomePageModel? Source => _source;
    public HeaderCarouselViewModel? HeaderDisplayModel { get; set; }
    public static string CachedPropertyName => "HomePageConfig2.json";
    public event PropertyChangedEventHandler? PropertyChanged;
    
    public ObservableCollection<ToutDisplayModel> HeaderCarouselCards { get; set; } = new ObservableCollection<ToutDisplayModel>();
    public ObservableCollection<ToutDisplayModel> StoryCarouselCards { get; set; } = new ObservableCollection<ToutDisplayModel>();
    private readonly object UpdateLock = new();

    public HomePageService(ILogger logger, IConfigService configService, IApiService apiService, IPersistenceService persistenceService)
    {
        Logger = logger;
        ConfigService = configService;
        _apiService = apiService;
        _persistenceService = persistenceService;
    }

    public void Initialize()
    {
        // A fresh model is assigned first, so _source is non-null below even if reading or
        // deserializing throws.
        _source = new HomePageModel();

        try
        {
            Logger.LogInfo($"Reading persisted data from: {CachedPropertyName}");
            var persisted = _persistenceService.ReadFromProperties(CachedPropertyName);

            if (string.IsNullOrWhiteSpace(persisted))
            {
                Logger.LogInfo($"No persisted data in : {CachedPropertyName}");
            }
            else
            {
                Logger.LogInfo($"Found persisted data: {CachedPropertyName}");
                // A payload that fails to deserialize falls back to an empty model rather than
                // null.
                _source = persisted.SafeDeserialize<HomePageModel>(Logger) ?? new HomePageModel();
            }
        }
        catch (Exception e)
        {
            Logger.LogException(e);
        }

        // The collections are changed on the main thread. A carousel that is null or empty leaves
        // that collection's existing cards in place.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            if (_source.HeaderCarousel?.Count > 0)
            {
                HeaderCarouselCards?.Clear();
                PopulateHeaderTouts();
            }
            if (_source.StoryCarousel?.Count > 0)
            {
                StoryCarouselCards?.Clear();
                PopulateStoryTouts();
            }
        });
    }
    
    public void PopulateHeaderTouts()
    {
        var data = Source?.HeaderCarousel;
        if (data == null)
            return;
        
        foreach (var appCard in data)
        {
            var display = new ToutDisplayModel(appCard); 
            HeaderCarouselCards.Add(display);
        }
    }
    
    public void UpdateUX()
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            ClearAndPopulateTouts();
        });
    }
    
    /// <summary>
    /// Clearing both collections before appending keeps repeated calls from duplicating cards. An
    /// exception is logged, and any cards added before it stay.
    /// </summary>
    public void ClearAndPopulateTouts()
    {
        try
        {
            HeaderCarouselCards?.Clear();   
            StoryCarouselCards?.Clear();
        
            PopulateHeaderTouts();
            PopulateStoryTouts();
        }
        catch (Exception e)
        {
            Logger.LogException(e);
        }
    }
    
    
    public void  PopulateStoryTouts()
    {
        if (StoryCarouselCards == null)
        {
            StoryCarouselCards = new ObservableCollection<ToutDisplayModel>();
        }
        
        var data = Source?.StoryCarousel;
        if (data == null)
            return;
        
        foreach (var appCard in data)
        {
            var display = new ToutDisplayModel(appCard); 
            StoryCarouselCards.Add(display);
        }
    }
    
    public async Task UpdateMissingServerContent()
    {
        Logger.LogInfo($"updating missing home content");
        
        lock (UpdateLock)
        {
            // Skips when both collections already hold cards or another call has set the flag. For
            // example, 3 header cards and 0 story cards still trigger an update.
            if ((HeaderCarouselCards.Count > 0 && StoryCarouselCards.Count > 0) ||
                _updatingInProcess)
                return;

            _updatingInProcess = true;
        }

        await UpdateContentFromServerAsync();
        // Re-reads the persisted JSON that the fetch just wrote. If the server returned null, the
        // old cached copy is read instead.
        Initialize();
        _updatingInProcess = false;
    }
    
    public async Task UpdateContentFromServerAsync()
    {
        try
        {
            var cacheFile = ConfigService.ConfigFileUrl(CachedPropertyName);
            Logger.LogInfo($"Updating data from: {cacheFile}");
            var payload = await _apiService.GetAndParseFullUriNoAuthAsync<HomePageModel>(cacheFile, Logger);

            // A null payload leaves the current model and the cache untouched.
            if (payload != null)
            {
                _source = payload;
                _persistenceService.PersistToProperties(CachedPropertyName, JsonConvert.SerializeObject(payload));
            }
        }
        catch (Exception e)
        {
            Logger.LogException(e);
        }
    }
}
