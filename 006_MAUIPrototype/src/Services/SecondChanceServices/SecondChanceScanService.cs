/*
 * Keeps the player's Second Chance entry history and the list of draws, loads each from a local
 * JSON file at startup, refreshes both from the server, and submits scanned tickets as entries.
 * Initialize reads the cached files, while UpdateHistoryFromServerAsync and
 * UpdateDrawsFromServerAsync fetch fresh JSON, save it to those same files and rebuild the
 * in-memory lists through FillInEntries and FillDraws. Ticket entry goes through
 * UX_EnterSecondChanceAsync, which checks the player's location, and then
 * EnterSecondChanceAndRedirect, which posts the entry and picks a result screen. Accepted entries
 * update the history list in place and are reported to the ticket scan service, and refreshed
 * draws also push their dates to that service.
 */
using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Extensions;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.DisplayModels.SecondChance;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Pages.SecondChancePages;
using Microsoft.Maui.Devices.Sensors;
using System.Globalization;

using TimeSpan = System.TimeSpan;

namespace MAUIPrototype.Services.SecondChanceServices;

public class SecondChanceScanService : ISecondChanceScanService
{
    private const string SubmitSecondChanceApi = "api/v2/SecondChance/PlayerSubmissions";
    private const string PlayerDrawsSecondChanceApi = "api/v2/SecondChance/PlayerDraws";

    private const string DrawsSecondChanceApi = "api/v2/SecondChance/Draws";

    /// <summary>
    /// Used together with MaxDaysPastToGetFromServer to build the history query in
    /// UpdateHistoryFromServerAsync.
    /// </summary>
    private const int MaxDrawsToGetFromServer = 500;
    private const int MaxDaysPastToGetFromServer = 180;

    /// <summary>
    /// Initialize reads back the raw server JSON that the update methods write under these names.
    /// </summary>
    public static string PersistEntriesFileName = "SecondChanceEntries.json";
    public static string PersistDrawsFileName = "SecondChanceDraws.json";

    public List<SecondChanceHistoryDisplayModel> SecondChanceEntries { get; set; } = new List<SecondChanceHistoryDisplayModel>();
    public List<SecondChanceDrawModel> SecondChanceDraws { get; set; } = new List<SecondChanceDrawModel>();

    private readonly ISecondChanceUXService _secondChanceUXService;
    private readonly IApiService _apiService;
    private readonly ILogger _logger;
    private readonly IMapService _mapService;
    private readonly IPersistenceService _persistenceService;
    private readonly ITicketScanService _ticketScanService;
    private readonly IGameService _gameService;

    /// <summary>
    /// These flags are per-session guards that stop repeat server fetches, and each one is reset
    /// when its fetch fails so that a later call retries.
    /// </summary>
    private bool _haveReadHistoryFromServer;
    private bool _haveReadDrawsFromServer;

    public SecondChanceScanService(
        ISecondChanceUXService secondChanceUxService,
        IApiService apiService,
        IMapService mapService,
        IPersistenceService persistenceService,
        ILogger logger,
        ITicketScanService ticketScanService,
        IGameService gameService)
    {
        _secondChanceUXService = secondChanceUxService;
        _persistenceService = persistenceService;
        _apiService = apiService;
        _logger = logger;
        _mapService = mapService;
        _ticketScanService = ticketScanService;
        _gameService = gameService;
    }

    /// <summary>
    /// Loads only from the cached files and never calls the server, so the lists hold whatever the
    /// last successful refresh saved, or stay empty when no file exists.
    /// </summary>
    public void Initialize()
    {
        var entriesFilePath = _persistenceService.GetFullPathForFile(PersistEntriesFileName);
        if (_persistenceService.DoesFileExist(entriesFilePath))
        {
            FillInEntries(_persistenceService.ReadTextFromFile(entriesFilePath));
        }

        var drawsFilePath = _persistenceService.GetFullPathForFile(PersistDrawsFileName);
        if (_persistenceService.DoesFileExist(drawsFilePath))
        {
            FillDraws(_persistenceService.ReadTextFromFile(drawsFilePath));
        }
    }

    /// <summary>
    /// Clears only the lists, leaving the files and flags alone, so a later
    /// UpdateHistoryFromServerAsync without force still returns early, while
    /// UpdateDrawsFromServerAsync refetches because its list is now empty.
    /// </summary>
    public void ClearInMemoryHistory()
    {
        SecondChanceEntries.Clear();
        SecondChanceDraws.Clear();
    }

