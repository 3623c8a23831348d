/*
 * Keeps the user's scanned-ticket history as an in-memory list mirrored to a JSON cache file. The
 * first read of the history loads the file, and until a server fetch has succeeded it also merges
 * up to 500 tickets from the past 365 days fetched from the scan API. A persisted flag then stops
 * further fetches. Ticket additions, second-chance entries and draw-date updates change the list
 * and rewrite the whole file. Display lists are built from the newest scan of each barcode. The
 * service also posts ticket checks and claim-form email requests to the same API route.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using MAUIPrototype.Extensions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Model.ScanModels;
using MAUIPrototype.Services.SecondChanceServices;
using Newtonsoft.Json;

namespace MAUIPrototype.Services;

public class TicketScanService : ITicketScanService
{
    private const int MaxDaysPastToGetFromServer = 365;
    private const int MaxTicketsToGetFromServer = 500;
    
    private readonly IApiService _apiService;
    private readonly ILogger _logger;
    private readonly IPersistenceService _persistenceService;
    private const string ScanTicketUrl = "api/v2/ScanTicket";

    /// <summary>
    /// This older cache file is deleted whenever the history is loaded.
    /// </summary>
    public static string OldTicketScanHistoryCacheFile = "ticketHistory.json";
    public static string TicketScanHistoryCacheFile = "ticketHistoryV2.json";

    private const string HaveFetchedServerKey = "PersistHaveFetchedTicketsFromServerV2";

    private string TicketHistoryCacheFileName => _persistenceService.GetFullPathForFile(TicketScanHistoryCacheFile);
    /// <summary>
    /// Once non-empty, this list is authoritative: LoadPersistedHistoryAsync reads the file only
    /// while it is empty.
    /// </summary>
    private List<ScannedTicketResponse> _localTicketsOnlyHistory;

    public bool HaveFetchedServerHistory
    {
        get
        {
            var result = _persistenceService.ReadFromProperties(HaveFetchedServerKey);
            // The stored text is always "True" or "False", as written by
            // PersistHaveFetchedServerAsync.
            return !string.IsNullOrWhiteSpace(result) && bool.Parse(result);
        }
    }
    
    public TicketScanService(IApiService apiService,
        ILogger logger,
        IPersistenceService persistenceService)
    {
        _logger = logger;
        _apiService = apiService;
        _persistenceService = persistenceService;
        _localTicketsOnlyHistory = new List<ScannedTicketResponse>();
    }
    
    public async Task FlushInMemoryCacheAsync()
    {
        _localTicketsOnlyHistory.Clear();
        // The file is overwritten with an empty JSON array. The fetched flag is not reset, so
        // server history is not fetched again afterwards.
        await PersistTicketHistoryAsync();
    }

    public async Task<ApiResponse> CheckTicketAsync(ScannedTicketRequest scannedTicketRequest)
    {
        var request = JsonConvert.SerializeObject(scannedTicketRequest);

        // The response is returned as is, and the history is not touched.
        return await _apiService.PostUriWithAkamaiAuthAsync(ScanTicketUrl, request);
    }
    
    public async Task AddTicketToHistoryAsync(ScannedTicketResponse ticket)
    {
        if (ticket == null)
            return;

        // Loading first keeps an empty in-memory list from overwriting a populated file with just
        // this ticket.
        await LoadPersistedHistoryAsync();
        // Duplicates are not checked here. Display lists collapse them by barcode.
        _localTicketsOnlyHistory.Insert(0, ticket);
        
        await PersistTicketHistoryAsync();
    }

    public async Task<bool> SendClaimFormEmailAsync()
    {
        var result = await _apiService.PostUriWithAkamaiAuthAsync($"{ScanTicketUrl}/SendWinnerEmail", string.Empty);

        return result.Succeeded;
    }
    
    public async Task<IList<ScannedTicketDisplayModel>> GetDisplayableTicketHistoryAsync()
    {
        var history = await GetTicketHistoryAsync();
        // The history arrives sorted by ScanTime descending. GroupBy keeps that order within each
        // group, so First() is the newest scan of each barcode. Example: barcode A scanned at
        // 10:00 and 09:00 keeps the 10:00 entry.
        var groupedTickets = history.GroupBy(a => a.BarCode);

        var filteredTickets = groupedTickets .Select(a => a.First());
        var distinctTickets = filteredTickets.ToList();

        var displayTickets = new List<ScannedTicketDisplayModel>();
        distinctTickets.ForEach(a =>
        {
            displayTickets.Add(new ScannedTicketDisplayModel(a));
        });

        return displayTickets;
    }

    public async Task EnterTicketInSecondChanceAsync(string barcode)
    {
        // Only entries already in memory are matched, because the file is not loaded first.
        if (barcode.IsEmpty())
            return;

        var updated = false;
        // Every matching entry not yet entered is marked, and the file is rewritten only if at
        // least one entry changed.
        foreach (var ticket in _localTicketsOnlyHistory.Where(ticket => ticket.BarCode.EqualsIgnoreCase(barcode) && !ticket.IsEnteredSecondChance))
        {
            updated = true;
            ticket.IsEnteredSecondChance = true;
        }
            
        if (updated)
            await PersistTicketHistoryAsync();
    }

    public async Task UpdateDrawDatesAsync(List<DrawDateModel> secondChanceDraws)
    {
        var changed = false;
        foreach (var ticket in _localTicketsOnlyHistory)
        {
            // Tickets without a game id cannot be matched to a draw.
            if (ticket.GameId == null || ticket.GameId == 0)              
                continue;

            // Tickets that already have both dates are left alone.
            if (ticket.SecondChanceDrawDate != null && ticket.SecondChanceEndDate != null)
                continue;
                
            // int.Parse throws on a draw whose GameId is not numeric.
            var match = secondChanceDraws.Where(x => int.Parse(x.GameId) == ticket.GameId).FirstOrDefault();
            if (match == null)
                ticket.SupportSecondChance = false;
            else
            {
                // A draw with neither date adds nothing. If only one date is set, both are still
                // copied, including the null one.
                if (match.DrawDate == null && match.EndDate == null)
                    continue;
                    
                changed = true;
                ticket.SecondChanceDrawDate = match.DrawDate;
                ticket.SecondChanceEndDate = match.EndDate;
            }
        }
                        
        if (changed)
            await PersistTicketHistoryAsync();
    }

    public async Task<IList<TicketHistoryDisplayModel>> GetNewFormatTicketHistoryAsync()
    {
        var history = await GetTicketHistoryAsync();
        var groupedTickets = history.GroupBy(a => a.BarCode);

        // This uses the same newest-per-barcode reduction as GetDisplayableTicketHistoryAsync,
        // mapped to a different display model.
        var filteredTickets = groupedTickets.Select(a => a.First());
        var distinctTickets = filteredTickets.ToList();

        var displayTickets = new List<TicketHistoryDisplayModel>();
        distinctTickets.ForEach(a =>
        {
            displayTickets.Add(new TicketHistoryDisplayModel(a));
        });

        return displayTickets;
    }

    private async Task PersistTicketHistoryAsync()
    {
        var history = JsonConvert.SerializeObject(_localTicketsOnlyHistory);
        // The whole list is rewritten on every change.
        await _persistenceService.WriteTextToFileAsync(TicketHistoryCacheFileName, history);
    }

    private void PersistHaveFetchedServerAsync(bool value)
    {
        _persistenceService.PersistToProperties(HaveFetchedServerKey, value.ToString(ConfigurationHelper.CultureInfo));
    }
    
    public async Task<IList<ScannedTicketResponse>> GetTicketHistoryAsync()
    {
        try
        {
            //load the persisted file
            await LoadPersistedHistoryAsync();

            //if don't have the server history, get it
            if (!HaveFetchedServerHistory)
            {
                await LoadServerTicketHistoryAsync();
            }

            // The result is a new sorted list, so the in-memory insertion order is unchanged.
            return _localTicketsOnlyHistory.OrderByDescending(a => a.ScanTime).ToList();
        }
        catch (Exception ex)
        {
            _logger.LogException(ex, null);
            // Any failure during load or fetch is logged, and callers get an empty list instead of
            // an exception.
            return new List<ScannedTicketResponse>();
        }
    }

    private async Task LoadServerTicketHistoryAsync()
    {
        //read past 365 days of tickets
        _logger.LogInfo("Reading ticket history from network");
        // The start date uses the invariant culture's short date format.
        var url = $"{ScanTicketUrl}?startDate={DateTime.UtcNow.Subtract(TimeSpan.FromDays(MaxDaysPastToGetFromServer)).ToString("d", CultureInfo.InvariantCulture)}&maxCount={MaxTicketsToGetFromServer}";
        var response = await _apiService.GetPartialUriWithAkamaiAuthAsync(url, false, null);
                                      
        if (response.Succeeded)
        {
            var ticketsFromServer = response.Data.SafeDeserializeDefaultReturn<List<ScannedTicketResponse>>(_logger);
            // A null or empty result leaves the fetched flag unset, so the next history read
            // fetches again.
            if (ticketsFromServer != null && ticketsFromServer.Count > 0)
            {
                //remove any tickets that also exist locally
                var nonLocalTickets = ticketsFromServer.Except(_localTicketsOnlyHistory, new ScannedTicketComparer()).ToList();
        
                // Except also removes duplicates within the server list. New tickets are appended,
                // and ordering is left to the sort in GetTicketHistoryAsync.
                _localTicketsOnlyHistory.AddRange(nonLocalTickets);
                        
                await PersistTicketHistoryAsync();
                // The flag is set only after the merged list is saved.
                PersistHaveFetchedServerAsync(true);
            }
        }
        else
        {
            _logger.LogError("Error reading ticket history from network");
            // Failed fetches leave the flag unset, so they are retried on the next read.
            if (response.FailedOnConnectivity)
            {
                var app = Application.Current as App;
                await ErrorUxHelper.ShowNetworkErrorAsync(app.MainPage);
            }
        }
    }

    private async Task LoadPersistedHistoryAsync()
    {
        var oldCacheFilename = _persistenceService.GetFullPathForFile(OldTicketScanHistoryCacheFile);

        if (_persistenceService.DoesFileExist(oldCacheFilename))
            _persistenceService.DeleteFile(oldCacheFilename);
            
        if (_localTicketsOnlyHistory.Count == 0 && _persistenceService.DoesFileExist(TicketHistoryCacheFileName))
        {
            // A null result, such as from a corrupt file, is handled below by resetting to an
            // empty list and deleting the file.
            _localTicketsOnlyHistory = (await _persistenceService.ReadTextFromFileAsync(TicketHistoryCacheFileName)).SafeDeserializeDefaultReturn<List<ScannedTicketResponse>>(_logger);
            if (_localTicketsOnlyHistory == null)
            {
                _localTicketsOnlyHistory = new List<ScannedTicketResponse>();
                _logger.LogError("Removing ticket cache file due to JSON file corruption");
                _persistenceService.DeleteFile(TicketHistoryCacheFileName);
            }
        }
    }
}
