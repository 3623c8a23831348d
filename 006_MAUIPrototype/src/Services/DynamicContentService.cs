/*
 * Coordinates startup and refresh of the app's server-backed content across many services.
 * Initialize prepares each content service and starts game downloads in the background.
 * UpdateContentMetadataFromServer chooses between two passes. The light pass refreshes
 * configuration and fills in only missing home and game config data. The full refresh reloads
 * everything in parallel and then updates the UI, retailers and videos. A flag guards the full
 * refresh so overlapping calls are skipped, and only a completed run records a new client update
 * time.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Services
{
    public class DynamicContentService
    {
        private readonly IPersistenceService _persistenceService;
        private readonly ILogger _logger;
        private readonly ICacheDataTracker _cacheDataTracker;
        private readonly IRetailerService _retailerService;
        private readonly IGameService _gameService;
        private readonly IHomePageService _homePageService;
        private readonly IConfigService _configService;
        private readonly ISecondChanceRegistrationService _secondChanceRegistrationService;
        private readonly IBeneficiaryService _beneficiaryService;
        private readonly ISecondChanceScanService _secondChanceScanService;
        private readonly IApiService _apiService;
        private readonly IDidYouKnowService _didYouKnowService;
        private readonly IWinnerStoryService _winnerStoryService;
        private readonly IClaimPrizesService _claimPrizesService;

        /// <summary>
        /// Set while UpdateContentFromServer runs; a call that finds it set logs and does nothing,
        /// and both the success path and the catch clear it.
        /// </summary>
        private bool _downloadInProgress;

        public DynamicContentService(IPersistenceService persistenceService, ILogger logger, ICacheDataTracker cacheDataTracker, 
            IGameService gameService, IRetailerService retailerService, IHomePageService homePageService, IConfigService configService, IClaimPrizesService claimPrizesService, 
            ISecondChanceRegistrationService secondChanceRegistrationService, IBeneficiaryService beneficiaryService, IWinnerStoryService winnerStoryService, 
            ISecondChanceScanService secondChanceScanService, IApiService apiService, IDidYouKnowService didYouKnowService)
        {
            _secondChanceRegistrationService = secondChanceRegistrationService;
            _configService = configService;
            _persistenceService = persistenceService;
            _logger = logger;
            _cacheDataTracker = cacheDataTracker;
            _retailerService = retailerService;
            _homePageService = homePageService;
            _claimPrizesService = claimPrizesService;
            _beneficiaryService = beneficiaryService;
            _secondChanceScanService = secondChanceScanService;
            _apiService = apiService;
            _gameService = gameService;
            _didYouKnowService = didYouKnowService;
            _winnerStoryService = winnerStoryService;
        }

        public void Initialize()
        {
            _logger.LogInfo("initializing services");
            try
            {
                _didYouKnowService.Initialize();
                _secondChanceScanService.Initialize();
                _beneficiaryService.Initialize();
                _winnerStoryService.Initialize();
                _claimPrizesService.Initialize();

                // The three game calls start running as soon as this list is built; the background
                // wait below only observes them, and the surrounding catch sees only exceptions
                // thrown while starting them.
                var allTasks = new List<Task> { _gameService.GetDrawGames(), _gameService.GetScratchGames(), _gameService.GetVideoGames() };

                // it's not critical if the game data comes back before the user gets to the game screens, so it can load in the background
                Task.Run(async () =>
                {
                    await Task.WhenAll(allTasks);
                });

                // Called immediately, before the game downloads above have necessarily finished.
                _gameService.UpdateGamesLists();
            }
            catch (Exception exc)
            {
                _logger.LogException(exc);
            }
        }

        private void RemoveOldCacheDataIfNecessary()
        {
            // we are storing these in a subfolder now but we need to remove the old data since it's obsolete
            var mainMetadataFile = "MainMetaData.json";
            var mainMetadataPath = _persistenceService.GetFullPathForFile(mainMetadataFile);
            if (_persistenceService.DoesFileExist(mainMetadataPath))
            {
                _logger.LogInfo($"Removing old cache data: {mainMetadataPath}");
                _persistenceService.DeleteFile(mainMetadataPath);
                _persistenceService.FlushAllFiles();
            }
        }

        /// <summary>
        /// Light refresh used while cached data is still fresh: configuration is refreshed first,
        /// then missing home page content and any game config list that is empty are fetched in
        /// parallel. For example, if only the scratch configs are empty, the batch holds the home
        /// page task plus GetScratchGameConfigs.
        /// </summary>
        public async Task CheckForMissingServerContentAndUpdateDrawGameResultsAsync()
        {
            await _configService.UpdateConfigurationDataAsync();

            var allTasks = new List<Task>
            {
                _homePageService.UpdateMissingServerContent()
            };

            if (_gameService.DrawGameConfigs.Count == 0)
            {
                allTasks.Add(_gameService.GetDrawGameConfigs());
            }

            if (_gameService.ScratchGameConfigs.Count == 0)
            {
                allTasks.Add(_gameService.GetScratchGameConfigs());
            }

            if (_gameService.VideoGameConfigs.Count == 0)
            {
                allTasks.Add(_gameService.GetVideoGameConfigs());
            }

            await Task.WhenAll(allTasks);
        }

        /// <summary>
        /// When the tracker reports data newer than the configured cache time and no force is
        /// requested, only the light check runs; otherwise the full refresh starts. Both are
        /// started with Task.Run and not awaited, so this returns immediately and the caller never
        /// observes their exceptions.
        /// </summary>
        public void UpdateContentMetadataFromServer(bool forceUpdate = false)
        {
            if ((_cacheDataTracker.IsDataStillFresh(ConfigurationHelper.CacheMetadataTimeInMinutes)) && !forceUpdate)
            {
                _ = Task.Run(CheckForMissingServerContentAndUpdateDrawGameResultsAsync);
                return;
            }

            // start the cache refresh off in the background.
            _ = Task.Run(UpdateContentFromServer);
        }

        /// <summary>
        /// This method updates the content from the serrver, but doesn't check if we actually need too.
        /// </summary>
        /// <returns>Nothing.</returns>
        private async Task UpdateContentFromServer()
        {
            try
            {
                if (!_downloadInProgress)
                {
                    _downloadInProgress = true;
                    RemoveOldCacheDataIfNecessary();
                    _logger.LogInfo($"Updating content from server. Getting config data..");
                    
                    // Configuration is awaited before the parallel batch, so every task in it
                    // starts after the configuration refresh has finished.
                    await _configService.UpdateConfigurationDataAsync();

                    // Content and game configs are downloaded concurrently. If any task fails,
                    // WhenAll throws after all of them have completed, and the rest of this method
                    // is skipped in favour of the catch.
                    await Task.WhenAll(new [] { 
                            _homePageService.UpdateContentFromServerAsync(), _gameService.GetDrawGameConfigs(), 
                            _gameService.GetScratchGameConfigs(), _gameService.GetVideoGameConfigs(), 
                            _beneficiaryService.UpdateContentFromServerAsync(), _winnerStoryService.UpdateContentFromServerAsync(), 
                            _didYouKnowService.UpdateContentFromServerAsync(), 
                            _claimPrizesService.UpdateContentFromServerAsync(),
                            _secondChanceRegistrationService.UpdateContentFromServerAsync(),
                            _secondChanceScanService.UpdateDrawsFromServerAsync()
                        });

                    // UI updates run only after every download in the batch has finished;
                    // retailers are then refreshed and celebration videos updated, in that order.
                    _homePageService.UpdateUX();
                    _beneficiaryService.UpdateUx();
                    _didYouKnowService.UpdateUx();

                    await _retailerService.UpdateCachedRetailersFromWebAsync();

                    _configService.UpdateCelebrationVideos();

                    // If any step above throws, this reset is skipped and the flag is cleared
                    // in the catch block instead.
                    _downloadInProgress = false;
                    _logger.LogInfo($"Updating update time: {_cacheDataTracker.ClientLastUpdateTime} to: {DateTime.UtcNow}");

                    // The timestamp is recorded in UTC and only when every step succeeded, so a
                    // failed run leaves the previous value in place.
                    _cacheDataTracker.ClientLastUpdateTime = DateTime.UtcNow;
                }
                else
                {
                    _logger.LogInfo("Download already in progress -- skip");
                }
            }
            catch (Exception exc)
            {
                // Clearing the flag here lets a later call retry after a failure.
                _downloadInProgress = false;
                _logger.LogException(exc);
            }
        }
    }
}