    private void FillInEntries(string rawData)
    {
        // When the text is empty the existing entries are kept, but text that fails to deserialize
        // still clears them, because the Clear call runs before the parse.
        if (rawData.IsEmpty())
        {
            return;
        }

        SecondChanceEntries.Clear();
        var data = JsonHelpers.SafeDeserializeDefaultReturn<SecondChancePlayerDrawsResponse>(rawData, _logger);
        if (data == null)
        {
            return;
        }

        foreach (var draw in data.Draws)
        {
            var displayModel = new SecondChanceHistoryDisplayModel
            {
                DrawDateString = draw.DrawDate?.ToLocalTimeZone().ToShortDateString() ?? "Coming Soon",
                IsDrawOpen = draw.EndDate is null || draw.EndDate > DateTime.UtcNow,
                GameTitle = draw.Name,
                EntriesAmount = draw.EntryCount,
                BurstUrl = GetScratchImageUrl(draw.GameNumber),
                HasBonusEntries = draw.HasBonusEntries
            };

            SecondChanceEntries.Add(displayModel);
        }
    }

    /// <summary>
    /// Matches the game number by its string form against each scratch game's Id, so 1234 matches
    /// Id "1234", and falls back to the default burst image when nothing matches.
    /// </summary>
    private string GetScratchImageUrl(int gameNumber)
    {
        var scratchData = Application.Current;
        var scratch =
            _gameService.ScratchGames.Where(a => a.Id == gameNumber.ToString()).FirstOrDefault();
        return scratch?.BurstImage ?? ConfigService.DefaultBurstImage;
    }

    private void FillDraws(string rawData)
    {
        if (rawData.IsEmpty())
        {
            return;
        }

        // As with the entries, unparseable text leaves the draw list empty rather than unchanged.
        SecondChanceDraws.Clear();
        var data = JsonHelpers.SafeDeserialize<SecondChanceDrawData>(rawData, _logger);
        if (data?.Draws != null)
        {
            SecondChanceDraws.AddRange(data.Draws);
        }
    }

    public async Task<SecondChanceResponse> EnterSecondChanceAsync(
        string barcode,
        string confirmCode,
        string gameName)
    {
        try
        {
            // EntryCode is the barcode with the instant-ticket prefix in front of it, while
            // BarCode carries the bare value.
            var request = new SecondChanceRequest
            {
                BarCode = barcode,
                ConfirmCode = confirmCode,
                EntryCode = ScanResultExtensions.OslInstantTicketPrefix + barcode
            };

            var rawJson = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            var result = await _apiService.PostUriWithAkamaiAuthAsync(SubmitSecondChanceApi, rawJson);
            if (result.Succeeded)
            {
                var response = JsonHelpers.SafeDeserializeDefaultReturn<SecondChanceResponse>(result.Data, _logger);
                // Only an accepted entry touches local state, and any other response code,
                // including a null response from failed deserialization, is returned unchanged for
                // the caller to route.
                if (response != null && response.ResponseCode == EntryResponse.EnteredOk)
                {
                    await _ticketScanService.EnterTicketInSecondChanceAsync(response.BarCode);

                    //does the user already have entries to this game
                    var existing = SecondChanceEntries.FirstOrDefault(a => a.GameTitle.EqualsIgnoreCase(response.GameName));
                    // Entries are merged by case-insensitive game title, so a player who already
                    // has 3 entries and gains 2 more now shows 5 instead of getting a second row.
                    if (existing != null)
                    {
                        existing.EntriesAmount += response.EntryCount;
                    }
                    else
                    {
                        var displayModel = new SecondChanceHistoryDisplayModel
                        {
                            DrawDateString = response.DrawDate?.ToLocalTimeZone().ToShortDateString() ?? "Coming Soon",
                            IsDrawOpen = response.EndDate is null || response.EndDate > DateTime.UtcNow,
                            GameTitle = response.GameName,
                            EntriesAmount = response.EntryCount,
                            BurstUrl = GetScratchImageUrl(response.GameNumber)
                        };
                        SecondChanceEntries.Add(displayModel);
                    }
                }

                return response;
            }
        }
        catch (Exception e)
        {
            _logger.LogException(e);
        }

        // A failed post or any exception ends up here, and callers see it as a system error
        // response instead of an exception.
        return new SecondChanceResponse
        {
            ResponseCode = EntryResponse.SystemErr,
            ResponseTitle = "System Error",
            ResponseText = "We're sorry. Something went wrong. Please try again or contact support"
        };
    }

    public async Task UX_EnterSecondChanceAsync(string barcode, string confirmCode, string gameName, Func<Task> cancelFunc, Page parent)
    {
        // Location counts as enabled only when permission is granted and a current position can
        // actually be read.
        var locationsEnabled = await PermissionsHelper.IsLocationEnabledAsync();
        if (locationsEnabled)
        {
            locationsEnabled = await _mapService.GetCurrentPositionAsync(false, orDefault: false) != null;
        }

        if (locationsEnabled)
        {
            var position = await _mapService.GetCurrentPositionAsync(false, orDefault: false);
            var inOregon = await _mapService.IsPositionInOregon(position);
            if (!inOregon)
            {
                // A player outside Oregon gets a popup that cannot be dismissed by tapping outside
                // it, and the ticket is not entered.
                var notInOregonPopup = new PartialScreenPromptModal("message_alert_prpl.png",
                    "Location Issue",
                    "It appears that you are not in the state of Oregon. To enter Second Chance, you must be within the state borders. Please try entering your ticket again once you're back in the state. Got questions? Visit our FAQ or contact us.",
                    "Got It",
                    null, cancelFunc,
                    null, "NotOregonLocation", false, 0.8);

                await parent.ShowPopupAsync(notInOregonPopup, new PopupOptions
                {
                    CanBeDismissedByTappingOutsideOfPopup = false
                });
                return;
            }
        }

        // Location is checked again after the state check, so a player without location
        // permission or a readable position sees the location warning instead of being entered.
        if (!locationsEnabled)
        {
            await _secondChanceUXService.ShowAutoEnrollLocWarning(barcode, confirmCode, gameName, cancelFunc, parent);
            return;
        }

        await EnterSecondChanceAndRedirect(barcode, confirmCode, gameName, cancelFunc, parent);
    }

    /// <summary>
    /// The order of checks matters: the entry-code case goes to the code screen, an accepted entry
    /// goes to the success screen, and every other result goes to the error screen, including a
    /// null response.
    /// </summary>
    public async Task EnterSecondChanceAndRedirect(string barcode, string confirmCode, string gameName, Func<Task> cancelFunc, Page parent)
    {
        var response = await EnterSecondChanceAsync(barcode, confirmCode, gameName);
        if (response?.ResponseCode == EntryResponse.EntryCodeRequired)
        {
            await _secondChanceUXService.ShowCodeScreenAsync(cancelFunc, barcode, parent, gameName);
            return;
        }

        if (response is { ResponseCode: EntryResponse.EnteredOk })
        {
            await _secondChanceUXService.ShowSecondChanceSuccessScreenAsync(cancelFunc, response, parent);
            return;
        }

        await _secondChanceUXService.ShowCodeErrorScreenAsync(cancelFunc, response, parent);
    }

    /// <summary>
    /// Makes the next UpdateHistoryFromServerAsync call go to the server even without force.
    /// </summary>
    public void SetHistoryUnread()
    {
        _haveReadHistoryFromServer = false;
    }

    public async Task UpdateHistoryFromServerAsync(bool force = false)
    {
        if (_haveReadHistoryFromServer && !force)
        {
            _logger.LogInfo("Already have loaded 2nd chance entries this session");
            return;
        }

        // The flag is set before the await, so a second call made while this request is still
        // running returns early.
        _haveReadHistoryFromServer = true;

        // The start date is sent in the invariant culture's short date format; 180 days before a
        // given date gives the start of the window, capped at 500 draws.
        var maxDate = DateTime.UtcNow.Subtract(TimeSpan.FromDays(MaxDaysPastToGetFromServer)).ToString("d", CultureInfo.InvariantCulture);
        var api = $"{PlayerDrawsSecondChanceApi}?startDate={maxDate}&maxCount={MaxDrawsToGetFromServer}";
        var apiResponse = await _apiService.GetPartialUriWithAkamaiAuthAsync(api, false);
        // Raw JSON is saved before parsing, which is the same text Initialize parses on the next
        // start.
        if (apiResponse.Succeeded && !apiResponse.Data.IsEmpty())
        {
            //write it to a file
            await _persistenceService.WriteTextToFileAsync(_persistenceService.GetFullPathForFile(PersistEntriesFileName), apiResponse.Data);
            FillInEntries(apiResponse.Data);
        }
        else
        {
            _haveReadHistoryFromServer = false;
        }

    }

    public async Task UpdateDrawsFromServerAsync(bool force = false)
    {
        // Unlike the history check, an empty draw list always forces a fetch, even when the flag
        // is set.
        if (_haveReadDrawsFromServer && !force && SecondChanceDraws.Count > 0)
        {
            _logger.LogInfo("Already have loaded 2nd chance draws this session");
            return;
        }

        _haveReadDrawsFromServer = true;

        var api = DrawsSecondChanceApi;
        var apiResponse = await _apiService.GetPartialUriNoAuthAsync(api);
        if (apiResponse.Succeeded && !apiResponse.Data.IsEmpty())
        {
            FillDraws(apiResponse.Data);

            //write it to a file
            await _persistenceService.WriteTextToFileAsync(_persistenceService.GetFullPathForFile(PersistDrawsFileName), apiResponse.Data);
            // This must run after FillDraws, because it reads the draws that call just loaded.
            await UpdateDrawDatesFromLocalAsync();
        }
        else
        {
            _haveReadDrawsFromServer = false;
        }
    }

    /// <summary>
    /// Copies the game number, end date and draw date of every draw into a new list and hands the
    /// whole list to the ticket scan service, so an empty draw list sends an empty list.
    /// </summary>
    public async Task UpdateDrawDatesFromLocalAsync()
    {
        var dates = new List<DrawDateModel>();
        foreach (var draw in SecondChanceDraws)
        {
            dates.Add(
                new DrawDateModel
                {
                    GameId = draw.GameNumber,
                    EndDate = draw.EndDate,
                    DrawDate = draw.DrawDate
                });
        }

        await _ticketScanService.UpdateDrawDatesAsync(dates);
    }
}
